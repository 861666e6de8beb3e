/*
 * Handles identifying the relay and then running the command the operator asked for, using Modbus
 * over a serial port. A button or checkbox handler first sets a pending flag, then calls
 * ler_tipo_versao_click, which opens the port, sets the shared modbus object to read the
 * type/version registers, disables the buttons and starts timerMain. Once the identifier is in
 * tipo_versao, update_tipo_versao checks it against the selected product. If it matches, the
 * method adjusts the schedule-related controls to the firmware version and runs the first pending
 * action in a fixed priority order. If it does not match, it ends communication and reports the
 * mismatch. relogio_view formats the relay clock held in buffer_rel into the date/time label and,
 * on request, into the clock edit boxes.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox checkBox1039;
        private System.Windows.Forms.CheckBox checkBox1040;
        private System.Windows.Forms.CheckBox checkBox1041;
        private System.Windows.Forms.CheckBox checkBox1042;
        private System.Windows.Forms.CheckBox checkBox1043;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_E_BLQ_46;
        private System.Windows.Forms.Label label621;
        private System.Windows.Forms.Panel panel235;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TabPage tabPage_horario;
        private System.Windows.Forms.GroupBox groupBox171;
        private System.Windows.Forms.CheckBox checkBox8;
        /// <summary>
        /// Modbus holding-register start addresses that the form reads and writes;
        /// INICIO_REGISTROS_TIPO_VERSAO is the one this file uses directly.
        /// </summary>
        public const int INICIO_REGISTROS_SET4 = 500;
        public const int INICIO_REGISTROS_SET3 = 400;
        public const int INICIO_REGISTROS_HORARIO = 863;
        public const int INICIO_REGISTROS_RELOGIO_DNP = 754;
        public const int INICIO_REGISTROS_CALIB = 674;
        public const int INICIO_REGISTROS_GANHOS_OSCILO = 678;
        public const int INICIO_REGISTRO_ATIVAR_CALIB = 611;
        public const int INICIO_REGISTRO_ATIVAR_DEFAULT = 612;
        public const int REGISTRO_SENHA_DIGITADA = 799;
        public const int REGISTRO_OSCILO_READ = 796;
        /// <summary>
        /// Evaluates to 19000 + 2752 + 2 = 21754.
        /// </summary>
        public const int REGISTRO_CLOCK_PERFIL = 19000 + 2752 + 2;
        /// <summary>
        /// Standard Modbus function codes: 3 reads holding registers and 6 writes one register; the
        /// coil commands below use code 5 (write single coil) as a literal.
        /// </summary>
        public const byte READ_HOLDING_REGISTERS = 3;
        public const byte WRITE_SINGLE_REGISTER = 6;
        /// <summary>
        /// The identification read starts here: 136 splits into high byte 0 and low byte 136 in the
        /// request frame built by ler_tipo_versao.
        /// </summary>
        public const int INICIO_REGISTROS_TIPO_VERSAO = 136;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_endereco_comp;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label299;
        private System.Windows.Forms.Label label300;
        private System.Windows.Forms.TabPage tabPage_termo;
        private System.Windows.Forms.Label label_data_hora;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Ano;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Minuto;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Hora;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Mes;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Segundo;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Dia;

        /// <summary>
        /// Compared in update_tipo_versao, where "" selects the plain product rows of the
        /// acceptance table and "VCR" selects the VCR rows.
        /// </summary>
        public string SelecaoProduto_IO = "";
        /// <summary>
        /// When equal to "IT", only the two 6000-5 rows marked for it can accept the identifier;
        /// every other row requires it to differ from "IT".
        /// </summary>
        public string ImagemTermica = "";
        /// <summary>
        /// Any non-empty value makes update_tipo_versao accept the relay without checking the
        /// identifier.
        /// </summary>
        public string ArquivoTeste = "";
        public string path_ini = "";
        public string path_20a80_default, path_72a250_default, path_20a80_V4_default, path_72a250_V4_default, path_20a80_V5_default, path_72a250_V5_default;
        public string path_20a80_400V_V6_default, path_72a250_400V_V6_default, path_20a80_400V_V7_8_9_default, path_72a250_400V_V7_8_9_default;
        public string path_72a250_400V_V10_11_12_default, path_72a250_5A_V10_11_12_default;
        public string path_oscilo1, path_oscilo_v3, path_eventos1, path_eventos_v3, path_perfil1, path_perfil_v3;
        public bool aceito = false;
        public bool enable_49 = false;
        public bool urp6000 = false;
        public bool executa_validacao = false;
        public bool prog_e_nao_perguntar_novamente = false;
        public string tmp_string_12 = "";
        public int temp_point;
        private int index;
        private int ponto_realocado = 0;
        private bool blink = false;
        private int read_timeout;
        private int tempo_termo_de_responsabilidade = 0;
        /// <summary>
        /// Two-digit labels "01".."16" and "01".."80", ready to load as combo box items.
        /// </summary>
        public object[] ComboBox_seleciona_oscilo_16 = { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16" };
        public object[] ComboBox_seleciona_oscilo_80 = {
            "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "15", "16",
            "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32",
            "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48",
            "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "60", "61", "62", "63", "64",
            "65", "66", "67", "68", "69", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79", "80"
        };
        /// <summary>
        /// update_tipo_versao copies only the first nine characters of this string, byte by byte,
        /// into Arquivo_Versao_text.
        /// </summary>
        public string Versao_text = "6100-5194V3-5.00.5";
        public const string Produto_text_5500_1 = "URP5500-1";
        public const string Produto_text_5500_5 = "URP5500-5";
        public const string Produto_text_6000_1 = "URP6000-1";
        public const string Produto_text_6000_5 = "URP6000-5";
        public const string Produto_text_6100_5 = "URP6100-5";
        public const string Produto_text_6402_5 = "URP6402-5";
        public const string Produto_text_VCR5500_1 = "VCR5500-1";
        public const string Produto_text_VCR5500_5 = "VCR5500-5";
        public const string Copyright_text = "Software de demonstração de domínio público (cópia permitida).";
        /// <summary>
        /// Appended to the "Identificador não corresponde ao" message when the identifier check
        /// fails.
        /// </summary>
        public string Produto_text = " Rel";

        /// <summary>
        /// While true, update_tipo_versao does not overwrite the message box with the
        /// programming-screen text, so an earlier password message stays visible.
        /// </summary>
        public bool senha_errada = false;
        /// <summary>
        /// Pending-action flags. Each handler sets one before starting the identification read, and
        /// update_tipo_versao checks them in a fixed order once the relay is accepted.
        /// </summary>
        public bool write_TAG    = false;
        public bool write_serie   = false;
        public bool write_senha   = false;
        public bool write_entrar_calib  = false;
        public bool write_default = false;
        public bool gravar_pre_leitura_tipo_versao = false;
        public bool lendo_data_time_perfil = false;
        public bool lendo_historico_prog = false;
        public bool medidas_pre_leitura_config = false;
        /// <summary>
        /// The number in each coil flag's name is the Modbus coil address its _click method writes,
        /// e.g. coil_56 leads to address 56.
        /// </summary>
        public bool coil_40_pre_leitura_tipo_versao = false;
        public bool coil_41_pre_leitura_tipo_versao = false;
        public bool coil_42_pre_leitura_tipo_versao = false;
        public bool coil_43_pre_leitura_tipo_versao = false;
        public bool coil_44_pre_leitura_tipo_versao = false;
        public bool coil_48_pre_leitura_tipo_versao = false;
        public bool coil_53_pre_leitura_tipo_versao = false;
        public bool coil_54_pre_leitura_tipo_versao = false;
        public bool coil_55_pre_leitura_tipo_versao = false;
        public bool coil_56_pre_leitura_tipo_versao = false;
        public bool coil_57_pre_leitura_tipo_versao = false;
        public bool coil_58_pre_leitura_tipo_versao = false;
        public bool coil_59_pre_leitura_tipo_versao = false;
        public bool coil_60_pre_leitura_tipo_versao = false;
        public bool coil_61_pre_leitura_tipo_versao = false;
        public string space_string0 = "";
        public string space_string1 = "";
        public string space_string2 = "";
        public string data_txt = "";
        /// <summary>
        /// Nine bytes, one per character taken from Versao_text.
        /// </summary>
        public byte[] Arquivo_Versao_text = new byte[9];
        private int tentativas_tela     = 0;
        private int numero_da_leitura;
        public long time_tic_dnp_old = 0;
        public long time_tic_dnp_delta, time_tic_dnp_horas, time_tic_dnp_minutos, time_tic_dnp_segundos, time_tic_dnp_mili_segundos;
        public float modulo_IA, modulo_IB, modulo_IC, modulo_ID, modulo_IN, modulo_VA, modulo_VB, modulo_VC, modulo_VAs;
        public float angulo_IA, angulo_IB, angulo_IC, angulo_ID, angulo_IN, angulo_VA, angulo_VB, angulo_VC, angulo_VAs;
        public float modulo_I0, modulo_I1, modulo_I2, modulo_V0, modulo_V1, modulo_V2;
        public float angulo_I0, angulo_I1, angulo_I2, angulo_V0, angulo_V1, angulo_V2;
        public long time_tic_dnp_new = 0;
        /// <summary>
        /// When set, relogio_view also copies the raw clock fields into the
        /// year/month/day/hour/minute/second edit boxes.
        /// </summary>
        public bool gravar_relogio_sistema = false;
        /// <summary>
        /// Stays null until OpenPort creates it; ler_tipo_versao_click keeps calling OpenPort until
        /// this is non-null and open.
        /// </summary>
        public Serial_modbus modbus = null;

        /// <summary>
        /// Formats the relay clock from time_tic_dnp into label_data_hora and data_txt. Fields are
        /// read from buffer_rel after TIME_DNP_PARA_HEX, used as index 0 = years since 2000, 1 =
        /// month, 2 = day, 3 = hour, 4 = minute, 5 = second.
        /// </summary>
        private void relogio_view()
        {

            //
            // se "time_tic_dnp > 1/1/2000"
            // e "time_tic_dnp < 1/1/2069"
            // então continuar (atribuição de data e hora)
            //
            if ((time_tic_dnp / 1000 > 946684800) && (time_tic_dnp / 1000 < 3124224000))
            {
                // time_tic_dnp is in milliseconds, hence the division by 1000 before comparing
                // with the Unix-second bounds above.
                time_tic_dnp_new = time_tic_dnp;
                // On the first valid tick, old is seeded with the new value so the two start equal
                // instead of old staying at 0.
                if (time_tic_dnp_old == 0) time_tic_dnp_old = time_tic_dnp_new;
                TIME_DNP_PARA_HEX();

                // A month outside 1..12 matches no case, and tmp_string then keeps whatever text
                // it held before.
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


                // Example: buffer_rel = {24, 3, 5, 9, 7, 30} gives "5 de Março de 2024   " here;
                // the day is not zero-padded in this label.
                label_data_hora.Text = Convert.ToString(buffer_rel[2]) + tmp_string + Convert.ToString(buffer_rel[0] + 2000).ToString() + "   ";

                // Pads day and month to two digits for data_txt, so the same example gives
                // "05/03/2024".
                if (buffer_rel[2] > 9) space_string0 = ""; else space_string0 = "0";
                if (buffer_rel[1] > 9) space_string1 = ""; else space_string1 = "0";
                data_txt = space_string0 + Convert.ToString(buffer_rel[2]) + "/" + space_string1 + Convert.ToString(buffer_rel[1]) + "/" + Convert.ToString(buffer_rel[0] + 2000);

                // Pads hour, minute and second to two digits and appends them, so the example
                // label ends "09:07:30".
                if (buffer_rel[3] > 9) space_string0 = ""; else space_string0 = "0";
                if (buffer_rel[4] > 9) space_string1 = ""; else space_string1 = "0";
                if (buffer_rel[5] > 9) space_string2 = ""; else space_string2 = "0";
                label_data_hora.Text = label_data_hora.Text + space_string0 + Convert.ToString(buffer_rel[3]) + ":" + space_string1 + Convert.ToString(buffer_rel[4]) + ":" + space_string2 + Convert.ToString(buffer_rel[5]);

            }
            else
            {
                // An out-of-range clock only resets the label; data_txt and the buffer_rel fields
                // keep their earlier values.
                label_data_hora.Text = "00/00/00 00:00:00.000";
            }

            // This runs after the range check either way, so the boxes get buffer_rel as it
            // stands, with the year as the raw offset (24, not 2024) and no zero padding.
            if (gravar_relogio_sistema)
            {
                maskedTextBox_Ano.Text     = Convert.ToString(buffer_rel[0]);
                maskedTextBox_Mes.Text     = Convert.ToString(buffer_rel[1]);
                maskedTextBox_Dia.Text     = Convert.ToString(buffer_rel[2]);
                maskedTextBox_Hora.Text    = Convert.ToString(buffer_rel[3]);
                maskedTextBox_Minuto.Text  = Convert.ToString(buffer_rel[4]);
                maskedTextBox_Segundo.Text = Convert.ToString(buffer_rel[5]);
            }

        } // end relogio_view()

        /// <summary>
        /// The four radio handlers only rename the three column labels label300, label299 and
        /// label175 for the chosen quantity; no relay traffic starts here.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            label300.Text = "P.A.  A";
            label299.Text = "P.A.  B";
            label175.Text = "P.A.  C";
        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            label300.Text = "PmaxD A";
            label299.Text = "PmaxD B";
            label175.Text = "PmaxD C";
        }

        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            label300.Text = "PmaxR A";
            label299.Text = "PmaxR B";
            label175.Text = "PmaxR C";
        }

        private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
        {
            label300.Text = "P.A.total";
            label299.Text = "P.R.total";
            label175.Text = "Cos(P)";
        }



        /// <summary>
        /// Does not write the coil at once. It marks coil 56 as pending and starts the
        /// identification read; update_tipo_versao calls checkBox_XB1_CheckedChanged_click only
        /// after the relay is accepted.
        /// </summary>
        private void checkBox_XB1_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_56_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Second stage of the XB1 command: turns off the cyclic checkbox and sets modbus up for a
        /// write-single-coil (function code 5) to coil 56, then re-enables timerMain. crc_ok is
        /// cleared so a reply from an earlier exchange is not taken as valid.
        /// </summary>
        private void checkBox_XB1_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 56;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same two-stage pattern as XB1, for coil 57.
        /// </summary>
        private void checkBox_XB2_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_57_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 57, the same way as the XB1 stage.
        /// </summary>
        private void checkBox_XB2_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 57;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same two-stage pattern, for coil 58.
        /// </summary>
        private void checkBox_XB3_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_58_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 58.
        /// </summary>
        private void checkBox_XB3_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 58;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same two-stage pattern, for coil 59.
        /// </summary>
        private void checkBox_XB4_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_59_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 59.
        /// </summary>
        private void checkBox_XB4_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 59;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same two-stage pattern, for coil 60.
        /// </summary>
        private void checkBox_XB5_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_60_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 60.
        /// </summary>
        private void checkBox_XB5_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 60;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same two-stage pattern, for coil 61.
        /// </summary>
        private void checkBox_XB6_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_61_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 61.
        /// </summary>
        private void checkBox_XB6_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 61;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// RL1 to RL5 follow the same two-stage pattern as the XB checkboxes, mapped to coils 40 to
        /// 44.
        /// </summary>
        private void checkBox_RL1_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_40_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 40.
        /// </summary>
        private void checkBox_RL1_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 40;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 41 as pending behind the identification read.
        /// </summary>
        private void checkBox_RL2_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_41_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 41.
        /// </summary>
        private void checkBox_RL2_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 41;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 42 as pending behind the identification read.
        /// </summary>
        private void checkBox_RL3_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_42_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 42.
        /// </summary>
        private void checkBox_RL3_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 42;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 43 as pending behind the identification read.
        /// </summary>
        private void checkBox_RL4_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_43_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 43.
        /// </summary>
        private void checkBox_RL4_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 43;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 44 as pending behind the identification read.
        /// </summary>
        private void checkBox_RL5_CheckedChanged(object sender, System.EventArgs e)
        {
            coil_44_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 44.
        /// </summary>
        private void checkBox_RL5_CheckedChanged_click()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 44;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// The remote reset goes through the same identification step, with coil 48 as the pending
        /// target.
        /// </summary>
        private void button_reset_remoto_Click(object sender, System.EventArgs e)
        {
            coil_48_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 48; update_tipo_versao calls it when coil_48 is
        /// the first pending flag set.
        /// </summary>
        private void reset_remoto()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 48;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 54 as pending behind the identification read.
        /// </summary>
        private void button_reset_49_Click(object sender, System.EventArgs e)
        {
            coil_54_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 54.
        /// </summary>
        private void reset_49()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 54;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Marks coil 55 as pending behind the identification read.
        /// </summary>
        private void button_reset_66_Click(object sender, System.EventArgs e)
        {
            coil_55_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Queues a function-code-5 write to coil 55.
        /// </summary>
        private void reset_66()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 55;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Starts the identification read that every command in this file waits for. It sets modbus
        /// up to read holding registers from 136 and hands the exchange to timerMain, which is
        /// stopped while the request is being set up.
        /// </summary>
        private void ler_tipo_versao_click()
        {
            // The wait cursor is skipped while a measurement-triggered configuration pre-read is
            // running.
            if (medidas_pre_leitura_config == false)
            {
                this.Cursor = Cursors.WaitCursor;
            }

            try
            {
                // Both retry counters restart at zero so the new exchange gets its full number of
                // attempts.
                tentativas_tela = 0;
                tentativas_counter = 0;
                timerMain.Enabled = false;

                // The loop exits only once a port is open. If OpenPort throws one of the
                // exceptions caught below, control leaves the loop for that handler.
                while (modbus == null || modbus.IsOpen == false)
                    OpenPort();

                modbus.crc_ok = false;
                modbus.function_code = 3;
                modbus.address = INICIO_REGISTROS_TIPO_VERSAO;
                // The read counter is reset so that the identification reply is treated as the
                // first read of this exchange.
                numero_da_leitura = 0;

                // Buttons are disabled only after the port is open; if an exception is caught,
                // they stay as they were and timerMain stays off.
                DisableButton();
                timerMain.Enabled = true;
            }
            catch (IOException)
            {
                // All three catch blocks show the same yellow "COM does not respond" message and
                // restore the normal cursor.
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Yellow;
                Cursor = Cursors.Arrow;
            }
            catch (ObjectDisposedException)
            {
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Yellow;
                Cursor = Cursors.Arrow;
            }
            catch (TimeoutException)
            {
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Yellow;
                Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Builds the 6-byte Modbus request that reads two holding registers starting at
        /// INICIO_REGISTROS_TIPO_VERSAO and passes it to modbus.SendReturnData. Although named
        /// response_message, the array holds the outgoing request.
        /// </summary>
        private void ler_tipo_versao()
        {
            int add;
            byte msb = 0, lsb = 0, function_code = 3;
            byte[] response_message = new byte[6];

            // The slave address comes from the text box. Convert.ToByte throws for empty text,
            // non-numeric text or values outside 0..255, and this method does not catch it.
            rele_address = Convert.ToByte(maskedTextBox_endereco_comp.Text);
            add = INICIO_REGISTROS_TIPO_VERSAO;

            // The register address is split big-endian: 136 gives msb 0 and lsb 136 (0x88).
            msb = (byte)(add / 256);
            lsb = (byte)(add % 256);

            response_message[0] = rele_address;
            response_message[1] = function_code;
            response_message[2] = msb;
            response_message[3] = lsb;
            // Bytes 4 and 5 are the register count, 0x0002, i.e. two registers.
            response_message[4] = 0x00;
            response_message[5] = 2;

            modbus.SendReturnData(function_code, 6, response_message);
        }

        /// <summary>
        /// Checks the identifier read from the relay against the selected product. If it matches,
        /// the method shows or hides the schedule features by firmware version and runs the pending
        /// command; otherwise it ends communication and explains the mismatch.
        /// </summary>
        private void update_tipo_versao()
        {
            // With the current Versao_text, the nine copied characters are "6100-5194"; each char
            // is narrowed to its low byte.
            Arquivo_Versao_text[0] = (byte)Versao_text[0];
            Arquivo_Versao_text[1] = (byte)Versao_text[1];
            Arquivo_Versao_text[2] = (byte)Versao_text[2];
            Arquivo_Versao_text[3] = (byte)Versao_text[3];
            Arquivo_Versao_text[4] = (byte)Versao_text[4];
            Arquivo_Versao_text[5] = (byte)Versao_text[5];
            Arquivo_Versao_text[6] = (byte)Versao_text[6];
            Arquivo_Versao_text[7] = (byte)Versao_text[7];
            Arquivo_Versao_text[8] = (byte)Versao_text[8];

            atualiza_box_tipo_versao();

            indice_do_atributo = 3; // offset do arquivo de controle para tipo
            // The type code is a 16-bit little-endian value from bytes 3 and 4. For example,
            // tipo_versao[3] = 81 and tipo_versao[4] = 1 give 81 + 256 = 337, one of the accepted
            // 6100-5 codes.
            temp_float = tipo_versao[indice_do_atributo] + (tipo_versao[indice_do_atributo+1] * 256);

            // For 6100-5, the version and the "NS" marker can force the code to 0 or 1. Neither
            // value appears in the acceptance table, so the relay is rejected and the message
            // below adds the hint for application v2 or v1.
            if (true == SelecaoProduto.Equals("6100-5") && versao_float != 0 && versao_float > 1.99 && NaoSensivel.Equals("NS"))
                temp_float = 0;

            if (true == SelecaoProduto.Equals("6100-5") && versao_float != 0 && versao_float < 2 && NaoSensivel.Equals(""))
                temp_float = 1;

            // Accepts the relay when a test file is set, or when the (IO variant, product, code,
            // thermal-image flag) combination matches one of the rows; each product has two
            // accepted codes.
            if ((false == ArquivoTeste.Equals("")) ||
                (
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-1") && temp_float == 279 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-1") && temp_float == 287 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-5") && temp_float == 280 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-5") && temp_float == 288 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("5500-1") && temp_float == 271 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("5500-1") && temp_float == 285 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("5500-5") && temp_float == 278 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("5500-5") && temp_float == 286 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6100-1") && temp_float == 336 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6100-1") && temp_float == 334 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6100-5") && temp_float == 337 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6100-5") && temp_float == 335 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("VCR") && true == SelecaoProduto.Equals("5500-5") && temp_float == 301 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("VCR") && true == SelecaoProduto.Equals("5500-5") && temp_float == 302 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("VCR") && true == SelecaoProduto.Equals("5500-1") && temp_float == 305 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("VCR") && true == SelecaoProduto.Equals("5500-1") && temp_float == 306 && false == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-5") && temp_float == 311 && true == ImagemTermica.Equals("IT")) ||
                    (true == SelecaoProduto_IO.Equals("") && true == SelecaoProduto.Equals("6000-5") && temp_float == 310 && true == ImagemTermica.Equals("IT"))
                ))
            {
                // A known version below 10 hides the schedule tab, its tree node and the related
                // block/option controls. A version of 0 falls to the else branch and shows them.
                if (versao_float != 0 && versao_float < 10)
                {
                    // The schedule node is removed by key and re-added before ExcluirNode is
                    // called.
                    treeView1.Nodes.RemoveByKey("Node_Horario");
                    treeView1.Nodes.Add("Node_Horario");
                    ExcluirNode();
                    tabControl1.Controls.Remove(tabPage_horario);
                    groupBox171.Visible = false;
                    label621.Visible = false;
                    maskedTextBox_E_BLQ_46.Visible = false;
                    panel235.Visible = false;
                    checkBox1039.Visible = false;
                    checkBox1040.Visible = false;
                    checkBox1041.Visible = false;
                    checkBox1042.Visible = false;
                    checkBox1043.Visible = false;
                    checkBox8.Visible = false;
                }
                else
                {
                    // Removing before adding keeps exactly one schedule node and one schedule tab;
                    // Remove on an absent tab page does nothing, and Add places the page last.
                    treeView1.Nodes.RemoveByKey("Node_Horario");
                    treeView1.Nodes.Add("Node_Horario", "Node_Horario");

                    tabControl1.Controls.Remove(tabPage_horario);
                    tabControl1.Controls.Add(tabPage_horario);

                    //
                    // desvia a tela para aba selecionada
                    //
                    if (tabControl1.SelectedTab == tabPage_termo)
                    {
                        tabControl1.SelectedTab = tabPage_horario;
                    }

                    groupBox171.Visible = true;

                    label621.Visible = true;
                    label621.Text = "E BLQ 79V";
                    // Relocates the block checkboxes, panel and box into the row at y = 500 when
                    // they are shown for version 10 and above.
                    label621.Location = new System.Drawing.Point(865, 500);
                    maskedTextBox_E_BLQ_46.Visible = true;
                    maskedTextBox_E_BLQ_46.Location = new System.Drawing.Point(829, 500);
                    panel235.Visible = true;
                    panel235.Location = new System.Drawing.Point(96, 508);
                    checkBox1039.Visible = true;
                    checkBox1039.Location = new System.Drawing.Point(246, 500);
                    checkBox1040.Visible = true;
                    checkBox1040.Location = new System.Drawing.Point(206, 500);
                    checkBox1041.Visible = true;
                    checkBox1041.Location = new System.Drawing.Point(166, 500);
                    checkBox1042.Visible = true;
                    checkBox1042.Location = new System.Drawing.Point(126, 500);
                    checkBox1043.Visible = true;
                    checkBox1043.Location = new System.Drawing.Point(86, 500);
                    checkBox8.Visible = true;
                    checkBox8.Location = new System.Drawing.Point(286, 500);
                }

                // Only the first pending flag in this order is handled per identification. Most
                // write flags are cleared before their action runs, while
                // gravar_pre_leitura_tipo_versao, write_calibrar and the coil flags are left set
                // by this method.
                if (lendo_data_time_perfil)
                {
                    lendo_data_time_perfil = false;
                    ler_clock_perfil_Click();
                }
                else if (write_senha)
                {
                    write_senha = false;
                    gravar_senha_digitada_click();
                }
                else if (gravar_pre_leitura_tipo_versao)
                {
                    // Unlike the branches around it, this one leaves its flag set.
                    Ler_Estados_Religador_Click();
                }
                else if (write_TAG)
                {
                    write_TAG = false;
                    gravar_tag();
                }
                else if (write_serie)
                {
                    write_serie = false;
                    gravar_numero_serie();
                }
                else if (write_entrar_calib)
                {
                    write_entrar_calib = false;
                    gravar_entrar_calib();
                }
                else if (write_calibrar)
                {
                    gravar_calibrar();
                }
                else if (write_default)
                {
                    write_default = false;
                    gravar_default();
                }
                else if (coil_40_pre_leitura_tipo_versao)
                {
                    // Each coil branch calls the _click stage that queues the write to that coil
                    // number.
                    checkBox_RL1_CheckedChanged_click();
                }
                else if (coil_41_pre_leitura_tipo_versao)
                {
                    checkBox_RL2_CheckedChanged_click();
                }
                else if (coil_42_pre_leitura_tipo_versao)
                {
                    checkBox_RL3_CheckedChanged_click();
                }
                else if (coil_43_pre_leitura_tipo_versao)
                {
                    checkBox_RL4_CheckedChanged_click();
                }
                else if (coil_44_pre_leitura_tipo_versao)
                {
                    checkBox_RL5_CheckedChanged_click();
                }
                else if (coil_56_pre_leitura_tipo_versao)
                {
                    checkBox_XB1_CheckedChanged_click();
                }
                else if (coil_57_pre_leitura_tipo_versao)
                {
                    checkBox_XB2_CheckedChanged_click();
                }
                else if (coil_58_pre_leitura_tipo_versao)
                {
                    checkBox_XB3_CheckedChanged_click();
                }
                else if (coil_59_pre_leitura_tipo_versao)
                {
                    checkBox_XB4_CheckedChanged_click();
                }
                else if (coil_60_pre_leitura_tipo_versao)
                {
                    checkBox_XB5_CheckedChanged_click();
                }
                else if (coil_61_pre_leitura_tipo_versao)
                {
                    checkBox_XB6_CheckedChanged_click();
                }
                else if (coil_48_pre_leitura_tipo_versao)
                {
                    reset_remoto();
                }
                else if (coil_54_pre_leitura_tipo_versao)
                {
                    reset_49();
                }
                else if (coil_55_pre_leitura_tipo_versao)
                {
                    reset_66();
                }
                else if (coil_53_pre_leitura_tipo_versao)
                {
                    // Coil 53 is dispatched to dispara_oscilo here; no handler in this file sets
                    // coil_53.
                    dispara_oscilo();
                }
                else if (lendo_historico_prog)
                {
                    reset_registro_alteracao_prog_Click();
                }
                else
                {
                    if (false == senha_errada)
                    {
                        textBox_mensagens.Text = "Tela = Programação do relé";
                        textBox_mensagens.BackColor = SystemColors.Window;
                    }
                    ler_config_click();
                }
            }
            else
            {
                // A rejected identifier stops the timer, closes the exchange and moves the user to
                // the measurements tab before the mismatch message is shown.
                timerMain.Enabled = false;
                finalizar_comunicacao();
                tabControl1.SelectedTab = this.tabPage_medicoes;
                textBox_mensagens.Text = "Identificador não corresponde ao " + Produto_text;
                // Codes 0 and 1 come only from the 6100-5 overrides above, so these hints point to
                // the application generation that suits that relay.
                if (temp_float == 0)
                    textBox_mensagens.Text = textBox_mensagens.Text + " *** UTILIZE O APLICATIVO v2 ou superior ***";
                    
                if (temp_float == 1)
                    textBox_mensagens.Text = textBox_mensagens.Text + " *** UTILIZE O APLICATIVO v1 ***";
            }

        }// fim ler_tipo_versao
    }
}
