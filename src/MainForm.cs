/*
 * Runs the startup and housekeeping half of the main window of a serial Modbus configuration tool.
 * Main copies command-line options into form properties before running the form, OpenPort builds
 * the Serial_modbus link from the port combo boxes, and groups of Enable/Disable methods lock and
 * unlock the buttons and protection check boxes around each exchange. When an exchange ends,
 * ack_coil and ack_reg call finalizar_comunicacao, which stops timerMain, clears the in-progress
 * and pre-read flags, restores captions and icons, re-enables the controls, and closes the window
 * when a test file was given. A timer handler blinks the message box for a fixed set of error
 * texts. The convert_data_to_string family writes floats, truncated to a chosen number of
 * decimals, into the shared field tmp_string, and the remaining handlers move focus between input
 * fields on Enter.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using SerialURP;
using System.Media;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {

        
        /// <summary>
        /// Windows Forms needs the single-threaded apartment on its UI thread, for example for the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Must run before any control is created, which is why it comes before the MainForm
            // constructor.
            System.Windows.Forms.Application.EnableVisualStyles();
            MainForm form = new MainForm();
            // Linha de comando: MODELO [VCR] [IT] [NS] [ENGENHARIA] [arquivo de teste sem ".rcf"].
            // Sem modelo, vale o modelo que Versao_text nomeia.
            form.SelecaoProduto = args.Length > 0 ? args[0] : form.Versao_text.Substring(0, 6);
            // Arguments after the first are matched exactly and case-sensitively against four
            // keywords, and anything else is taken as the test file name, so with several
            // unmatched arguments the last one wins; for example MODEL VCR test1 sets
            // SelecaoProduto to MODEL, SelecaoProduto_IO to VCR and ArquivoTeste to test1, while
            // vcr in lower case would become ArquivoTeste.
            for (int i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    // Each keyword case stores the keyword text itself, so later code sees for
                    // example SelecaoProduto_IO equal to "VCR".
                    case "VCR": form.SelecaoProduto_IO = args[i]; break;
                    case "IT": form.ImagemTermica = args[i]; break;
                    case "NS": form.NaoSensivel = args[i]; break;
                    case "ENGENHARIA": form.SelecaoVersao = args[i]; break;
                    default: form.ArquivoTeste = args[i]; break;
                }
            }
            // Run blocks until the window closes, and the properties set above are already in
            // place when the form's Load and Shown events fire.
            System.Windows.Forms.Application.Run(form);
        }

        /// <summary>
        /// Unlike CloseConnection, this releases only the serial link and leaves timerMain as it
        /// is.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (modbus != null) modbus.Close(); // Close the serial port before exiting...
        }
        //----------------------------------------------------------------------
        private void CloseConnection()
        {
            // timerMain is stopped even when no link was ever created, so calling this before
            // OpenPort still stops the timer.
            if (modbus != null)
            {
                modbus.Close();
            }
            timerMain.Enabled = false; // mata o timer principal
        }
        //--------------------------------------------------------------------------------------
        private void OpenPort()
        {
            // A new link is built only when none exists or the existing one is closed; an open
            // link is reused and the buttons and settings are simply unlocked again.
            int BPS_seleciona, StopBit, Paridade;
            
            // The read timeout is the cycle interval times the retry count times two, in
            // milliseconds, because timer_ciclico is also used as timerMain's interval; for
            // example timer_ciclico 200 and tentativas_prog 3 give 1200.
            read_timeout = timer_ciclico*tentativas_prog*2;
            
            // The three combo boxes pass their item positions, not their texts, so reordering
            // their items changes what each index means, and an empty selection gives -1.
            BPS_seleciona = comboBox_seleciona_BPS.SelectedIndex;
            StopBit = comboBox_stopbit_comp.SelectedIndex;
            Paridade = comboBox_paridade_comp.SelectedIndex;
            // read_timeout is recomputed before this test but only reaches a link created here; a
            // reused open link keeps the timeout it was built with.
            if (modbus == null || !modbus.IsOpen)
            {
                modbus = new Serial_modbus(portname_string, read_timeout, BPS_seleciona, StopBit, Paridade);
            }
                
            else
            {
                // Same order as in finalizar_comunicacao: buttons first, then the protection
                // settings.
                EnableButton();
                EnableConfig(); // 24/01/2012
            }
            
        }
        //--------------------------------------------------------------------------------------
        private void DisableConfig()
        {
            // Locks every setting that EnableConfig unlocks and a few more; maskedTextBox161,
            // maskedTextBox162, checkBox9, checkBox1005, checkBox_REG_HAB_66 and
            // comboBox_REG_HAB_66 are not touched by EnableConfig and stay locked once this runs.
            maskedTextBox161.Enabled = false; // 24/01/2012
            maskedTextBox162.Enabled = false; // 24/01/2012
            checkBox_REG_HAB_RELIG_79V.Enabled = false;
            checkBox_REG_HAB_67t1_50_1.Enabled = false;
            checkBox_REG_HAB_50Q.Enabled = false;
            checkBox_REG_HAB_67_2.Enabled = false;
            checkBox_REG_HAB_AMP.Enabled = false;
            checkBox_REG_HAB_COS.Enabled = false;
            checkBox_REG_HAB_DELTA_25.Enabled = false;
            checkBox_REG_HAB_GRAUS_C.Enabled = false;
            checkBox_REG_HAB_HZ.Enabled = false;
            checkBox_REG_HAB_V_27_0.Enabled = false;
            checkBox_REG_HAB_VA.Enabled = false;
            checkBox_REG_HAB_VOLT.Enabled = false;
            checkBox_REG_HAB_51Q.Enabled = false;
            checkBox_REG_HAB_67Nt1_50_1.Enabled = false;
            checkBox_REG_HAB_67N_2.Enabled = false;
            checkBox_REG_HAB_51GS.Enabled = false;
            checkBox_REG_HAB_37.Enabled = false;
            checkBox_REG_HAB_67t2_50_2.Enabled = false;
            checkBox_REG_HAB_51V.Enabled = false;
            checkBox9.Enabled = false;
            checkBox_REG_HAB_27.Enabled = false;
            checkBox_REG_HAB_59.Enabled = false;
            checkBox_REG_HAB_59N.Enabled = false;
            checkBox_REG_HAB_47.Enabled = false;
            checkBox1005.Enabled = false;
            checkBox_REG_HAB_27_0.Enabled = false;
            checkBox_REG_HAB_32P.Enabled = false;
            checkBox_REG_HAB_67_1.Enabled = false;
            checkBox_REG_HAB_67N_1.Enabled = false;
            checkBox_REG_HAB_67Nt2_50N_2.Enabled = false;
            checkBox_REG_HAB_81U.Enabled = false;
            checkBox_REG_HAB_81O.Enabled = false;
            checkBox_REG_2H.Enabled = false;
            checkBox_REG_HAB_25.Enabled = false;
            checkBox_REG_HAB_78.Enabled = false;
            checkBox_REG_HAB_79V.Enabled = false;
            checkBox_reg34.Enabled = false;
            checkBox_REG_HAB_79I.Enabled = false;
            checkBox_HabOsc.Enabled = false;
            checkBox_check_BM.Enabled = false;
            checkBox_REG_HAB_INV_SEQ.Enabled = false;
            checkBox_REG_HAB_BLQ_27.Enabled = false;
            checkBox_REG_HAB_49IF.Enabled = false;
            checkBox_REG_HAB_46.Enabled = false;
            checkBox_REG_HAB_66.Enabled = false;
            comboBox_REG_HAB_66.Enabled = false;
            checkBox_REG_HAB_DISP_I49.Enabled = false;
            checkBox_REG_HAB_DSP_66.Enabled = false;
            checkBox_REG_HAB_PV0.Enabled = false;
            
        }
        //--------------------------------------------------------------------------------------
        private void EnableConfig()
        {
            // Unlocks the protection settings one by one, except for two dependent boxes that are
            // handled apart below.
            checkBox_REG_HAB_RELIG_79V.Enabled = true;
            checkBox_REG_HAB_67t1_50_1.Enabled = true;
            checkBox_REG_HAB_50Q.Enabled = true;
            checkBox_REG_HAB_67_2.Enabled = true;
            checkBox_REG_HAB_AMP.Enabled = true;
            checkBox_REG_HAB_COS.Enabled = true;
            checkBox_REG_HAB_DELTA_25.Enabled = true;
            checkBox_REG_HAB_GRAUS_C.Enabled = true;
            checkBox_REG_HAB_HZ.Enabled = true;
            checkBox_REG_HAB_V_27_0.Enabled = true;
            checkBox_REG_HAB_VA.Enabled = true;
            checkBox_REG_HAB_VOLT.Enabled = true;
            checkBox_REG_HAB_51Q.Enabled = true;
            checkBox_REG_HAB_67Nt1_50_1.Enabled = true;
            checkBox_REG_HAB_67N_2.Enabled = true;
            checkBox_REG_HAB_51GS.Enabled = true;
            checkBox_REG_HAB_37.Enabled = true;
            checkBox_REG_HAB_67t2_50_2.Enabled = true;
            checkBox_REG_HAB_51V.Enabled = true;
            checkBox_REG_HAB_27.Enabled = true;
            checkBox_REG_HAB_59.Enabled = true;
            checkBox_REG_HAB_59N.Enabled = true;
            checkBox_REG_HAB_47.Enabled = true;
            checkBox_REG_HAB_27_0.Enabled = true;
            checkBox_REG_HAB_32P.Enabled = true;
            checkBox_REG_HAB_67_1.Enabled = true;
            checkBox_REG_HAB_67N_1.Enabled = true;
            checkBox_REG_HAB_67Nt2_50N_2.Enabled = true;
            checkBox_REG_HAB_81U.Enabled = true;
            checkBox_REG_HAB_81O.Enabled = true;
            checkBox_REG_2H.Enabled = true;
            checkBox_REG_HAB_25.Enabled = true;
            checkBox_REG_HAB_78.Enabled = true;
            checkBox_REG_HAB_79V.Enabled = true;
            checkBox_reg34.Enabled = true;
            checkBox_REG_HAB_79I.Enabled = true;
            checkBox_HabOsc.Enabled = true;
            // checkBox_check_BM is unlocked only while checkBox_REG_HAB_79I is ticked; otherwise
            // it keeps whatever state it had, normally the one DisableConfig left.
            if (checkBox_REG_HAB_79I.Checked == true) checkBox_check_BM.Enabled = true;
            checkBox_REG_HAB_INV_SEQ.Enabled = true;
            // Same dependency: checkBox_REG_HAB_BLQ_27 is unlocked only while checkBox_REG_HAB_27
            // is ticked.
            if (checkBox_REG_HAB_27.Checked == true) checkBox_REG_HAB_BLQ_27.Enabled = true;
            checkBox_REG_HAB_49IF.Enabled = true;
            checkBox_REG_HAB_46.Enabled = true;
            checkBox_REG_HAB_DISP_I49.Enabled = true;
            checkBox_REG_HAB_DSP_66.Enabled = true;
            checkBox_REG_HAB_PV0.Enabled = true;
        }
        //--------------------------------------------------------------------------------------
        private void DisableButton_inicial()
        {

            // Lock-out for the starting state, covering a smaller set than DisableButton: the
            // clock, read, measurement and RMS buttons, the XB boxes and the band fields are left
            // as they are.
            button_gravar_numero_serie.Enabled = false;
            button_gravar_tag.Enabled = false;

            button_ler_config_icone.Enabled = false;
            button_gravar_config_icone.Enabled = false;
            button_ler_arquivo_config.Enabled = false;
            button_gravar_arquivo_config.Enabled = false;
            button_gravar_arquivo_perfil.Enabled = false;
            button_gravar_arquivo_oscilografia.Enabled = false;
            button_gravar_arquivo_eventos.Enabled = false;
            button_reset_remoto.Enabled = false;
            button_reset_49.Enabled = false;
            button_reset_66.Enabled = false;
            checkBox_RL1.Enabled = false;
            checkBox_RL2.Enabled = false;
            checkBox_RL3.Enabled = false;
            checkBox_RL4.Enabled = false;
            checkBox_RL5.Enabled = false;
            button_visualizar_perfil.Enabled = false;
            button_visualizar_oscilo.Enabled = false;
            button_visualizar_eventos.Enabled = false;
            checkBox_ciclico.Enabled = false;
            checkBox_ciclico_religador.Enabled = false;
            button_Ler_Estados_Religador.Enabled = false;
            button_chave.Enabled = false;
            button_enviar_senha.Enabled = false;
            groupBox_check_barra_morta.Enabled = false;
        }
        //---------------------------------------------------------------------------
        private void DisableButton()
        {
            // Locks the controls during an exchange; finalizar_comunicacao undoes this through
            // EnableButton.
            button_gravar_numero_serie.Enabled = false;
            button_gravar_tag.Enabled = false;
            button_acertar_relogio_digitado.Enabled = false;
            button_acertar_relogio_sistema.Enabled = false;
            button_ler_config_icone.Enabled = false;
            button_gravar_config_icone.Enabled = false;
            button_ler_arquivo_config.Enabled = false;
            button_gravar_arquivo_config.Enabled = false;
            // The read button of a transfer already running (lendo_perfil, lendo_oscilo,
            // lendo_eventos) is left enabled, so it stays clickable while everything else is
            // locked.
            if (lendo_perfil == false) button_ler_perfil.Enabled = false;
            if (lendo_oscilo == false) button_ler_oscilografia.Enabled = false;
            if (lendo_eventos == false) button_ler_eventos.Enabled = false;
            button_ler_arquivo_perfil.Enabled = false;
            button_gravar_arquivo_perfil.Enabled = false;
            button_ler_arquivo_oscilografia.Enabled = false;
            button_gravar_arquivo_oscilografia.Enabled = false;
            button_ler_arquivo_eventos.Enabled = false;
            button_gravar_arquivo_eventos.Enabled = false;
            button_ler_medidas_sinalizacoes.Enabled = false;
            button_reset_remoto.Enabled = false;
            button_reset_49.Enabled = false;
            button_reset_66.Enabled = false;
            checkBox_RL1.Enabled = false;
            checkBox_RL2.Enabled = false;
            checkBox_RL3.Enabled = false;
            checkBox_RL4.Enabled = false;
            checkBox_RL5.Enabled = false;
            checkBox_XB1.Enabled = false;
            checkBox_XB2.Enabled = false;
            checkBox_XB3.Enabled = false;
            checkBox_XB4.Enabled = false;
            checkBox_XB5.Enabled = false;
            checkBox_XB6.Enabled = false;
            button_visualizar_perfil.Enabled = false;
            button_visualizar_oscilo.Enabled = false;
            button_visualizar_eventos.Enabled = false;
            checkBox_ciclico.Enabled = false;
            checkBox_ciclico_religador.Enabled = false;
            button_Ler_Estados_Religador.Enabled = false;
            button_chave.Enabled = false;
            button_ler_clock_oscilos.Enabled = false;
            button_enviar_senha.Enabled = false;
            maskedTextBox_BandaIF.Enabled = false;
            maskedTextBox_BandaIN.Enabled = false;
            maskedTextBox_BandaIGS.Enabled = false;
            maskedTextBox_BandaVF.Enabled = false;
            maskedTextBox_BandaVN.Enabled = false;
            button_ler_clock_perfil.Enabled = false;
            button_LerMediasRMS.Enabled = false;
            button_disparo_oscilo.Enabled = false;

            // Disabling the group box also disables every control inside it, whatever their own
            // Enabled value.
            groupBox_check_barra_morta.Enabled = false;
            // não habilitar os ajustes da 27_0, devido ao display DIP-SWITCH
        } // fim do DisableButton
        //---------------------------------------------------------------------------
        private void EnableButton()
        {
            // Unlocks a wider set than DisableButton locks, including the ratio, serial number,
            // timing and index fields, so it also enables controls that no Disable method here
            // turns off.
            comboBox2.Enabled = true;
            maskedTextBox46.Enabled = true;
            // Unticking checkBox_fixa_ajustes runs its CheckedChanged handler, if one is attached,
            // every time the buttons are re-enabled.
            checkBox_fixa_ajustes.Checked = false; // 28/01/2016
            maskedTextBox_RTC_FN.Enabled = true;
            maskedTextBox_RTC_GS.Enabled = true;
            maskedTextBox_RTP.Enabled = true;
            maskedTextBox_serie.Enabled = true;
            comboBox_Tipo_27_0.Enabled = true;
            button_gravar_numero_serie.Enabled = true;
            button_gravar_tag.Enabled = true;
            button_acertar_relogio_digitado.Enabled = true;
            button_acertar_relogio_sistema.Enabled = true;
            button_ler_config_icone.Enabled = true;
            button_gravar_config_icone.Enabled = true;
            button_ler_arquivo_config.Enabled = true;
            button_gravar_arquivo_config.Enabled = true;
            button_ler_perfil.Enabled = true;
            button_ler_oscilografia.Enabled = true;
            button_ler_eventos.Enabled = true;
            button_ler_arquivo_perfil.Enabled = true;
            button_gravar_arquivo_perfil.Enabled = true;
            button_ler_arquivo_oscilografia.Enabled = true;
            button_gravar_arquivo_oscilografia.Enabled = true;
            button_ler_arquivo_eventos.Enabled = true;
            button_gravar_arquivo_eventos.Enabled = true;
            button_ler_medidas_sinalizacoes.Enabled = true;
            button_reset_remoto.Enabled = true;
            checkBox_RL1.Enabled = true;
            checkBox_RL2.Enabled = true;
            checkBox_RL3.Enabled = true;
            checkBox_RL4.Enabled = true;
            checkBox_RL5.Enabled = true;
            checkBox_XB1.Enabled = true;
            checkBox_XB2.Enabled = true;
            checkBox_XB3.Enabled = true;
            checkBox_XB4.Enabled = true;
            checkBox_XB5.Enabled = true;
            checkBox_XB6.Enabled = true;
            button_visualizar_perfil.Enabled = true;
            button_visualizar_oscilo.Enabled = true;
            button_visualizar_eventos.Enabled = true;
            checkBox_ciclico.Enabled = true;
            checkBox_ciclico_religador.Enabled = true;
            button_Ler_Estados_Religador.Enabled = true;
            button_chave.Enabled = true;
            button_ler_clock_oscilos.Enabled = true;
            button_enviar_senha.Enabled = true;
            maskedTextBox_PrgSenha.Enabled = true;
            // button_ler_reg_prog is the one control this method disables, so it is locked again
            // after every exchange.
            button_ler_reg_prog.Enabled = false;
            maskedTextBox_BandaIF.Enabled = true;
            maskedTextBox_BandaIN.Enabled = true;
            maskedTextBox_BandaIGS.Enabled = true;
            maskedTextBox_BandaVF.Enabled = true;
            maskedTextBox_BandaVN.Enabled = true;
            maskedTextBox_BandaRMS_I.Enabled = true;
            maskedTextBox_BandaRMS_V.Enabled = true;
            maskedTextBox_Banda_FP.Enabled = true;
            maskedTextBox_MovBanda.Enabled = true;
            maskedTextBox_RetryRNS.Enabled = true;
            button_ler_clock_perfil.Enabled = true;
            button_LerMediasRMS.Enabled = true;
            button_disparo_oscilo.Enabled = true;
            maskedTextBox_T_62BF.Enabled = true;
            maskedTextBox_Tdisco.Enabled = true;
            maskedTextBox_TempLD.Enabled = true;
            maskedTextBox_HLT_F_t.Enabled = true;
            maskedTextBox_HLT_N_t.Enabled = true;
            maskedTextBox_HLT_GS_t.Enabled = true;
            maskedTextBox_set_open.Enabled = true;
            maskedTextBox_index_86.Enabled = true;
            maskedTextBox_index_87.Enabled = true;
            maskedTextBox_index_67.Enabled = true;
            maskedTextBox_index_68.Enabled = true;
            maskedTextBox_index_69.Enabled = true;

            // Enabling the group box lets its child controls follow their own Enabled state again.
            groupBox_check_barra_morta.Enabled = true;

            checkBox_REG_HAB_32Q.Enabled = true;
            comboBox_SetVisualizado.Enabled = true;

        } // fim do novo EnableButton
        //---------------------------------------------------------------------------
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            // The link is closed and timerMain stopped first, then Environment.Exit ends the
            // process with exit code 1.
            CloseConnection();
            Environment.Exit(1);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Same as the Exit button: any close that reaches this handler stops the link and
            // timer and ends the process with exit code 1.
            CloseConnection();
            Environment.Exit(1);
        }
        //-------------------------------------------------------------------------------------------------
        private void finalizar_comunicacao()
        {
            // write_senha here and gravar_relogio_sistema below are set back to true while all
            // other flags are cleared, so those two act as defaults for the next exchange.
            hScrollBar_window_evento_perfil.Enabled = true;
            write_senha = true;
        // resetar os progressbar
            progressBar1.Value = 0;
        // retorna o botão para estado inicial
            button_tx.Image = SerialURP.Properties.Resources.circulo_branco;
            button_rx.Image = SerialURP.Properties.Resources.circulo_branco;
            button_ler_perfil.Text = "Ler perfil";
            button_ler_oscilografia.Text = "Ler oscilografia";
            button_ler_eventos.Text = "Ler eventos";
            button_LerMediasRMS.Text = "1min.";

            this.Cursor = Cursors.Arrow; // troca o cursor de wait para default

            // Interval is restored to timer_ciclico after stopping, so a later Enabled = true
            // starts at the cyclic rate even if the interval was changed during a transfer.
            timerMain.Enabled = false; // mata o timer principal
            timerMain.Interval = timer_ciclico;
            lendo_data_time_oscilo_eventos = false;
            lendo_perfil_oscilo_eventos = false;
            lendo_perfil = false;
            lendo_oscilo = false;
            lendo_eventos = false;
            lendo_historico_prog = false;
            oscilo_pre_leitura_config = false;
            eventos_pre_leitura_config = false;
            perfil_pre_leitura_config = false;
            RMS_pre_leitura_config = false;
            medidas_pre_leitura_config = false;
            relogio_pre_leitura_tipo_versao = false;
            gravar_relogio_sistema = true;
            write_TAG = false;
            write_serie = false;

            // Each coil and reclosing pre-read flag is cleared one by one; any new flag of this
            // kind must be added here as well, or it will carry over into the next exchange.
            coil_40_pre_leitura_tipo_versao = false;
            coil_41_pre_leitura_tipo_versao = false;
            coil_42_pre_leitura_tipo_versao = false;
            coil_43_pre_leitura_tipo_versao = false;
            coil_44_pre_leitura_tipo_versao = false;
            coil_48_pre_leitura_tipo_versao = false;
            coil_53_pre_leitura_tipo_versao = false;
            coil_55_pre_leitura_tipo_versao = false;
            religador_pre_leitura_tipo_versao = false;
            coil_56_pre_leitura_tipo_versao = false;
            coil_57_pre_leitura_tipo_versao = false;
            coil_58_pre_leitura_tipo_versao = false;
            coil_59_pre_leitura_tipo_versao = false;
            coil_60_pre_leitura_tipo_versao = false;
            coil_61_pre_leitura_tipo_versao = false;
            coil_54_pre_leitura_tipo_versao = false;

            // EnableButton runs before EnableConfig, and EnableConfig reads checkBox_REG_HAB_79I
            // and checkBox_REG_HAB_27 to decide about their dependent boxes.
            EnableButton();
            EnableConfig(); // 24/01/2012
            // DESCONFIGURA BOX DE HABILITAR CONFIG A CADA SOLICITAÇÃO
            checkBox1072.CheckState = CheckState.Unchecked;

            checkBox_ciclico.Checked = false; // 19/04/2016 para só ler os medidores uma vez quando enviar arquivos quando fecha o ciclico.
            // When a test file name came from the command line, the link and the window are closed
            // as soon as any exchange finishes, which ends the run.
            if (ArquivoTeste != "")
            {
                CloseConnection();
                this.Close();
            }

            
        }
		//---------------------------------------------------------------------
        private void ack_coil()
        {
            // Coil writes and register writes end the same way, so both acknowledgments share
            // finalizar_comunicacao.
            finalizar_comunicacao();
        }
        //---------------------------------------------------------------
        private void ack_reg()
        {
            finalizar_comunicacao();
        }
        //------------------------------------------------------------------------------------------------
        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Blinks textBox_mensagens while it shows one of five exact messages, switching between
        /// two back colors on each tick, so one full blink takes two ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Matching is by exact text, including spaces and accents, so any change to these
            // messages where they are set stops the blinking; the fourth message is compared
            // against the current Produto_text.
            if ((textBox_mensagens.Text == "AGUARDANDO TERMO DE RESPONSABILIDADE")
                || (textBox_mensagens.Text == "Serial COM ou Endereço na rede selecionados não respondem")
                || (textBox_mensagens.Text == "Dados Inválidos")
                || (textBox_mensagens.Text == "Identificador não corresponde ao " + Produto_text)
                || (textBox_mensagens.Text == " *** ALERTA *** ARQUIVO INCOMPATÍVEL COM O RELE (TP PARA 400V) ***") // 27/04/2016
            )
            {
                if (!blink)
                {
                    // blink records which color is showing; the first matching tick switches to
                    // the darker InactiveCaptionText color.
                    blink = true;
                    textBox_mensagens.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                }
                else
                {
                    // On the return to the normal color, the two read-config buttons, the
                    // communication picture and its tooltip are also reset, with the button color
                    // chosen by the dark-theme radio button.
                    blink = false;
                    textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        button_ler_config_icone.BackColor = Color.FromArgb(64, 64, 64); // 23/12/2014
                        button_ler_arquivo_config.BackColor = Color.FromArgb(64, 64, 64); // 23/12/2014
                    }
                    else
                    {
                        button_ler_config_icone.BackColor = SystemColors.Control;
                        button_ler_arquivo_config.BackColor = SystemColors.Control;
                    }
                    pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
                    toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");


                }
            } // fim do if de textbox = seriula/ip não atende
            // Counts every tick, blinking or not, so tempo_termo_de_responsabilidade grows by one
            // per tick of this timer.
            tempo_termo_de_responsabilidade++;
        }
        //-------------------------------------------------------------------------------
        private void convert_data_to_string(float temp_float)
        {
            // The result goes into tmp_string rather than a return value, so callers read
            // tmp_string right after the call; off the measurements tab the decimals shrink as the
            // value grows, keeping about five digits: 12345.6 gives 12345, 1234.56 gives 1234.5,
            // 123.456 gives 123.45, and anything under 100, every negative value included, keeps
            // three decimals.
            if (tabControl1.SelectedTab == tabPage_medicoes)
            {
                // The decimal count comes from comboBox_casas; a text other than 0 to 3 calls
                // nothing and leaves the previous tmp_string in place.
                if      (comboBox_casas.Text == "0") convert_data_to_string0(temp_float);
                else if (comboBox_casas.Text == "1") convert_data_to_string1(temp_float);
                else if (comboBox_casas.Text == "2") convert_data_to_string2(temp_float);
                else if (comboBox_casas.Text == "3") convert_data_to_string3(temp_float);
            }
            else
            {
            // converter com 4 casas (padrão)
                if (temp_float >= 10000) convert_data_to_string0(temp_float);
                else if (temp_float >= 1000) convert_data_to_string1(temp_float);
                else if (temp_float >= 100) convert_data_to_string2(temp_float);
                else                        convert_data_to_string3(temp_float);
            }
            
        }//-------------------------------------------------------------------------------
        /// <summary>
        /// Truncates rather than rounds to three decimals: the value is scaled by 1000, its
        /// fractional part is found with % 1 and subtracted, and the result is scaled back, so
        /// 2.3456 becomes 2345.6, then 2345, then 2.345; for negatives % 1 is negative too, so the
        /// cut is toward zero and -2.3456 gives -2.345.
        /// </summary>
        private void convert_data_to_string3(float temp_float)
        {
            float temp_10;
            temp_float *= 1000;
            temp_10 = temp_float%1;
            temp_float =  (temp_float - temp_10)/1000;
            // Convert.ToString uses the current culture, so the decimal separator follows the
            // machine's regional settings.
            tmp_string = Convert.ToString(temp_float);
        }//-------------------------------------------------------------------------------
        /// <summary>
        /// Same truncation with two decimals: 12.349 becomes 1234.9, then 1234, then 12.34.
        /// </summary>
        private void convert_data_to_string2(float temp_float)
        {
            float temp_10;
            temp_float *= 100;
            temp_10 = temp_float%1;
            temp_float =  (temp_float - temp_10)/100;
            tmp_string = Convert.ToString(temp_float);
        }//-------------------------------------------------------------------------------
        /// <summary>
        /// Same truncation with one decimal: 1234.56 becomes 12345.6, then 12345, then 1234.5.
        /// </summary>
        private void convert_data_to_string1(float temp_float)
        {
            float temp_10;
            temp_float *= 10;
            temp_10 = temp_float%1;
            temp_float =  (temp_float - temp_10)/10;
            tmp_string = Convert.ToString(temp_float);
        }//-------------------------------------------------------------------------------
        /// <summary>
        /// Multiplying and dividing by 1 change nothing, so this only drops the fractional part:
        /// 12345.9 gives 12345 and -7.8 gives -7.
        /// </summary>
        private void convert_data_to_string0(float temp_float)
        {
            float temp_10;
            temp_float *= 1;
            temp_10 = temp_float%1;
            temp_float =  (temp_float - temp_10)/1;
            tmp_string = Convert.ToString(temp_float);
        }
		//-------------------------------------------------------------------------------
        private void maskedTextBox_Local_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') moves focus to the next field and selects its text so typing replaces
            // it; these six handlers form a ring Local, OA, OS, DATA, Equipamento, Responsavel and
            // back to Local.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_OA.Focus();
                maskedTextBox_OA.SelectAll();
            }
        }

        private void maskedTextBox_OA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_OS.Focus();
                maskedTextBox_OS.SelectAll();
            }
        }

        private void maskedTextBox_OS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_DATA.Focus();
                maskedTextBox_DATA.SelectAll();
            }
        }

        private void maskedTextBox_DATA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_Equipamento.Focus();
                maskedTextBox_Equipamento.SelectAll();
            }
        }

        private void maskedTextBox_Equipamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_Responsavel.Focus();
                maskedTextBox_Responsavel.SelectAll();
            }
        }

        private void maskedTextBox_Responsavel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Closes the ring by returning to maskedTextBox_Local.
                maskedTextBox_Local.Focus();
                maskedTextBox_Local.SelectAll();
            }
        }


        /// <summary>
        /// Ring of three fields: HLT_F_t, HLT_N_t, HLT_GS_t and back to HLT_F_t.
        /// </summary>
        private void maskedTextBox_HLT_F_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_HLT_N_t.Focus();
                maskedTextBox_HLT_N_t.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_HLT_N_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_HLT_GS_t.Focus();
                maskedTextBox_HLT_GS_t.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_HLT_GS_t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_HLT_F_t.Focus();
                maskedTextBox_HLT_F_t.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_RTC_FN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ring RTC_FN, RTC_GS, RTP; the Tdisco, T_62BF, T_BA and reg86 fields also send Enter
            // to RTC_FN and so lead into this ring.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_GS.Focus();
                maskedTextBox_RTC_GS.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_RTC_GS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTP.Focus();
                maskedTextBox_RTP.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_RTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_reg83_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ring reg83, reg84, reg85 and back to reg83.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_reg84.Focus();
                maskedTextBox_reg84.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_reg84_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_reg85.Focus();
                maskedTextBox_reg85.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_reg85_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_reg83.Focus();
                maskedTextBox_reg83.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_Tdisco_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter here jumps to maskedTextBox_RTC_FN rather than to a nearby field.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        //------------------------
        private void comboBox_Tipo_27_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // comboBox_Tipo_27_0 and maskedTextBox_reg87 pass focus back and forth; on a combo box
            // SelectAll selects only its editable text.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_reg87.Focus();
                maskedTextBox_reg87.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_reg87_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                comboBox_Tipo_27_0.Focus();
                comboBox_Tipo_27_0.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_T_62BF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_T_BA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_reg86_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_RTC_FN.Focus();
                maskedTextBox_RTC_FN.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_VST_78_KeyPress(object sender, KeyPressEventArgs e)
        {
            // VST_78 and BLV_78 pass focus to each other on Enter.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_BLV_78.Focus();
                maskedTextBox_BLV_78.SelectAll();
            }
        }
        //------------------------
        private void maskedTextBox_BLV_78_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_VST_78.Focus();
                maskedTextBox_VST_78.SelectAll();
            }
        }
//------------------------
        private void maskedTextBox_BLV_df_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Joins the frequency chain at F_DF_DT_SUB_1.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_F_DF_DT_SUB_1.Focus();
                maskedTextBox_F_DF_DT_SUB_1.SelectAll();
            }
        }
        //------------------------
        private void comboBox_Fnomimal_KeyPress(object sender, KeyPressEventArgs e)
        {
			// Start of a one-way chain: Fnomimal, F_filtro, Banda_freq_bf, Banda_freq_t, then the
			// SUB_1 and SUB_2 fields and the SOBRE fields, ending at F_DF_DT_SOBRE.
			if (e.KeyChar == '\r')
			{
					comboBox_F_filtro.Focus();
					comboBox_F_filtro.SelectAll();
			}
        }
//------------------------
        private void comboBox_F_filtro_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_Banda_freq_bf.Focus();
					maskedTextBox_Banda_freq_bf.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_Banda_freq_bf_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_Banda_freq_t.Focus();
					maskedTextBox_Banda_freq_t.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_Banda_freq_t_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_F_SUB_1.Focus();
					maskedTextBox_F_F_SUB_1.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_F_SUB_1_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_T_SUB_1.Focus();
					maskedTextBox_F_T_SUB_1.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_T_SUB_1_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					// F_DF_DT_SUB_1 is reached from both F_T_SUB_1 and BLV_df.
					maskedTextBox_F_DF_DT_SUB_1.Focus();
					maskedTextBox_F_DF_DT_SUB_1.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_DF_DT_SUB_1_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_F_SUB_2.Focus();
					maskedTextBox_F_F_SUB_2.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_F_SUB_2_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_T_SUB_2.Focus();
					maskedTextBox_F_T_SUB_2.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_T_SUB_2_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_DF_DT_SUB_2.Focus();
					maskedTextBox_F_DF_DT_SUB_2.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_F_SUB_3_KeyPress(object sender, KeyPressEventArgs e)
        {
			// F_F_SUB_3 and F_T_SUB_3 only pass focus to each other and are not linked into the
			// main frequency chain.
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_T_SUB_3.Focus();
					maskedTextBox_F_T_SUB_3.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_T_SUB_3_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_F_SUB_3.Focus();
					maskedTextBox_F_F_SUB_3.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_DF_DT_SUB_2_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_F_SOBRE.Focus();
					maskedTextBox_F_F_SOBRE.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_F_SOBRE_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					maskedTextBox_F_T_SOBRE.Focus();
					maskedTextBox_F_T_SOBRE.SelectAll();
			}
        }
//------------------------
        private void maskedTextBox_F_T_SOBRE_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
					// Last step of the chain that starts at comboBox_Fnomimal.
					maskedTextBox_F_DF_DT_SOBRE.Focus();
					maskedTextBox_F_DF_DT_SOBRE.SelectAll();
			}
        }
        //------------------------
        
	}// fim do public partial class
} // fim do namespace "Microsoft.Samples.SerialTest"
