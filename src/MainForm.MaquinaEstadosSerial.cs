/*
 * Runs a timer-driven Modbus polling state machine for a relay on a serial port, and converts the
 * relay's millisecond clock into calendar fields. On each tick of timerMain, a reply from the
 * relay address that passes the CRC check is dispatched by its function code and by
 * modbus.address. Its bytes are copied into the matching block array, and the handler usually
 * starts the next request, so reads and writes move forward as chains of one request per reply.
 * When no valid reply is present, the routine tied to the pending address is called again with a
 * longer interval; repeated failures lead to baud-rate swaps and finally to closing the link.
 * TIME_DNP_PARA_BCD turns time_tic_dnp, filled from the clock reply, into buffer_rel fields by
 * walking tables of cumulative seconds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;
using SerialURP.Properties;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Base timer interval for retries: the first timeout restores it, later timeouts double
        /// it, and measurement retries use four or sixteen times it depending on the selected baud
        /// index.
        /// </summary>
        private int timer_ciclico = 0;
        /// <summary>
        /// Retry ceiling: the tick closes the communication only once tentativas_counter is above
        /// both 5 and this value; if this is 5 or less, the first count above 5 closes it at once.
        /// </summary>
        private int tentativas_prog = 0;
        /// <summary>
        /// Consecutive unanswered ticks; incremented only in the timeout branch of timerMain_Tick
        /// and reset to 0 by any valid reply from the relay.
        /// </summary>
        private int tentativas_counter = 0;
        /// <summary>
        /// Relay version number; it chooses between the perfil and eventos variants and decides
        /// whether the horário block is written. A value of 0 is handled like 10 or more in the
        /// write chain.
        /// </summary>
        private float versao_float = 0;
        /// <summary>
        /// Byte 0 of a reply must equal this address, or the tick handles the reply like a timeout.
        /// </summary>
        public byte rele_address = 69;
        /// <summary>
        /// Each tick advances the state machine. The handler sets Interval to 50 ms after a good
        /// reply and to multiples of timer_ciclico after a timeout, and disables the timer when
        /// giving up or when swapping the baud rate.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        /// <summary>
        /// Shows the yellow error text when the port is closed, when a send fails or when the retry
        /// limit is passed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_mensagens;
        /// <summary>
        /// Switched to tabPage_comunicacao when the retry limit is passed, so the communication
        /// page is shown with the error.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_comunicacao;
        /// <summary>
        /// Indices 8 and 9 are swapped with each other on every reconnect attempt. An index above 3
        /// selects the x16 rather than the x4 interval for measurement retries.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_seleciona_BPS;
        /// <summary>
        /// Shows the timeout count as it was before the current tick's increment.
        /// </summary>
        private System.Windows.Forms.Label label_tentativas;
        /// <summary>
        /// button_rx and button_tx act here only as status lamps; their images are set to red or
        /// white circles on each valid reply and each timeout.
        /// </summary>
        private System.Windows.Forms.Button button_rx;


        private System.Windows.Forms.Button button_tx;


        /// <summary>
        /// When equal to "ENGENHARIA", the write chain continues from the tag block into the
        /// calibration write; otherwise it ends with ack_reg.
        /// </summary>
        public string SelecaoVersao;
        /// <summary>
        /// Copied from versao_float when the calibration block arrives, which is the last step of
        /// the read chain before view_geral.
        /// </summary>
        private float versao_float_em_tela = 0;
        /// <summary>
        /// Set to true when the geral2 block reply is received; at that point the configuration
        /// read chain moves on to the clock.
        /// </summary>
        public bool rele_lido = false;
        /// <summary>
        /// One-shot flag checked when the calibration activation write times out. If set,
        /// send_calibrar is sent and the flag is cleared, so any later timeout there sends
        /// send_entrar_calib instead.
        /// </summary>
        public bool write_calibrar = false;
        //----------------------------------------------
        public bool perfil_pre_leitura_config = false;
        /// <summary>
        /// After the read-block register write is acknowledged, this flag is checked before
        /// perfil_pre_leitura_config, so events win if both are set. With neither set, the
        /// oscillography read follows.
        /// </summary>
        public bool eventos_pre_leitura_config = false;
        /// <summary>
        /// Cleared, together with MODO_LOCAL_ON, each time the geral2 block is received.
        /// </summary>
        public bool CH_1_PROG_SERIAL1_OFF = false;
        public bool MODO_LOCAL_ON = false;
        /// <summary>
        /// Incremented on each baud-rate swap and reset to 0 by any valid reply.
        /// </summary>
        public int tentativas_reconectar = 0; //QUANDO A COM CAIA, TENTATIVAS DE RECONEXÃO (TROCA BPS)

        //DEFINIÇÃO DA ESTRUTURA DE MEMÓRIA
        public byte[] config_geral1 = new byte[223];
        /// <summary>
        /// The block arrays receive the whole reply copied from byte 0 of modbus.receiveBuffer, so
        /// the address and function code occupy their first two bytes. Each copy length in
        /// timerMain_Tick matches its array size except for horario.
        /// </summary>
        public byte[] config_geral2 = new byte[145];
        public byte[] medidas_reg_1 = new byte[247]; //reg700, total 124 + 123
        public byte[] medidas_reg_2 = new byte[33]; //reg 822
        public byte[] config_es = new byte[183];
        public byte[] config_set1 = new byte[203];
        public byte[] config_set2 = new byte[203];
        public byte[] config_set3 = new byte[203];
        public byte[] config_set4 = new byte[203];
        public byte[] religador_reg = new byte[41];
        public byte[] oscilo_ganhos = new byte[19];
        public byte[] calibracao = new byte[53];
        /// <summary>
        /// Only 101 bytes are copied into this 103-byte array when its reply arrives, so its last
        /// two bytes keep their earlier contents.
        /// </summary>
        public byte[] horario = new byte[103];
        /// <summary>
        /// Also receives the decoded time from TIME_DNP_PARA_BCD in bytes 0 to 8.
        /// </summary>
        public byte[] buffer_rel = new byte[16]; //LIMPAR COM FF, PQ O RELÉ PODE INSERIR BYTE NO FINAL, GERANDO CRC INVÁLIDO QUANDO SE ESPERA Q A RESPOSTA SEJA MAIOR QUE 16 BYTES
        //ROTINA PARA GRAVAR O DATAHORA DO RELÉ NO ARQUIVO OSCILOGRAFIA.DAT
        public long time_tic_dnp = 0;
        //VARIÁVEL PARA LEITURA STRING DE RETORNO NO LABEL TENTATIVAS
        /// <summary>
        /// Splits time_tic_dnp (milliseconds) into calendar fields written to buffer_rel[0..8]:
        /// year index, month, day, hour, minute, second, then the millisecond digits for hundreds,
        /// tens and units. time_tic_dnp is consumed in place and ends holding only the upper
        /// seconds word, so it must be reloaded before another call.
        /// </summary>
        private void TIME_DNP_PARA_BCD()
        {
            // index is both the loop counter and the table position. Setting it to 100 inside a
            // match ends each search loop early.
            byte index;
            Int16 pos;
            Int32 time_ticL, timeL;
            // The remainder is the millisecond part, so 1234 ms gives 234 here and leaves 1 second
            // below.
            time_ticL = (Int32)(time_tic_dnp % 1000);
            time_tic_dnp = time_tic_dnp / 1000;
            // The seconds are kept as two 16-bit words, timeL low and timeL2 high. Each table
            // below stores every threshold the same way: low word at an even position, high word
            // right after it. All comparisons and subtractions work on this pair.
            timeL = (Int32)(time_tic_dnp & 0xFFFF);
            time_tic_dnp = time_tic_dnp >> 16;
            Int32 timeL2 = (Int32)time_tic_dnp;
            // Looks for the first cumulative total above the remaining seconds, comparing high
            // words first and low words only when the high words are equal. If none of the 71
            // entries is above the value, byte 0 is not written and keeps its previous content.
            for (index = 0; index < 71; index++)
            {
                pos = (Int16)(index << 1);
                //verificando achar periodo bissexto
                if (((SEGUNDOS_POR_ANO[pos + 1] == timeL2) && (SEGUNDOS_POR_ANO[pos] > timeL)) || (SEGUNDOS_POR_ANO[pos + 1] > timeL2))
                {
                    // Steps back to the last entry that the value does not exceed; that index is
                    // the year count written to byte 0.
                    index -= 1;
                    pos = (Int16)(index << 1);
                    buffer_rel[0] = index;
                    // When the low word is large enough, it is subtracted directly and no borrow
                    // is needed.
                    if (timeL >= SEGUNDOS_POR_ANO[pos])
                        timeL -= (Int32)SEGUNDOS_POR_ANO[pos];
                    else
                    {
                        // Borrow case. Example: timeL 100 and a low word of 300 give -200, which
                        // the UInt16 cast wraps to 65336; one is then taken from timeL2 before its
                        // high word is subtracted.
                        timeL = (UInt16)(timeL - SEGUNDOS_POR_ANO[pos]);
                        timeL2 -= 1;
                    }

                    // The high word is subtracted after any borrow, leaving the seconds inside the
                    // found year.
                    timeL2 -= (Int32)SEGUNDOS_POR_ANO[pos + 1];
                    // Forces the loop to end; after the increment, index is 101, above every bound
                    // used in this method.
                    index = 100;
                }
            }
            //-------------------------------------------------------------
            if ((buffer_rel[0] & 3) == 0)
            {
                // Reached when the year index is a multiple of 4 (for example 0, 4 or 8), so the
                // month search uses the leap-year table; every other index takes SEG_NO_ANO below.
                index = 0;
                // Same search over 13 cumulative month totals. The stepped-back index plus 1 is
                // stored, so months are numbered from 1.
                for (; index < 13; index++)
                {
                    pos = (Int16)(index << 1);
                    if (((SEG_NO_ANO_BIS[pos + 1] == timeL2) && (SEG_NO_ANO_BIS[pos] > timeL)) || (SEG_NO_ANO_BIS[pos + 1] > timeL2))
                    {
                        index -= 1;
                        pos = (Int16)(index << 1);
                        buffer_rel[1] = (byte)(index + 1);
                        if (timeL >= SEG_NO_ANO_BIS[pos])
                            timeL -= (Int32)SEG_NO_ANO_BIS[pos];
                        else
                        {
                            // Same two-word borrow as in the year search.
                            timeL = (UInt16)(timeL - SEG_NO_ANO_BIS[pos]);
                            timeL2 -= 1;
                        }

                        timeL2 -= (Int32)SEG_NO_ANO_BIS[pos + 1];
                        index = 100;
                    }
                }
            }
            else
            {
                // Non-leap month search; it matches the leap one except for the table.
                index = 0;
                for (; index < 13; index++)
                {
                    pos = (Int16)(index << 1);
                    if (((SEG_NO_ANO[pos + 1] == timeL2) && (SEG_NO_ANO[pos] > timeL)) || (SEG_NO_ANO[pos + 1] > timeL2))
                    {
                        index -= 1;
                        pos = (Int16)(index << 1);
                        buffer_rel[1] = (byte)(index + 1);
                        if (timeL >= SEG_NO_ANO[pos])
                            timeL -= (Int32)SEG_NO_ANO[pos];
                        else
                        {
                            timeL = (UInt16)(timeL - SEG_NO_ANO[pos]);
                            timeL2 -= 1;
                        }

                        timeL2 -= (Int32)SEG_NO_ANO[pos + 1];
                        index = 100;
                    }
                }
            }
            //--------------------------------------------------------------
            index = 0;
            // Day search over 32 cumulative totals; like the month, the day is stored from 1.
            for (; index < 32; index++)
            {
                pos = (Int16)(index << 1);
                if (((SEG_NO_DIA[pos + 1] == timeL2) && (SEG_NO_DIA[pos] > timeL)) || (SEG_NO_DIA[pos + 1] > timeL2))
                {
                    index -= 1;
                    pos = (Int16)(index << 1);
                    buffer_rel[2] = (byte)(index + 1);
                    if (timeL >= SEG_NO_DIA[pos])
                        timeL -= (Int32)SEG_NO_DIA[pos];
                    else
                    {
                        timeL = (UInt16)(timeL - SEG_NO_DIA[pos]);
                        timeL2 -= 1;
                    }

                    timeL2 -= (Int32)SEG_NO_DIA[pos + 1];
                    index = 100;
                }
            }
            //--------------------------------------------------------------
            index = 0;
            // Hour search over 25 cumulative totals. Unlike month and day, the hour is stored
            // without adding 1, so hours run from 0.
            for (; index < 25; index++)
            {
                pos = (Int16)(index << 1);
                if (((SEG_NA_HORA[pos + 1] == timeL2) && (SEG_NA_HORA[pos] > timeL)) || (SEG_NA_HORA[pos + 1] > timeL2))
                {
                    index -= 1;
                    pos = (Int16)(index << 1);
                    buffer_rel[3] = (byte)(index);
                    if (timeL >= SEG_NA_HORA[pos])
                        timeL -= (Int32)SEG_NA_HORA[pos];
                    else
                    {
                        timeL = (UInt16)(timeL - SEG_NA_HORA[pos]);
                        timeL2 -= 1;
                    }

                    timeL2 -= (Int32)SEG_NA_HORA[pos + 1];
                    index = 100;
                }
            }
            //--------------------------------------------------------------
            buffer_rel[4] = (byte)(timeL / 60);
            // The remaining timeL is the seconds inside the hour, and byte 4 holds whole minutes;
            // for 754 seconds, byte 4 is 12 and this line leaves 34.
            buffer_rel[5] = (byte)(timeL - (buffer_rel[4] * 60));
            // The millisecond remainder is split into decimal digits; 587 gives 5, 8 and 7 in
            // bytes 6, 7 and 8.
            buffer_rel[6] = (byte)(time_ticL / 100);
            time_ticL -= (Int32)(buffer_rel[6] * 100);
            buffer_rel[7] = (byte)(time_ticL / 10);
            time_ticL -= (Int32)(buffer_rel[7] * 10);
            buffer_rel[8] = (byte)(time_ticL);
        }


        /// <summary>
        /// Tick handler that drives all serial traffic. After repeated timeouts it gives up or
        /// swaps the baud rate; otherwise it either passes a valid reply to the next step of its
        /// chain or calls the retry routine for the pending address. Finally it closes the link if
        /// the last send failed.
        /// </summary>
        private void timerMain_Tick(object sender, System.EventArgs e)
        {
            // With the port closed, only the error text is shown by the final else branch.
            if (modbus.IsOpen)
            {
                // With more than five consecutive timeouts the normal path is left, and no reply
                // is inspected on these ticks.
                if (tentativas_counter > 5)                         //NÃO RESPONDENDO COM TODAS AS BPS EM TENTAIVA DE HANDSHAKE
                {
                    // Closing needs the count above tentativas_prog as well as above 5; otherwise
                    // the next branch tries again at another baud rate.
                    if (tentativas_counter > tentativas_prog)             //NÃO RESPONDENDO COM AS TENTATIVAS RETRY SEGUIDO - SETA A COM COMO VIOLADA
                    {
                        // The timer is stopped before finalizar_comunicacao so it stops ticking
                        // against the closed link.
                        timerMain.Enabled = false;
                        finalizar_comunicacao();
                        tabControl1.SelectedTab = tabPage_comunicacao;
                        textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                        textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
                    }
                    else                                              //SETA UM TENTATIVA DE RECONEXÃO
                    {
                        //TROCA O BPS
                        if (comboBox_seleciona_BPS.SelectedIndex == 8)
                            comboBox_seleciona_BPS.SelectedIndex = 9;
                        else if (comboBox_seleciona_BPS.SelectedIndex == 9)
                            comboBox_seleciona_BPS.SelectedIndex = 8;

                        // The timer is stopped here as well, and the version request starts the
                        // handshake again at the swapped baud rate. Indices other than 8 and 9 are
                        // left unchanged.
                        timerMain.Enabled = false;
                        tentativas_reconectar += 1; //contador de tentativa de reconexão via handshake 
                        ler_tipo_versao_click();
                    }
                }
                else                                                        //RECEBEU POSSIVEL RESPOSTA AOS COMANDOS
                {
                    // A reply counts only when the CRC check passed and its first byte is
                    // rele_address. Anything else on this tick, including a reply from another
                    // address, goes to the timeout path.
                    if (modbus.crc_ok && (modbus.receiveBuffer[0] == rele_address))
                    {
                        tentativas_reconectar = 0; //contador de tentativa de reconexão
                        // Any valid reply ends the retry state, and both counters start again from
                        // 0.
                        tentativas_counter = 0; // zera o contador...troca a imagem...
                        button_tx.Image = SerialURP.Properties.Resources.circulo_vermelho;
                        button_rx.Image = SerialURP.Properties.Resources.circulo_branco;
                        // Dispatches on the function code echoed in byte 1, then on
                        // modbus.address, the same key the timeout path uses to retry. Most cases
                        // start the next request, which forms the read and write chains.
                        switch (modbus.receiveBuffer[1])
                        {
                            // Coil reads (0x01) get no follow-up here.
                            case 0x01:
                                break;
                            // After forcing any of coils 40 to 44, 48 or 54 to 61, the
                            // measurements are read again. Coil 53 goes to ack_reg instead, and
                            // any other address does nothing.
                            case 0x05:                   //0x05, Write Coil - RESPOSTA AO FORÇAR UMA COILS
                                switch (modbus.address)
                                {
                                    case 40:
                                        ler_medidas_1_click();
                                        break;
                                    case 41:
                                        ler_medidas_1_click();
                                        break;
                                    case 42:
                                        ler_medidas_1_click();
                                        break;
                                    case 43:
                                        ler_medidas_1_click();
                                        break;
                                    case 44:
                                        ler_medidas_1_click();
                                        break;
                                    case 48:
                                        ler_medidas_1_click();
                                        break;
                                    case 53:
                                        ack_reg(); //força
                                        break;
                                    case 54:
                                        ler_medidas_1_click();
                                        break;
                                    case 55:
                                        ler_medidas_1_click();
                                        break;
                                    case 56:
                                        ler_medidas_1_click();
                                        break;
                                    case 57:
                                        ler_medidas_1_click();
                                        break;
                                    case 58:
                                        ler_medidas_1_click();
                                        break;
                                    case 59:
                                        ler_medidas_1_click();
                                        break;
                                    case 60:
                                        ler_medidas_1_click();
                                        break;
                                    case 61:
                                        ler_medidas_1_click();
                                        break;
                                }
                                break;
                            // Read replies are copied into the block array whose start address
                            // matches, then decoded by the matching update routine.
                            case 0x03:         //RESPOSTA AO COMANDO 0x03, Read holding registers...read_holding_registers
                                switch (modbus.address)
                                {
                                    case 0:                                         //52 input_registers - Geral1
                                        Array.Copy(modbus.receiveBuffer, 0, config_geral1, 0, 223);
                                        update_geral1();
                                        break;
                                    case INICIO_REGISTROS_MEDIDA_1:
                                        Array.Copy(modbus.receiveBuffer, 0, medidas_reg_1, 0, 247);
                                        update_medidas_1();
                                        break;
                                    case INICIO_REGISTROS_MEDIDA_2:       //33 coils ok
                                        Array.Copy(modbus.receiveBuffer, 0, medidas_reg_2, 0, 33);
                                        update_medidas();
                                        break;
                                    case INICIO_REGISTROS_RELIGADOR:       //14   coils   rele lido coil 764 a 777
                                        Array.Copy(modbus.receiveBuffer, 0, religador_reg, 0, 41);
                                        update_religador();
                                        break;
                                    case INICIO_REGISTROS_CONFIG_ES:       //
                                        Array.Copy(modbus.receiveBuffer, 0, config_es, 0, 183);
                                        update_config_es();
                                        break;
                                    case INICIO_REGISTROS_SET1:       //
                                        Array.Copy(modbus.receiveBuffer, 0, config_set1, 0, 203);
                                        update_set1();
                                        break;
                                    case INICIO_REGISTROS_SET2:       //
                                        Array.Copy(modbus.receiveBuffer, 0, config_set2, 0, 203);
                                        update_set2();
                                        break;
                                    case INICIO_REGISTROS_SET3:       //
                                        Array.Copy(modbus.receiveBuffer, 0, config_set3, 0, 203);
                                        update_set3();
                                        break;
                                    case INICIO_REGISTROS_SET4:      //
                                        Array.Copy(modbus.receiveBuffer, 0, config_set4, 0, 203);
                                        update_set4();
                                        break;
                                    case INICIO_REGISTROS_HORARIO:       //
                                        // The copy length of 101 is two bytes short of the horario
                                        // array.
                                        Array.Copy(modbus.receiveBuffer, 0, horario, 0, 101);
                                        update_horario();
                                        break;
                                    // geral2 ends the configuration read. The status flags are set
                                    // and the clock read is started; its reply leads to the
                                    // calibration read and then to view_geral.
                                    case INICIO_REGISTROS_GERAL2:       //
                                        Array.Copy(modbus.receiveBuffer, 0, config_geral2, 0, 145);
                                        rele_lido = true;
                                        CH_1_PROG_SERIAL1_OFF = false;
                                        MODO_LOCAL_ON = false;
                                        ler_relogio_Click();
                                        break;
                                    // The clock reply carries a 48-bit millisecond counter in
                                    // bytes 3 to 8, least significant byte first. The top three
                                    // bytes are widened to Int64 before shifting so that shifts of
                                    // 24 and more do not overflow Int32.
                                    case INICIO_REGISTROS_RELOGIO_DNP:       //
                                        //tempo para ser lido TIME DNP
                                        time_tic_dnp = (((Int64)(modbus.receiveBuffer[8])) << 40) + (((Int64)(modbus.receiveBuffer[7])) << 32) + (((Int64)(modbus.receiveBuffer[6])) << 24) +
                                                       ((modbus.receiveBuffer[5]) << 16) + ((modbus.receiveBuffer[4]) << 8) + modbus.receiveBuffer[3];
                                        // time_tic_dnp is only stored here, not decoded; the chain
                                        // moves on to the calibration read.
                                        ler_calib_Click();
                                        break;
                                    case INICIO_REGISTROS_CALIB:       //

                                        Array.Copy(modbus.receiveBuffer, 0, calibracao, 0, 53);
                                        // Last step of the read chain: the shown version is
                                        // updated, then view_geral is called.
                                        versao_float_em_tela = versao_float;//NÃO CHAMAR LER_CONFIG PARA OTIMIZAR LEITURA
                                        view_geral();
                                        break;
                                    case INICIO_REGISTROS_GANHOS_OSCILO:       //63.25 Registers - OSCILO_GANHOS
                                        Array.Copy(modbus.receiveBuffer, 0, oscilo_ganhos, 0, 19);
                                        // The oscillography gains reply leads to writing the
                                        // read-block register. Its acknowledgement, in the 0x06
                                        // case below, starts the events, profile or oscillography
                                        // read.
                                        prepara_write_bloco_leitura();
                                        break;
                                    case INICIO_REGISTROS_BANDEIROLAS:       //V8.0 COIL DE SENHA ENDEREÇOS 0 A 15
                                        check_senha();
                                        break;
                                    case INICIO_REGISTROS_TIPO_VERSAO:
                                        Array.Copy(modbus.receiveBuffer, 0, tipo_versao, 0, 7);
                                        update_tipo_versao();
                                        break;
                                    case 18900: //V10.2
                                        response_log_prog();
                                        break;
                                    // Version test: above 9.42 and below 9.99, or above 9.99, uses
                                    // response_perfil. Exactly 9.99, and 9.42 or below (0
                                    // included), use response_perfil_v2. Example: 9.5 and 10.2
                                    // take the first, 9.0 the second.
                                    case 19000:
                                        //SE FOR VERSÃO v9.9 fazer:
                                        if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f) response_perfil();
                                        else response_perfil_v2(); 
                                        break;
                                    case 35000:
                                        response_oscilo();
                                        break;
                                    case REGISTRO_CLOCK_PERFIL:
                                        response_clock_perfil();
                                        break;
                                    case 62000:
                                        response_RMS();
                                        break;
                                    // Same version test as 19000, applied to the events reply.
                                    case 48000:
                                        //SE FOR VERSÃO v9.9 fazer:
                                        if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f) response_eventos();
                                        else response_eventos_v2();
                                        break;
                                }
                                break;
                            // Write acknowledgements chain the configuration write: geral1,
                            // geral2, E/S, set1 to set4, then horário or serial number, then tag,
                            // then calibration for the engineering selection.
                            case 16:    //16=0x10        Preset Multiple Registers
                                switch (modbus.address)
                                {
                                    case 0:

                                        write_geral2_start();
                                        break;
                                    case INICIO_REGISTROS_GERAL2:
                                        write_es_start();
                                        break;
                                    case INICIO_REGISTROS_CONFIG_ES:
                                        write_set1_start();
                                        break;
                                    case INICIO_REGISTROS_SET1:
                                        write_set2_start();
                                        break;
                                    case INICIO_REGISTROS_SET2:
                                        write_set3_start();
                                        break;
                                    case INICIO_REGISTROS_SET3:
                                        write_set4_start();
                                        break;
                                    case INICIO_REGISTROS_SET4:
                                        // Any nonzero version below 10 skips the horário block and
                                        // goes straight to the serial number; 0 and 10 or more
                                        // write horário first. Example: 9.5 skips it, 10.2 writes
                                        // it.
                                        if ((versao_float != 0) && (versao_float < 10))
                                            gravar_numero_serie();
                                        else
                                            write_horario_start();
                                        break;
                                    case INICIO_REGISTROS_HORARIO:
                                        gravar_numero_serie();
                                        break;
                                    // After the clock write, the clock is read back.
                                    case INICIO_REGISTROS_RELOGIO_BCD://FORÇAR REGISTRO CH_790 = TIME STAMP
                                        ler_relogio_Click();
                                        break;
                                    case INICIO_REGISTROS_NUMERO_SERIE:
                                        gravar_tag();
                                        break;//210208 SET_TAG_MODBUS
                                    // Only the exact string "ENGENHARIA" continues to the
                                    // calibration write; any other value, null included, ends the
                                    // chain with ack_reg.
                                    case INICIO_REGISTROS_TAG:
                                        //CASO SELECIONA VERSÃO for ENGENHARIA FAZ		
                                        if (SelecaoVersao == "ENGENHARIA")
                                            write_calib_start();
                                        else
                                            ack_reg();
                                        break;
                                    case INICIO_REGISTROS_CALIB:
                                        ack_reg(); //força
                                        break;
                                    case INICIO_REGISTRO_ATIVAR_CALIB:
                                        ack_reg(); //força
                                        break;
                                }
                                break;
                            // Single-register write acknowledgements; most of them start a read.
                            case 0x06:  //0x06, Preset Single Register - ESCREVE UM REGISTRO ESPECIFICO
                                switch (modbus.address)
                                {
                                    case REGISTRO_OSCILO_READ:       //23 versões atuais V8.0 - BLOCO DE LEITURA
                                        // Events take precedence over profile, and oscillography
                                        // is read when neither flag is set.
                                        if (eventos_pre_leitura_config) ler_eventos_Click();
                                        else if (perfil_pre_leitura_config) ler_perfil_carga_Click();
                                        else ler_oscilografia();
                                        break;
                                    case REGISTRO_LOG_PROG_INDEX:       //V9.4 - RESET ALTERAÇÃO PROG
                                        ler_log_prog_Click();
                                        break;
                                    case REGISTRO_SENHA_DIGITADA:       //V8.0 - RECONHECE SENHA
                                        ler_coil_senha_esta_errada_Click();
                                        break;
                                    case INICIO_REGISTRO_ATIVAR_DEFAULT:  //FORÇAR REGISTRO, ATENÇÃO: USADO PARA EXECUTAR COMANDOS NO RELÉ E PARA GRAVAR PARÂMETROS DE CONFIGURAÇÃO NOVOS
                                        ack_reg();
                                        break;
                                    // An acknowledgement for register 798 triggers no action.
                                    case 798: //V8.0 - ESC SENHA
                                        break;
                                }
                                break;
                            // 0x83 is the exception reply to a 0x03 read. For address 6, only byte
                            // 1 of the buffer is rewritten to 3, and no handler runs on this tick.
                            case 0x83:       //erro - write multiple register while a confirmation
                                if (modbus.address == 6)
                                {
                                    modbus.receiveBuffer[1] = 3; //0x03;
                                }
                                break;
                            // Function codes 0x02 and 0x04 need no action.
                            case 0x02: //0x02, Read dicrete inputs - Não é usado

                                break;
                            case 0x04: //0x04, Read Input Registers - Não é usado

                                break;
                        }
                        // The reply is marked consumed after its handler has run, so the next tick
                        // does not process the same bytes again. The 50 ms interval then polls
                        // quickly for the next reply.
                        modbus.crc_ok = false;
                        timerMain.Interval = 50;
                    }
                    else                                                    //NÃO RECEBEU RESPOSTA POR TIMEOUT
                    {
                        // The label shows the count before the increment. The first timeout (count
                        // becomes 1) keeps timer_ciclico, and later ones double it; with
                        // timer_ciclico 200, the first miss gives 200 ms and the second and later
                        // give 400 ms.
                        tmp_string = Convert.ToString(tentativas_counter);
                        label_tentativas.Text = tmp_string; tentativas_counter++;
                        if (tentativas_counter > 1)
                        {
                            timerMain.Interval = timer_ciclico * 2; //NÃO VOLTA TIMER PARA CONFIGURAÇÃO NORMAL, CONTINUA COM O TEMPO AUMENTADO..
                            button_tx.Image = SerialURP.Properties.Resources.circulo_vermelho;
                            button_rx.Image = SerialURP.Properties.Resources.circulo_branco;
                        }
                        else
                        {
                            timerMain.Interval = timer_ciclico;
                            button_tx.Image = SerialURP.Properties.Resources.circulo_branco;
                            button_rx.Image = SerialURP.Properties.Resources.circulo_vermelho;
                        }

                        // The retry is chosen by modbus.function_code rather than by a reply byte,
                        // because no valid reply exists. Each case calls the routine that the
                        // dispatch ties to the same address.
                        switch (modbus.function_code)      //EXECUTA AÇÕES DE TIMEOUT DA RESPOSTA POR FUNCTION CODE
                        {
                            // Coil retries: each listed coil address has its own force routine,
                            // and other addresses are not retried.
                            case 0x05:            //TIMEOUT NA RESPOSTA POR FUNCTION CODE 0x05 - FORÇA COIL
                                switch (modbus.address)
                                {
                                    case 40:
                                        forca_coil40();
                                        break;
                                    case 41:
                                        forca_coil41();
                                        break;
                                    case 42:
                                        forca_coil42();
                                        break;
                                    case 43:
                                        forca_coil43();
                                        break;
                                    case 44:
                                        forca_coil44();
                                        break;
                                    case 48:
                                        forca_coil48();
                                        break;
                                    case 53:
                                        forca_coil53();
                                        break;
                                    case 54:
                                        forca_coil54();
                                        break;
                                    case 55:
                                        forca_coil55();
                                        break;
                                    case 56:
                                        forca_coil56();
                                        break;
                                    case 57:
                                        forca_coil57();
                                        break;
                                    case 58:
                                        forca_coil58();
                                        break;
                                    case 59:
                                        forca_coil59();
                                        break;
                                    case 60:
                                        forca_coil60();
                                        break;
                                    case 61:
                                        forca_coil61();
                                        break;
                                }
                                break;
                            // Read retries, keyed by the same block addresses as the reply
                            // dispatch above.
                            case 0x03:   //TIMEOUT NA RESPOSTA POR FUNCTION CODE 0x03
                                switch (modbus.address)
                                {
                                    case 0:                                         //52 input_registers - Geral1
                                        request_geral1();
                                        break;
                                    case INICIO_REGISTROS_GERAL2:       //39
                                        request_geral2();
                                        break;
                                    case INICIO_REGISTROS_CONFIG_ES:
                                        request_config_es();
                                        break;
                                    case INICIO_REGISTROS_SET1:
                                        request_set1();
                                        break;
                                    case INICIO_REGISTROS_SET2:
                                        request_set2();
                                        break;
                                    case INICIO_REGISTROS_SET3:
                                        request_set3();
                                        break;
                                    case INICIO_REGISTROS_SET4:
                                        request_set4();
                                        break;
                                    case INICIO_REGISTROS_HORARIO:     //26 registers
                                        request_horario();
                                        break;
                                    case INICIO_REGISTROS_RELOGIO_DNP:     //26 registers
                                        request_relogio();
                                        break;
                                    case INICIO_REGISTROS_CALIB:     //26 registers
                                        request_calib();
                                        break;
                                    case INICIO_REGISTROS_MEDIDA_1:
                                        // Measurement retries override the doubled interval. With
                                        // timer_ciclico 100, a baud index above 3 gives 1600 ms,
                                        // and index 3 or below gives 400 ms.
                                        if (comboBox_seleciona_BPS.SelectedIndex > 3)
                                            timerMain.Interval = timer_ciclico * 16;
                                        else
                                            timerMain.Interval = timer_ciclico * 4;
                                        ler_medidas_1();
                                        break;
                                    case INICIO_REGISTROS_MEDIDA_2:
                                        if (comboBox_seleciona_BPS.SelectedIndex > 3)
                                            timerMain.Interval = timer_ciclico * 16;
                                        else
                                            timerMain.Interval = timer_ciclico * 4;
                                        ler_medidas_2();
                                        break;
                                    case INICIO_REGISTROS_RELIGADOR:
                                        Ler_Estados_Religador();
                                        break;
                                    case INICIO_REGISTROS_GANHOS_OSCILO:
                                        request_ganhos_oscilo();
                                        break;
                                    case INICIO_REGISTROS_BANDEIROLAS:
                                        read_coil_0_15();
                                        break;
                                    case INICIO_REGISTROS_TIPO_VERSAO:
                                        ler_tipo_versao();
                                        break;
                                    case 18900: //V10.2
                                        request_log_prog();
                                        break;
                                    // Same version test as the perfil reply; the 48000 retry below
                                    // calls request_eventos for every version.
                                    case 19000:    //V8.0
                                        //SE FOR VERSÃO v9.9 fazer:
                                        if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f) request_perfil();
                                        else request_perfil_v2(); 
                                        break;
                                    case 35000:    //V8.0
                                        request_oscilo();
                                        break;
                                    case REGISTRO_CLOCK_PERFIL:
                                        request_clock_perfil();
                                        break;
                                    case 62000:
                                        request_RMS();
                                        break;
                                    case 48000:    //V8.0
                                        request_eventos();
                                        break;
                                }
                                break;
                            // Single-register write retries; address 798 has no retry.
                            case 0x06:  //TIMEOUT NA RESPOSTA POR FUNCTION CODE 0x06 - SINGLE REGISTER COMMANDS
                                switch (modbus.address)
                                {
                                    case REGISTRO_OSCILO_READ:    //V8.0 - 23 BLOCO DE LEITURA
                                        write_bloco_de_leitura();
                                        break;
                                    case REGISTRO_LOG_PROG_INDEX:    //V9.4 - RESET ALTERAÇÃO PROG
                                        reset_registro_alteracao_prog();
                                        break;
                                    case REGISTRO_SENHA_DIGITADA:    //V8.0 - RECONHECE SENHA
                                        gravar_senha_digitada();
                                        break;
                                    case INICIO_REGISTRO_ATIVAR_DEFAULT:  //FORÇAR REGISTRO, ATENÇÃO: USADO PARA EXECUTAR COMANDOS NO RELÉ E PARA GRAVAR PARÂMETROS DE CONFIGURAÇÃO NOVOS
                                        send_default();
                                        break;
                                    case 798: //V8.0 - ESC SENHA
                                        break;
                                }
                                break;
                            // Multi-register write retries call the write routine for the block at
                            // the same address.
                            case 0x10:    //16=0x10        Preset Multiple Registers
                                switch (modbus.address)
                                {
                                    case 0:
                                        write_geral1();
                                        break;
                                    case INICIO_REGISTROS_GERAL2:
                                        write_geral2();
                                        break;
                                    case INICIO_REGISTROS_CONFIG_ES:
                                        write_es();
                                        break;
                                    case INICIO_REGISTROS_SET1:
                                        write_set1();
                                        break;
                                    case INICIO_REGISTROS_SET2:
                                        write_set2();
                                        break;
                                    case INICIO_REGISTROS_SET3:
                                        write_set3();
                                        break;
                                    case INICIO_REGISTROS_SET4:
                                        write_set4();
                                        break;
                                    case INICIO_REGISTROS_HORARIO:
                                        write_horario();
                                        break;
                                    case INICIO_REGISTROS_RELOGIO_BCD://FORÇAR REGISTRO CH_790 = TIME STAMP
                                        write_relogio();
                                        break;
                                    case INICIO_REGISTROS_TAG:
                                        write_tag();
                                        break;
                                    case INICIO_REGISTROS_NUMERO_SERIE:
                                        write_numero_serie();
                                        break;
                                    case INICIO_REGISTROS_CALIB:
                                        write_calib();
                                        break;
                                    case INICIO_REGISTRO_ATIVAR_CALIB:
                                        //caso foi confirmado para gravar calibração faz send_calibrar()
                                        if (write_calibrar)
                                        {
                                            send_calibrar();
                                            write_calibrar = false;
                                        }
                                        else
                                            send_entrar_calib();
                                        break;
                                }
                                break;
                            // Timeouts for 0x04 are not retried.
                            case 0x04:

                                break;
                        }
                    }
                }
                // Checked on every tick while the port is open, after any send made above,
                // including on the give-up path where finalizar_comunicacao has already run.
                if (modbus.send_ok == false)  //quando não enviado função retorna false e finaliza COM
                {
                    textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                    textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
                    finalizar_comunicacao();
                }
            }
            else
            {
                // Port closed: only the message is set. The timer is not disabled here, so this
                // repeats on each tick.
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = System.Drawing.Color.Yellow;

            }
        }
    }
}
