/*
 * Reads a relay's configuration over Modbus as a fixed chain of register blocks and adapts the
 * form to the device type and firmware version it reports. Each ler_*_Click method enables
 * timerMain and stores function code 3 and a block's start address in modbus. The matching
 * request_* method builds the six-byte read frame for that same address. Each update_* method
 * stops the timer and arms the next block, in the order general 1, inputs/outputs, set 1 to set 4,
 * optionally the time block, then general 2. view_geral renders every block and starts whichever
 * follow-up operation is pending, and atualiza_box_tipo_versao shows or hides version- and
 * product-specific controls from the decoded type and version.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SerialURP;
using SerialURP.Properties;
using System.Windows.Forms.DataVisualization.Charting;
using static SerialURP.rtfCode;
using System.Data.Common;
using System.Windows.Forms.VisualStyles;

namespace Microsoft.Samples.SerialTest
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{


        /// <summary>
        /// Decodes the type and version bytes held in tipo_versao into tipo_float and versao_float,
        /// shows them with S and V prefixes on both the measurements and configuration tabs, and
        /// then sets control visibility by version, product (SelecaoProduto) and ImagemTermica.
        /// Each visibility block sets its controls in both directions, so calling this again after
        /// a version change reverses the previous layout. The exception is the final product
        /// blocks, which leave the controls alone for products they do not name.
        /// </summary>
        private void atualiza_box_tipo_versao() //vai ser chamado por Reles_tipo_versao(), Reles_ultima_versao(), arquivo_tipo_versao() e ler_tipo_versao_click() 
        {

            // The type is a 16-bit little-endian value in bytes 3 and 4, so low byte first. For
            // example, bytes 20 and 1 give 20 + 1*256 = 276, and the box then shows "S" followed
            // by the text convert_data_to_string leaves in tmp_string.
            indice_do_atributo = 3; temp_float = (float)tipo_versao[indice_do_atributo] + ((float)tipo_versao[indice_do_atributo + 1]) * 256; convert_data_to_string(temp_float);
            textBox_Identificador_MEDICOES.Text = 'S' + tmp_string;
            textBox_Identificador_CONFIG.Text = textBox_Identificador_MEDICOES.Text;
            tipo_float = temp_float;

            // The version is the integer part in byte 5 plus byte 6 as hundredths. For example,
            // bytes 9 and 56 give 9 + 56/100 = 9.56, which every version threshold below compares
            // against.
            indice_do_atributo = 5; versao_float = ((float)tipo_versao[indice_do_atributo] + ((float)tipo_versao[indice_do_atributo + 1]) / 100);
            convert_data_to_string(versao_float);
            textBox_Versao_MEDICOES.Text = 'V' + tmp_string;

            textBox_Versao_CONFIG.Text = textBox_Versao_MEDICOES.Text;

            // se a versão mudou em relação à antiga da tela (foi 9.40-9.41-9.42-9.99-2.99-3.41-4.99-6.99 ou foi 9.x ou 2.. ou 3.37+ ou 4.3+ ou 5.99 ou 6.3+ e vai para 9.x ou 2.. ou 3.37+ ou 4.3+ ou 5.99 ou 6.3+) //executa_validacao=true no final de disable_fields_not_selected()
            if (((((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f)) && versao_float_em_tela <= 4.99f || 
                versao_float_em_tela > 4.99f && versao_float_em_tela < 6.99f && versao_float <= 4.99f
                ) && versao_float_em_tela > 0f)
            {
                // This is reached when the relay moves between version families relative to
                // versao_float_em_tela. One case is a screen at 4.99 or below and a new version
                // above 9.42 but not 9.99, such as 4.50 to 9.50. The other is a screen between
                // 4.99 and 6.99 and a new version of 4.99 or below, such as 6.00 to 3.40. A screen
                // version of 0 never triggers it. The flag is raised only around these
                // ValidateText calls.
                executa_validacao = true;
                maskedTextBox_reg84.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_BLV_78.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_BLV_dF.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg188.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg190.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg196.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg192.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg194.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg215.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_reg157.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_BandaVF.ValidateText(); //IREV/IBFOT-01
                maskedTextBox_BandaVN.ValidateText(); //IREV/IBFOT-01
                // Lowered right after the last forced validation, so that later edits by the user
                // run with the flag false again.
                executa_validacao = false;
            }

            // These thermal-image controls are only touched when ImagemTermica is "IT". For other
            // values they keep whatever visibility they already had.
            if (ImagemTermica == "IT")
            {
                // Uses a half-open range: 3.30 shows the controls, while 5.99 and above hide them.
                if (versao_float >= 3.30f && versao_float < 5.99f)
                {
                    checkBox826.Visible = true;
                    label1421.Visible = true;
                    label1422.Visible = true;
                }
                else
                {
                    checkBox826.Visible = false;
                    label1421.Visible = false;
                    label1422.Visible = false;
                }

                //check falha diferencial ativa desativa group 5.99/4.30                     14fev2025: uso versao_float, tanto para config como para on-line
                if (versao_float > 4.30f && versao_float < 5.99f)
                    groupBox145.Visible = true;
                else
                    groupBox145.Visible = false;
            }

            // Both bounds are strict, so exactly 9.42 and exactly 9.99 hide the pre-fault field,
            // while 9.50 and 10.00 show it.
            if (versao_float > 9.42f && versao_float < 9.99f || versao_float > 9.99f)
            {
                maskedTextBox_PreFalta.Visible = true;
                label1143.Visible = true;
            }
            else
            {
                maskedTextBox_PreFalta.Visible = false;
                label1143.Visible = false;
            }

            // Versions below 9.55 hide this field, and 9.55 and above show it.
            if (versao_float < 9.55f)
            {
                maskedTextBox59.Visible = false;
                checkBox9.Visible = false;
                label202.Visible = false;
            }
            else
            {
                maskedTextBox59.Visible = true;
                checkBox9.Visible = true;
                label202.Visible = true;
            }

            //mostra set4 e ciclo 1-4
            if (versao_float < 2.28f || versao_float > 2.99f && versao_float < 3.28f) //apaga set4, geral2.32 e ciclo 1-4
            {
                // Hides the set 4, general 2 and cycle 1 to 4 columns for versions below 2.28 or
                // strictly between 2.99 and 3.28. For example, 2.10 and 3.10 hide them, while
                // 2.50, 2.99, 3.28 and 9.x show them.
                maskedTextBox41.Visible = false; maskedTextBox42.Visible = false; maskedTextBox43.Visible = false;
                maskedTextBox44.Visible = false; maskedTextBox45.Visible = false;
                maskedTextBox17.Visible = false; maskedTextBox16.Visible = false;
                maskedTextBox34.Visible = false; maskedTextBox40.Visible = false;
                maskedTextBox33.Visible = false; maskedTextBox39.Visible = false;
                maskedTextBox31.Visible = false; maskedTextBox36.Visible = false;
                maskedTextBox8.Visible = false; maskedTextBox35.Visible = false;
                maskedTextBox24.Visible = false;
                label1401.Visible = false; label1402.Visible = false; label1403.Visible = false;
                label1404.Visible = false; label1405.Visible = false;

                panel187.Visible = false; panel188.Visible = false; panel189.Visible = false;
                panel195.Visible = false; panel196.Visible = false;

                checkBox252.Visible = false; checkBox251.Visible = false; checkBox248.Visible = false;
                checkBox221.Visible = false; checkBox219.Visible = false; checkBox218.Visible = false;

                //set4
                checkBox259.Visible = false; checkBox258.Visible = false; checkBox257.Visible = false; checkBox256.Visible = false;
                checkBox255.Visible = false; checkBox254.Visible = false;
                //geral2-32
                checkBox266.Visible = false; checkBox265.Visible = false; checkBox264.Visible = false; checkBox263.Visible = false;
                checkBox262.Visible = false; checkBox261.Visible = false;
                //ciclo1-4
                checkBox801.Visible = false; checkBox800.Visible = false; checkBox797.Visible = false;
                checkBox754.Visible = false; checkBox269.Visible = false; checkBox268.Visible = false;
                checkBox823.Visible = false; checkBox822.Visible = false; checkBox821.Visible = false; checkBox820.Visible = false;
                //CHK_VCOMPLETO_ESCOPO (V)
                checkBox804.Visible = false; checkBox803.Visible = false;

                //V[12]-01
                label1390.Visible = false; label1383.Visible = false;
                //Yst-01
                label266.Visible = false; label1400.Visible = false;
                //3w
                label302.Visible = false; label1399.Visible = false;
                //yst2
                label305.Visible = false; label1398.Visible = false;
                //A,B,C-01
                label1377.Visible = false; label1397.Visible = false;
                //ext-??
                label1391.Visible = false;

                // Only this branch rewrites these three captions. The other branch leaves the
                // captions as they are.
                label309.Text = "F>>  fp"; label306.Text = "F>>  t"; label1392.Text = ">> dF/dt";
            }
            else
            {
                // In the visible branch, checkBox219, 218, 255, 254, 262, 261, 269, 268, 804 and
                // 803 are only made visible under the product conditions below. Otherwise they
                // keep their previous state.
                maskedTextBox41.Visible = true; maskedTextBox42.Visible = true; maskedTextBox43.Visible = true;
                maskedTextBox44.Visible = true; maskedTextBox45.Visible = true;
                maskedTextBox17.Visible = true; maskedTextBox16.Visible = true;
                maskedTextBox34.Visible = true; maskedTextBox40.Visible = true;
                maskedTextBox33.Visible = true; maskedTextBox39.Visible = true;
                maskedTextBox31.Visible = true; maskedTextBox36.Visible = true;
                maskedTextBox8.Visible = true; maskedTextBox35.Visible = true;
                maskedTextBox24.Visible = true;
                label1401.Visible = true; label1402.Visible = true; label1403.Visible = true;
                label1404.Visible = true; label1405.Visible = true;

                panel187.Visible = true; panel188.Visible = true; panel189.Visible = true;
                panel195.Visible = true; panel196.Visible = true;

                checkBox252.Visible = true; checkBox251.Visible = true; checkBox248.Visible = true;
                checkBox221.Visible = true;

                // The first column of optional checkboxes appears only when the form is not in
                // "IT" mode.
                if (ImagemTermica != "IT")
                {   //13fev2025: IREV/IBFOT
                    checkBox219.Visible = true;

                    //set4
                    checkBox255.Visible = true;
                    //geral2-32
                    checkBox262.Visible = true;
                    //ciclo1-4
                    checkBox269.Visible = true;
                    //CHK_VCOMPLETO_ESCOPO (V)
                    checkBox804.Visible = true;

                    // The second column additionally requires product 5500-1 or 5500-5.
                    if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                    {
                        checkBox218.Visible = true;
                        //set4
                        checkBox254.Visible = true;
                        //geral2-32
                        checkBox261.Visible = true;
                        //ciclo1-4
                        checkBox268.Visible = true;
                        //CHK_VCOMPLETO_ESCOPO (V)
                        checkBox803.Visible = true;
                    }
                }
                //set4
                checkBox259.Visible = true; checkBox258.Visible = true; checkBox257.Visible = true; checkBox256.Visible = true;
                //geral2-32
                checkBox266.Visible = true; checkBox265.Visible = true; checkBox264.Visible = true; checkBox263.Visible = true;
                //ciclo1-4
                checkBox801.Visible = true; checkBox800.Visible = true; checkBox797.Visible = true;
                checkBox754.Visible = true;
                checkBox823.Visible = true; checkBox822.Visible = true; checkBox821.Visible = true; checkBox820.Visible = true;
                //V[12]-01
                label1390.Visible = true; label1383.Visible = true;
                //Yst-01
                label266.Visible = true; label1400.Visible = true;
                //3w
                label302.Visible = true; label1399.Visible = true;
                //yst2
                label305.Visible = true; label1398.Visible = true;
                //A,B,C-01
                label1377.Visible = true;
                label1397.Visible = true;
                label1391.Visible = true;
            }

            // Only product 6100-5 uses the version gate for the element 37 fields.
            if (SelecaoProduto == "6100-5")
            {
                // Versions below 9.56 hide the element 37 inputs, lists, oscillography triggers
                // and group 83.
                if (versao_float < 9.56f) //campo somente para versao 9.56+
                {
                    checkBox_REG_HAB_37.Visible = false;
                    panel6.Visible = false; panel27.Visible = false;
                    label583.Visible = false; label1443.Visible = false;
                    //list 32+37
                    checkBox272.Visible = false; checkBox291.Visible = false; checkBox310.Visible = false;
                    checkBox329.Visible = false; checkBox348.Visible = false; checkBox367.Visible = false;
                    checkBox825.Visible = false;
                    //H72 37 e 46
                    checkBox958.Visible = false; checkBox959.Visible = false; checkBox960.Visible = false; checkBox961.Visible = false;
                    checkBox962.Visible = false; checkBox963.Visible = false; checkBox964.Visible = false;
                    //100%
                    checkBox962.Visible = false;
                    panel72.Visible = false;
                    label707.Visible = false;
                    maskedTextBox_ELBLQ_37.Visible = false;
                    maskedTextBox_EHBLQ_37.Visible = false;
                    checkBox_PartOscH_S37.Visible = false;
                    checkBox_TripOscH_S37.Visible = false;
                    checkBox1008.Visible = false; checkBox1009.Visible = false; checkBox1010.Visible = false; checkBox1011.Visible = false;
                    checkBox1012.Visible = false; checkBox1013.Visible = false; checkBox1014.Visible = false; checkBox1015.Visible = false;
                    checkBox1016.Visible = false; checkBox1017.Visible = false; checkBox1018.Visible = false; checkBox1019.Visible = false;
                    checkBox1020.Visible = false; checkBox1021.Visible = false;
                    maskedTextBox60.Visible = false;
                    maskedTextBox61.Visible = false;
                    checkBox_PartOscH_S37_46.Visible = false;
                    checkBox_TripOscH_S37_46.Visible = false;
                    //spi 37
                    groupBox83.Visible = false;
                    checkBox_set1_DF1_nd.Visible = false;
                    checkBox_set1_DF2_nd.Visible = false;
                    checkBox_set1_DN1_nd.Visible = false;
                    checkBox_set1_DN2_nd.Visible = false;
                    label205.Visible = false;
                    label209.Visible = false;
                    label243.Visible = false;
                    label270.Visible = false;

                }
                else
                {
                    // The hiding branch covers checkBox958, 1008, 1009, 1015, 1016 and the two
                    // _S37_46 checkboxes, but this branch does not show them again.
                    checkBox_REG_HAB_37.Visible = true;
                    label583.Visible = true; label1443.Visible = true;

                    checkBox272.Visible = true; checkBox291.Visible = true; checkBox310.Visible = true;
                    checkBox329.Visible = true; checkBox348.Visible = true; checkBox367.Visible = true;
                    checkBox825.Visible = true;
                    //H72 37 e 46
                    checkBox959.Visible = true; checkBox960.Visible = true; checkBox961.Visible = true;
                    checkBox962.Visible = true; checkBox963.Visible = true; checkBox964.Visible = true;
                    checkBox962.Visible = true;
                    panel72.Visible = true;
                    label707.Visible = true;
                    maskedTextBox_ELBLQ_37.Visible = true;
                    maskedTextBox_EHBLQ_37.Visible = true;
                    checkBox_PartOscH_S37.Visible = true;
                    checkBox_TripOscH_S37.Visible = true;
                    checkBox1010.Visible = true; checkBox1011.Visible = true;
                    checkBox1012.Visible = true; checkBox1013.Visible = true; checkBox1014.Visible = true;
                    checkBox1017.Visible = true; checkBox1018.Visible = true; checkBox1019.Visible = true;
                    checkBox1020.Visible = true; checkBox1021.Visible = true;
                    maskedTextBox60.Visible = true;
                    maskedTextBox61.Visible = true;
                    //spi 37
                    groupBox83.Visible = true;
                    checkBox_set1_DF1_nd.Visible = true;
                    checkBox_set1_DF2_nd.Visible = true;
                    checkBox_set1_DN1_nd.Visible = true;
                    checkBox_set1_DN2_nd.Visible = true;
                    label205.Visible = true;
                    label209.Visible = true;
                    label243.Visible = true;
                    label270.Visible = true;

                    panel6.Visible = true; panel27.Visible = true;
                    // The binary-inputs button caption is only set here, once the 9.56+ fields are
                    // shown for 6100-5.
                    button_BINARIAS_B.Text = "Binárias\r\nGS 46+37 32\r\n  25  2H";
                }
            }

            // For 6100-1 and 6100-5 the h55 and h56 groups are always hidden, whatever the
            // version.
            if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
            {
                //h56 - 9.53
                panel206.Visible = false;
                label1439.Visible = false;
                maskedTextBox56.Visible = false;
                checkBox974.Visible = false;
                checkBox975.Visible = false;
                checkBox976.Visible = false;
                checkBox977.Visible = false;
                checkBox978.Visible = false;
                //h55
                panel205.Visible = false;
                label1435.Visible = false;
                maskedTextBox55.Visible = false;
                checkBox951.Visible = false;
                checkBox956.Visible = false;
                checkBox957.Visible = false;
                checkBox972.Visible = false;
                checkBox973.Visible = false;
            }

            // For 6000-1 and 6000-5 the same groups are always shown. Any other product leaves
            // them as they were.
            if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
            {
                //h56 - 9.53
                panel206.Visible = true;
                label1439.Visible = true;
                maskedTextBox56.Visible = true;
                checkBox974.Visible = true;
                checkBox975.Visible = true;
                checkBox976.Visible = true;
                checkBox977.Visible = true;
                checkBox978.Visible = true;
                //h55
                panel205.Visible = true;
                label1435.Visible = true;
                maskedTextBox55.Visible = true;
                checkBox951.Visible = true;
                checkBox956.Visible = true;
                checkBox957.Visible = true;
                checkBox972.Visible = true;
                checkBox973.Visible = true;
            }

            //atualiza tooltip do menu ferramentas
            tooltip_validation_checked();
        }

        /// <summary>
        /// The password button does not write anything directly. It starts the type and version
        /// read, and the configuration reads follow from there.
        /// </summary>
        private void button_enviar_senha_Click(object sender, System.EventArgs e)
        {
            // Further reads are chained from update_geral1.
            ler_tipo_versao_click();
            //os processos de leitura estão dentro de update_geral1()
        }

        /// <summary>
        /// Arms a Modbus function 6 (write single register) at REGISTRO_SENHA_DIGITADA.
        /// gravar_senha_digitada reads modbus.address back, so this method must run before it.
        /// </summary>
        private void gravar_senha_digitada_click()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 6;
            modbus.address = REGISTRO_SENHA_DIGITADA;
        }

        /// <summary>
        /// Builds the six-byte write-single-register frame: relay address, function code, register
        /// address high and low, then the password value high and low.
        /// </summary>
        private void gravar_senha_digitada()
        {
            // 1234 is the value that gets sent when the typed text cannot be parsed.
            int temp_int = 1234, posicao;
            byte MSB = 0, LSB = 0;
            byte[] buffer = new byte[270];
            byte numero_de_bytes_a_enviar = 6;

            try
            {
                // Convert.ToInt16 throws FormatException for non-numeric text and
                // OverflowException for values outside -32768..32767.
                temp_int = Convert.ToInt16(maskedTextBox_PrgSenha.Text);
            }
            catch (FormatException)
            {
                // Only the text box is reset here. temp_int still holds its initial 1234, so the
                // frame carries 1234 as well.
                maskedTextBox_PrgSenha.Text = "1234";
            }
            catch (OverflowException)
            {
                maskedTextBox_PrgSenha.Text = "1234";
            }

            // Splits the register address into big-endian bytes. For example, 300 gives 300/256 =
            // 1 and 300%256 = 44.
            posicao = modbus.address;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = modbus.function_code;
            buffer[2] = MSB;
            buffer[3] = LSB;
            // The value is sent big-endian. For example, 4321 gives 16 (4321/256) and 225
            // (4321%256), and 16*256 + 225 = 4321.
            buffer[4] = (byte)(temp_int / 256);
            buffer[5] = (byte)(temp_int % 256);

            //Send data to serial port
            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Arms a read of holding registers at INICIO_REGISTROS_BANDEIROLAS, the block whose first
        /// register carries the wrong-password flag that check_senha tests.
        /// </summary>
        private void ler_coil_senha_esta_errada_Click()
        {   //18jan2025: invertido para registro 3 pois coils não tem byte 128
            timerMain.Enabled = true;
            this.Cursor = Cursors.Arrow;
            modbus.crc_ok = false;

            // The existing comment gives the reason for using function 3 here.
            modbus.function_code = 3; //read holding
            modbus.address = INICIO_REGISTROS_BANDEIROLAS;
        }

        /// <summary>
        /// Builds a read frame for one register at INICIO_REGISTROS_BANDEIROLAS.
        /// </summary>
        private void read_coil_0_15()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_BANDEIROLAS;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            // Byte 1 is the Modbus function code, and the value 3 stored in
            // numero_de_bytes_a_enviar is the read-holding-registers code.
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            // Bytes 4 and 5 are the register count, big-endian, here 0 and 1, so one register.
            buffer[4] = 0;
            buffer[5] = 1;

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Tests bit 7 of receiveBuffer[3]. In a Modbus read-holding-registers reply, byte 3 is the
        /// high byte of the first register, so this is bit 15 of that register. A set bit marks the
        /// form as blocked and flags the on-screen configuration as possibly not matching the
        /// relay. A clear bit marks it as released. Either way the method ends by calling
        /// update_tipo_versao.
        /// </summary>
        private void check_senha()
        {
            //byte [128]  = 1 (password wrong)
            if ((byte)(modbus.receiveBuffer[3] & 128) == 128)
            {
                button_senha_key.BackColor = Color.Red;
                label847.Text = "BLOQUEADO";
                senha_errada = true;
                textBox_mensagens.Text = "PROGRAMAÇÃO/ATUAÇÃO BLOQUEADOS POR SENHA (Programação em tela pode não corresponder ao relé)";
                textBox_mensagens.BackColor = Color.Gold;
                button_ler_config_icone.BackColor = Color.Gold;
                button_ler_arquivo_config.BackColor = Color.Gold;
                toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Programação em tela pode não corresponder ao relé");
            }
            else
            {
                button_senha_key.BackColor = Color.Green;
                label847.Text = " LIBERADO";
                // The longer caption is used when password protection is enabled in
                // checkBox_HabSenha.
                if (checkBox_HabSenha.Checked)
                    label847.Text = " LIBERADO\n(10 minutos)";
                senha_errada = false;
            }

            // This runs in both branches, so the type and version handling continues whether or
            // not the password was accepted.
            update_tipo_versao();
        }

        /// <summary>
        /// Reading the configuration from the icon starts with the same type and version read as
        /// the password button.
        /// </summary>
        private void ler_prog_icone_click(object sender, System.EventArgs e)
        {
            ler_tipo_versao_click();
        }
        /// <summary>
        /// Arms the first block read, general 1 at register 0, and resets numero_da_leitura to 0
        /// for the new read sequence.
        /// </summary>
        private void ler_config_click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = 0;
            numero_da_leitura = 0;
        }
        /// <summary>
        /// Requests 110 holding registers starting at register 0. Byte 1 carries function code 3,
        /// and bytes 4 and 5 carry the big-endian count.
        /// </summary>
        private void request_geral1()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            //manter ordem e sem delay (teste feito)
            posicao = 0;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            // The count's high byte stays 0 because 110 fits in one byte.
            buffer[4] = 0;//soma/4
            buffer[5] = 110;
            
            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Stops the timer after general 1 and arms the inputs/outputs block, which is the next
        /// link in the chain.
        /// </summary>
        private void update_geral1()
        {
            timerMain.Enabled = false;
            ler_config_es_Click();
        }

        /// <summary>
        /// Arms the read of the inputs/outputs configuration block at INICIO_REGISTROS_CONFIG_ES.
        /// </summary>
        private void ler_config_es_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_CONFIG_ES;
        }
        /// <summary>
        /// Requests the 90-register inputs/outputs block. The address bytes come from
        /// INICIO_REGISTROS_CONFIG_ES, the same constant ler_config_es_Click stores.
        /// </summary>
        private void request_config_es()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_CONFIG_ES;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 0x5A; //90 registros

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// After the inputs/outputs block, the chain continues with set 1.
        /// </summary>
        private void update_config_es()
        {
            timerMain.Enabled = false;
            ler_set1_Click();
		}


        /// <summary>
        /// Arms the set 1 read. The set 2 to set 4 methods below follow the same pattern, each with
        /// its own start constant.
        /// </summary>
        private void ler_set1_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_SET1;
        }
        /// <summary>
        /// Requests 100 registers for set 1 starting at INICIO_REGISTROS_SET1.
        /// </summary>
        private void request_set1()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_SET1;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 0x64; //END_SET-START_SET+1 = 100

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Set 1 is followed by set 2.
        /// </summary>
        private void update_set1()
        {
            timerMain.Enabled = false;
            ler_set2_Click();
		}

        private void ler_set2_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_SET2;
        }
        private void request_set2()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_SET2;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            // Set 2 is also 100 registers, written in the existing comment as two halves of 50.
            buffer[5] = 0x64; //END_SET-START_SET+1 = 50+50

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Set 2 is followed by set 3.
        /// </summary>
        private void update_set2()
        {
            timerMain.Enabled = false;
            ler_set3_Click();
		}

        private void ler_set3_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_SET3;
        }
        private void request_set3()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_SET3;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 0x64; //END_SET-START_SET+1 = 100

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Set 3 is followed by set 4.
        /// </summary>
        private void update_set3()
        {
            timerMain.Enabled = false;
            ler_set4_Click();
		}

        private void ler_set4_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_SET4;
        }
        private void request_set4()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_SET4;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            // Set 4 uses the same 100-register length as the other sets.
            buffer[5] = 0x64; //END_SET4-START_SET4+1 = 100

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Set 4 is the branch point of the chain. It either goes straight to general 2 or goes
        /// through the time block first.
        /// </summary>
        private void update_set4()
        {
            timerMain.Enabled = false;
            // A nonzero version below 10, such as 3.40, skips the time block. A version of 10 or
            // above, or 0 when no version has been decoded, reads the time block first, and
            // update_horario then continues to general 2.
            if (versao_float != 0 && versao_float < 10) ler_geral2_Click();
            else ler_horario_Click();
        }

        /// <summary>
        /// Arms the read of the time block at INICIO_REGISTROS_HORARIO.
        /// </summary>
        private void ler_horario_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_HORARIO;
        }
        /// <summary>
        /// Requests 50 registers for the time block.
        /// </summary>
        private void request_horario()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_HORARIO;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 0x32; //END_HORARIO-START_HORARIO+1 = 50

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// The time block always leads to general 2.
        /// </summary>
        private void update_horario()
        {
            timerMain.Enabled = false;
            ler_geral2_Click();
		}

        /// <summary>
        /// Arms the read of general 2. No update method for it appears here, so this is the last
        /// block the chain arms.
        /// </summary>
        private void ler_geral2_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_GERAL2;
        }
        /// <summary>
        /// Requests 71 registers starting at INICIO_REGISTROS_GERAL2.
        /// </summary>
        private void request_geral2()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_GERAL2;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 71; //END_GERAL2-START_GERAL2+1 = 71

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Arms the read of the clock block at INICIO_REGISTROS_RELOGIO_DNP. It is not part of the
        /// configuration chain above.
        /// </summary>
        private void ler_relogio_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_RELOGIO_DNP;
        }
        /// <summary>
        /// Requests the 6 clock registers.
        /// </summary>
        private void request_relogio()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_RELOGIO_DNP;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 6; //END_RELOGIO_DNP-START_RELOGIO_DNP+1 = 6

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Arms the read of the calibration block at INICIO_REGISTROS_CALIB, which is separate from
        /// the configuration chain.
        /// </summary>
        private void ler_calib_Click()
        {
            timerMain.Enabled = true;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = INICIO_REGISTROS_CALIB;
        }

        /// <summary>
        /// Requests the 25 calibration registers.
        /// </summary>
        private void request_calib()
        {
            int posicao;
            byte MSB = 0, LSB = 0;
            byte numero_de_bytes_a_enviar = 3;
            byte[] buffer = new byte[6];

            posicao = INICIO_REGISTROS_CALIB;
            MSB = (byte)(posicao / 256);
            LSB = (byte)(posicao % 256);

            buffer[0] = rele_address;
            buffer[1] = numero_de_bytes_a_enviar;
            buffer[2] = MSB;
            buffer[3] = LSB;
            buffer[4] = 0;//soma/4
            buffer[5] = 0x19; //END_CALIB-START_CALIB+1 = 25

            modbus.SendReturnData(numero_de_bytes_a_enviar, 6, buffer);
        }

        /// <summary>
        /// Stops the timer and renders every block in a fixed order: clock, general 1,
        /// inputs/outputs, sets, time, general 2. It then marks the screen as matching the relay
        /// when that holds, and hands off to exactly one pending follow-up operation, or ends
        /// communication if none is pending.
        /// </summary>
        private void view_geral()
        {
            //LE TUDO
            timerMain.Enabled = false;
            //relogio é sempre lido, fora do geral

            relogio_view();

            // Each *_view_run flag is true only while its view method runs and is reset
            // immediately afterwards.
            config_geral1_view_run = true;
            geral1_view();
            config_geral1_view_run = false;

            config_es_view_run = true;
            config_es_view();
            config_es_view_run = false;

            setX_view();

            //DNP em HORARIO
            horario_view();

            // The general 2 flag is raised the same way around geral2_view, for the reason in the
            // existing comment.
            config_geral2_view_run = true; //13fev2025: parte que no 6100 sempre foi configurável, hoje deve ser zerada para evitar configuração indesejada
            geral2_view();
            config_geral2_view_run = false;

            // The "screen equals relay" message is only shown outside local mode, when the
            // password was accepted, and unless both CH_1_PROG_SERIAL1_OFF and IDENTIFICA_COM_1
            // are set.
            if ((!CH_1_PROG_SERIAL1_OFF || !IDENTIFICA_COM_1)
                &&
                !MODO_LOCAL_ON && !senha_errada)
            {
                textBox_mensagens.Text = "Programação em tela = Relé (Número de série: " + maskedTextBox_serie.Text + ")";
                textBox_mensagens.BackColor = SystemColors.Window;
                // The dark theme restores the read buttons to #404040 instead of the system
                // control colour, undoing the gold set by check_senha.
                if (radioButton_Tema_Escuro.Checked)
                {
                    button_ler_config_icone.BackColor = ColorTranslator.FromHtml("#404040");
                    button_ler_arquivo_config.BackColor = ColorTranslator.FromHtml("#404040");
                }
                else
                {
                    button_ler_config_icone.BackColor = SystemColors.Control;
                    button_ler_arquivo_config.BackColor = SystemColors.Control;
                }
                pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
                toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
            }

            // The pending-operation flags are checked in this order and only the first true one
            // runs. The oscilloscope, RMS and clock flags are cleared here, while the
            // measurements, recloser, profile and events flags are left as they are.
            if (medidas_pre_leitura_config)
            {
                checkBox_ciclico.Enabled = true;
                ler_medidas_1_click();
            }
            else if (religador_pre_leitura_tipo_versao)
            {
                Ler_Estados_Religador_Click();
            }
            else if (oscilo_pre_leitura_config)
            {
                // The version just read is copied so the oscilloscope read uses the version of
                // this relay.
                versao_float_oscilo = versao_float;
                oscilo_pre_leitura_config = false;
                ler_ganhos_oscilo_Click();
            }
            else if (perfil_pre_leitura_config)
            {
                // Profile and events both go through prepara_write_bloco_leitura, each after
                // storing its own copy of the version.
                versao_float_perfil = versao_float;
                prepara_write_bloco_leitura();
            }
            else if (RMS_pre_leitura_config)
            {
                // The flag is cleared before the RMS read starts, so a later view_geral does not
                // run it again.
                RMS_pre_leitura_config = false;
                ler_RMS_Click();
            }
            else if (eventos_pre_leitura_config)
            {
                versao_float_eventos = versao_float;
                prepara_write_bloco_leitura();
            }
            else if (relogio_pre_leitura_tipo_versao)
            {
                // The flag is cleared before gravar_relogio, so the clock is written once per
                // read.
                relogio_pre_leitura_tipo_versao = false;
                gravar_relogio();
            }
            else
            {
                // With no follow-up pending, the read sequence ends here.
                finalizar_comunicacao();
            }
        }







    }
}
