/*
 * Builds and sends the Modbus frames that write configuration blocks and a schedule table to the
 * relay, and reads load-profile records back into perfil_buffer and locates the newest record in
 * it. Each write is split in two: a *_start method arms the shared modbus state (function code,
 * start address, crc_ok cleared) and enables timerMain, and a matching write_* method builds a
 * function-16 frame from one config array and passes it to modbus.SendReturnData. The profile
 * reads call request_* once for each block and copy each reply in response_*, advancing
 * numero_da_leitura and oscilo_evento_perfil_read until the last page is reached. The read path
 * and its layout depend on versao_float. horario_view decodes the packed-BCD schedule bytes in
 * horario into combo boxes and text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;


namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Reads the schedule in six-byte groups starting at horario[5]: the first byte of a group
		/// is used directly as a combo box index, the next byte is not read, and the following four
		/// bytes are packed BCD. For example, 0x47 gives 10*4 + 7 = 47. A combo byte larger than
		/// the list's last index makes SelectedIndex throw ArgumentOutOfRangeException.
		/// </summary>
		private void horario_view()
		{
            int temp2 = 0;
			comboBox5.SelectedIndex = horario[5];
			temp2 = 10 * (horario[7] >> 4) + (horario[7] & 0x0F);
			maskedTextBox63.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[8] >> 4) + (horario[8] & 0x0F);
			maskedTextBox74.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[9] >> 4) + (horario[9] & 0x0F);
			maskedTextBox84.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[10] >> 4) + (horario[10] & 0x0F);
			maskedTextBox83.Text = Convert.ToString(temp2);
			comboBox6.SelectedIndex = horario[11];
			temp2 = 10 * (horario[13] >> 4) + (horario[13] & 0x0F);
			maskedTextBox88.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[14] >> 4) + (horario[14] & 0x0F);
			maskedTextBox87.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[15] >> 4) + (horario[15] & 0x0F);
			maskedTextBox86.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[16] >> 4) + (horario[16] & 0x0F);
			maskedTextBox85.Text = Convert.ToString(temp2);
			comboBox7.SelectedIndex = horario[17];
			temp2 = 10 * (horario[19] >> 4) + (horario[19] & 0x0F);
			maskedTextBox92.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[20] >> 4) + (horario[20] & 0x0F);
			maskedTextBox91.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[21] >> 4) + (horario[21] & 0x0F);
			maskedTextBox90.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[22] >> 4) + (horario[22] & 0x0F);
			maskedTextBox89.Text = Convert.ToString(temp2);
			comboBox8.SelectedIndex = horario[23];
			temp2 = 10 * (horario[25] >> 4) + (horario[25] & 0x0F);
			maskedTextBox96.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[26] >> 4) + (horario[26] & 0x0F);
			maskedTextBox95.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[27] >> 4) + (horario[27] & 0x0F);
			maskedTextBox94.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[28] >> 4) + (horario[28] & 0x0F);
			maskedTextBox93.Text = Convert.ToString(temp2);
			comboBox9.SelectedIndex = horario[29];
			temp2 = 10 * (horario[31] >> 4) + (horario[31] & 0x0F);
			maskedTextBox100.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[32] >> 4) + (horario[32] & 0x0F);
			maskedTextBox99.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[33] >> 4) + (horario[33] & 0x0F);
			maskedTextBox98.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[34] >> 4) + (horario[34] & 0x0F);
			maskedTextBox97.Text = Convert.ToString(temp2);
			comboBox10.SelectedIndex = horario[35];
			temp2 = 10 * (horario[37] >> 4) + (horario[37] & 0x0F);
			maskedTextBox135.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[38] >> 4) + (horario[38] & 0x0F);
			maskedTextBox134.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[39] >> 4) + (horario[39] & 0x0F);
			maskedTextBox133.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[40] >> 4) + (horario[40] & 0x0F);
			maskedTextBox128.Text = Convert.ToString(temp2);
			comboBox11.SelectedIndex = horario[41];
			temp2 = 10 * (horario[43] >> 4) + (horario[43] & 0x0F);
			maskedTextBox139.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[44] >> 4) + (horario[44] & 0x0F);
			maskedTextBox138.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[45] >> 4) + (horario[45] & 0x0F);
			maskedTextBox137.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[46] >> 4) + (horario[46] & 0x0F);
			maskedTextBox136.Text = Convert.ToString(temp2);
			comboBox12.SelectedIndex = horario[47];
			temp2 = 10 * (horario[49] >> 4) + (horario[49] & 0x0F);
			maskedTextBox143.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[50] >> 4) + (horario[50] & 0x0F);
			maskedTextBox142.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[51] >> 4) + (horario[51] & 0x0F);
			maskedTextBox141.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[52] >> 4) + (horario[52] & 0x0F);
			maskedTextBox140.Text = Convert.ToString(temp2);
			comboBox13.SelectedIndex = horario[53];
			temp2 = 10 * (horario[55] >> 4) + (horario[55] & 0x0F);
			maskedTextBox147.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[56] >> 4) + (horario[56] & 0x0F);
			maskedTextBox146.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[57] >> 4) + (horario[57] & 0x0F);
			maskedTextBox145.Text = Convert.ToString(temp2);
			temp2 = 10 * (horario[58] >> 4) + (horario[58] & 0x0F);
			maskedTextBox144.Text = Convert.ToString(temp2);
			// horario[4] is stored one-based. A stored 1 selects the first item, and a stored 0
			// gives -1, which clears the selection.
			comboBox14.SelectedIndex = horario[4] - 1;
        }

        private void horario_bin_bcd()
        {
            byte ii = 3;
            while (ii < 98)
			{
                ii++;
            }
        }
        /// <summary>
        /// Unless prog_e_nao_perguntar_novamente is set, this shows a yellow confirmation strip of
        /// a text box and three buttons at fixed coordinates instead of loading. The buttons then
        /// decide whether carregar_config runs. Once the flag is set, the click loads at once.
        /// </summary>
        private void carregar_config_icone_Click(object sender, EventArgs e)
        {
            if (!prog_e_nao_perguntar_novamente)
            {
                richTextBox4.Location = new Point(600, 13);
                richTextBox4.Size = new Size(318, 44);
                richTextBox4.Visible = true;
                richTextBox4.BackColor = Color.Yellow;

                button_cancelar_prog.Visible = true;
                button_cancelar_prog.Location = new Point(600, 53);
                button_cancelar_prog.Size = new Size(80, 23);
                button_cancelar_prog.BackColor = Color.Yellow;

                button_continuar_prog.Location = new Point(690, 53);
                button_continuar_prog.Size = new Size(90, 23);
                button_continuar_prog.Visible = true;
                button_continuar_prog.BackColor = Color.Yellow;

                button_continuar_sempre.Visible = true;
                button_continuar_sempre.Location = new Point(781, 53);
                button_continuar_sempre.Size = new Size(137, 23);
                button_continuar_sempre.BackColor = Color.Yellow;
            }
            else
            {
                carregar_config();
            }
        }

        /// <summary>
        /// Raises gravar_pre_leitura_tipo_versao before starting the type/version read, so the flag
        /// is already set when that read begins.
        /// </summary>
        private void carregar_config()
        {
            gravar_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
        }

        /// <summary>
        /// Hides the confirmation strip, clears the "don't ask again" flag so the next click
        /// prompts again, and then loads.
        /// </summary>
        private void button_continuar_prog_Click(object sender, EventArgs e)
        {
            richTextBox4.Visible = false;
            button_cancelar_prog.Visible = false;
            button_continuar_prog.Visible = false;
            button_continuar_sempre.Visible = false;
            prog_e_nao_perguntar_novamente = false;
            carregar_config();
        }

        /// <summary>
        /// Hides the strip and clears the flag without loading anything.
        /// </summary>
        private void button_cancelar_prog_Click(object sender, EventArgs e)
        {
            richTextBox4.Visible = false;
            button_cancelar_prog.Visible = false;
            button_continuar_prog.Visible = false;
            button_continuar_sempre.Visible = false;
            prog_e_nao_perguntar_novamente = false;
        }

        /// <summary>
        /// Hides the strip and sets the flag to true before loading, so later clicks on
        /// carregar_config_icone go straight to carregar_config.
        /// </summary>
        private void button_continuar_e_nao_perg_novamente_Click(object sender, EventArgs e)
        {
            richTextBox4.Visible = false;
            button_cancelar_prog.Visible = false;
            button_continuar_prog.Visible = false;
            button_continuar_sempre.Visible = false;
            prog_e_nao_perguntar_novamente = true;
            carregar_config();
        }

        /// <summary>
        /// config_geral1_view_run is true only for the duration of geral1_view, so code that checks
        /// it can tell when it is being called from here.
        /// </summary>
        private void gravar_rele()
        {
            config_geral1_view_run = true;
            geral1_view();
            config_geral1_view_run = false;
            // The write is armed only when maskedTextBox_RTC_FN holds something other than "0".
            // Arming sets function 16 at register 0, clears crc_ok and enables timerMain, but
            // sends no frame itself.
            if (maskedTextBox_RTC_FN.Text != "0")
            {
                this.Cursor = Cursors.WaitCursor;
                modbus.crc_ok = false;
                modbus.function_code = 16;
                modbus.address = 0;
                timerMain.Enabled = true;
            }
            else
            {
                if (maskedTextBox_RTC_FN.Text == "0") textBox_mensagens.Text = "Dados Inválidos";
            }
        }

        /// <summary>
        /// Builds a Modbus function-16 (write multiple registers) frame: slave address, function,
        /// start address high/low, register count high/low, byte count, then data. Nothing is sent
        /// unless rele_lido or arquivo_lido is set; otherwise finalizar_comunicacao runs instead.
        /// </summary>
        private void write_geral1()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];

            if (rele_lido || arquivo_lido)
            {
                address = 0;
                // With address 0, both address bytes are 0.
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                // 110 registers, 220 bytes.
                transmitBuffer[5] = 110;
                transmitBuffer[6] = 220;
                // The data comes from config_geral1 starting at index 3, so its first three bytes
                // are not sent. The length passed is 227 = 7 header bytes + 220 data bytes, which
                // fits in the 270-byte buffer.
                Array.Copy(config_geral1, 3, transmitBuffer, 7, 220);
                modbus.SendReturnData(function_code, 227, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Arms the shared modbus state for the geral2 block and shows the wait cursor. It sends
        /// nothing; write_geral2 builds the frame.
        /// </summary>
        private void write_geral2_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_GERAL2;
        }
        
        /// <summary>
        /// Uses the same frame layout as write_geral1 at INICIO_REGISTROS_GERAL2, with a block size
        /// chosen by checkBox1072.
        /// </summary>
        private void write_geral2()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];

            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_GERAL2;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                // Checked: 0x33 = 51 registers, 102 bytes, length 7 + 102 = 109. Unchecked: 0x2C =
                // 44 registers, 0x58 = 88 bytes, length 0x5F = 95 = 7 + 88. In both cases the
                // register count is half the byte count.
                if (checkBox1072.Checked)
                {
                    transmitBuffer[5] = 0x33;
                    transmitBuffer[6] = 102;
                    Array.Copy(config_geral2, 3, transmitBuffer, 7, 102);
                    modbus.SendReturnData(function_code, 109, transmitBuffer);
                }
                else
                {
                    transmitBuffer[5] = 0x2C;
                    transmitBuffer[6] = 0x58;
                    Array.Copy(config_geral2, 3, transmitBuffer, 7, 0x58);
                    modbus.SendReturnData(function_code, 0x5F, transmitBuffer);
                }
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_CONFIG_ES. The frame is built later by write_es.
        /// </summary>
        private void write_es_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_CONFIG_ES;
        }
        
        /// <summary>
        /// Writes 0x5A = 90 registers. The byte count is 0xB4 = 180, copied from config_es starting
        /// at index 3, so the frame length is 187 = 7 + 180.
        /// </summary>
        private void write_es()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];
            
            if (rele_lido || arquivo_lido )
            {
                address = INICIO_REGISTROS_CONFIG_ES;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                transmitBuffer[5] = 0x5A;
                transmitBuffer[6] = 0xB4;
                Array.Copy(config_es, 3, transmitBuffer, 7, 0xB4);
                modbus.SendReturnData(function_code, 187, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_SET1. It is paired with write_set1.
        /// </summary>
        private void write_set1_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_SET1;
        }
        
        /// <summary>
        /// Writes the 100-register set1 block, but only when data has come from the relay or from a
        /// file.
        /// </summary>
        private void write_set1()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];

            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_SET1;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                // Count high byte 0 and low byte 0x64 = 100 registers. The byte count and copy
                // length are 200, and the frame length is fixed at 207 = 7 + 200.
                transmitBuffer[5] = 0x64;
                transmitBuffer[6] = 200;
                Array.Copy(config_set1, 3, transmitBuffer, 7, 200);
                modbus.SendReturnData(function_code, 207, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }
        
        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_SET2. It is paired with write_set2.
        /// </summary>
        private void write_set2_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_SET2;
        }
        
        /// <summary>
        /// Same 100-register, 200-byte frame as write_set1, taken from config_set2 starting at
        /// index 3.
        /// </summary>
        private void write_set2()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];

            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_SET2;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                transmitBuffer[5] = 0x64;
                transmitBuffer[6] = 200;
                Array.Copy(config_set2, 3, transmitBuffer, 7, 200);
                modbus.SendReturnData(function_code, 207, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }
        
        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_SET3. It is paired with write_set3.
        /// </summary>
        private void write_set3_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_SET3;
        }

        /// <summary>
        /// Same 207-byte frame as the other set writes, taken from config_set3 starting at index 3.
        /// </summary>
        private void write_set3()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];
            
            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_SET3;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                transmitBuffer[5] = 0x64;
                transmitBuffer[6] = 200;
                Array.Copy(config_set3, 3, transmitBuffer, 7, 200);
                modbus.SendReturnData(function_code, 207, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_SET4. It is paired with write_set4.
        /// </summary>
        private void write_set4_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_SET4;
        }
        
        /// <summary>
        /// Same 207-byte frame as the other set writes, taken from config_set4 starting at index 3.
        /// </summary>
        private void write_set4()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];
            
            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_SET4;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                transmitBuffer[5] = 0x64;
                transmitBuffer[6] = 200;
                Array.Copy(config_set4, 3, transmitBuffer, 7, 200);
                modbus.SendReturnData(function_code, 207, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Unlike the other *_start methods, this one leaves the cursor unchanged. It enables
        /// timerMain last, after the address is stored.
        /// </summary>
        private void write_horario_start()
        {
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_HORARIO;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Takes the start address from modbus.address, as set by write_horario_start, rather than
        /// from a constant. It sends without checking rele_lido or arquivo_lido.
        /// </summary>
        private void write_horario()
        {
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[110];
            
            address_hi = (byte)(modbus.address / 256);
            address_lo = (byte)(modbus.address % 256);
            transmitBuffer[0] = rele_address;
            transmitBuffer[1] = function_code;
            transmitBuffer[2] = address_hi;
            transmitBuffer[3] = address_lo;
            transmitBuffer[4] = 0;
            // 49 registers and 98 bytes from horario starting at index 3, so the frame length is
            // 105 = 7 + 98, within the 110-byte buffer.
            transmitBuffer[5] = 49;
            transmitBuffer[6] = 98;
            Array.Copy(horario, 3, transmitBuffer, 7, 98);
            modbus.SendReturnData(function_code, 105, transmitBuffer);
        }

        /// <summary>
        /// Arms function 16 at INICIO_REGISTROS_CALIB. It is paired with write_calib.
        /// </summary>
        private void write_calib_start()
        {
            timerMain.Enabled = true;
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTROS_CALIB;
        }
        
        /// <summary>
        /// Writes 0x19 = 25 registers. The byte count is 0x32 = 50 bytes from calibracao starting
        /// at index 3, so the frame length is 57 = 7 + 50.
        /// </summary>
        private void write_calib()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 16;
            byte[] transmitBuffer = new byte[270];
            
            if (rele_lido || arquivo_lido)
            {
                address = INICIO_REGISTROS_CALIB;
                address_hi = (byte)(address / 256);
                address_lo = (byte)(address % 256);
                transmitBuffer[0] = rele_address;
                transmitBuffer[1] = function_code;
                transmitBuffer[2] = address_hi;
                transmitBuffer[3] = address_lo;
                transmitBuffer[4] = 0;
                transmitBuffer[5] = 0x19;
                transmitBuffer[6] = 0x32;
                Array.Copy(calibracao, 3, transmitBuffer, 7, 50);
                modbus.SendReturnData(function_code, 57, transmitBuffer);
            }
            else
            {
                finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Gives focus to each of the three index boxes in turn, selecting its text, and then
        /// returns focus to checkBox1072. Each box therefore gains and then loses focus once, in
        /// the order 67, 68, 69.
        /// </summary>
        private void checkBox_1072_CheckedChanged(object sender, EventArgs e)
        {
            maskedTextBox_index_67.Focus();
            maskedTextBox_index_67.SelectAll();
            maskedTextBox_index_68.Focus();
            maskedTextBox_index_68.SelectAll();
            maskedTextBox_index_69.Focus();
            maskedTextBox_index_69.SelectAll();
            checkBox1072.Focus();
        }

        private void button_ler_perfil_carga_Click(object sender, EventArgs e)
        {
            button_ler_perfil_QTY_PONTOS_PC();
        }

        /// <summary>
        /// Clears both cursor-fixed flags and moves pictureBox4 back to x = 200. perfil_tipo
        /// becomes 'T' only when ImagemTermica is exactly "IT" and is 'C' for any other value,
        /// including null.
        /// </summary>
        private void button_view_perfil_Click_QTY_PONTOS_PC()
        {
            fixou_cursor_2 = false;
            fixou_cursor_1 = false;
            pictureBox4.Location = new Point(200, 0);
            if (ImagemTermica == "IT") perfil_tipo = 'T';
            else perfil_tipo = 'C';
            perfil_coseno_fi_troca();
        }

        /// <summary>
        /// Works in two phases around lendo_perfil_oscilo_eventos. The first call sets the read
        /// flags and starts the type/version read. A call made while the flag is still set shows
        /// the stored result and ends communication.
        /// </summary>
        private void button_ler_perfil_QTY_PONTOS_PC()
        {
            if (!lendo_perfil_oscilo_eventos)
            {
                hScrollBar_window_evento_perfil.Enabled = false;
                hScrollBar_window_evento_perfil.Value = 0;
                pictureBox_UltimoRegistro.Visible = false;
                // Starting at 256 makes (oscilo_evento_perfil_read - 256) the zero-based page
                // index used by response_perfil.
                oscilo_evento_perfil_read = 256;
                lendo_data_time_oscilo_eventos = true; 
                // zerar o buffer anterior, in case de um leitura "voida" 
                Array.Clear(perfil_buffer, 0, 153600);
                lendo_perfil_oscilo_eventos = true;
                perfil_pre_leitura_config = true;
                RMS_pre_leitura_config = false;
                lendo_perfil = true;
                eventos_pre_leitura_config = false;
                oscilo_pre_leitura_config = false;
                ler_tipo_versao_click();
            }
            else
            {
                hScrollBar_window_evento_perfil.Enabled = true;
                // The newer layout is chosen for versions above 9.42, except exactly 9.99. For
                // example, 9.50 and 10.1 take it, while 9.42 and 9.99 take the 960-point path.
                if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f)
                {
                    hScrollBar_window_perfil_void();
                    localiza_ultimo_perfil();
                    
                }
                else
                {
                    localliza_ultimo_perfil_v2();
                    ler_maior_corrente_tensao_perfil_v2();
                    grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);
                }
                finalizar_comunicacao();   
            }
        }

        /// <summary>
        /// Sets perfil_tipo the same way the view handler does, then arms a function-3 (read
        /// holding registers) sequence at 19000 with numero_da_leitura reset to 0. The button's
        /// text changes to "Cancelar" while the read runs.
        /// </summary>
        private void ler_perfil_carga_Click()
        {
            if (ImagemTermica == "IT") perfil_tipo = 'T';
            else perfil_tipo = 'C';
            perfil_coseno_fi_troca();
            timerMain.Enabled = true;
            this.Cursor = Cursors.Arrow;
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = 19000;
            numero_da_leitura = 0;
            button_ler_perfil.Text = "Cancelar";
            // On the newer path the pages run from 256 to 260 (qty_paginas_perfil - 1), which is
            // five pages. The progress maximum of 4800 is 5 x 960. The older path uses 960
            // records.
            if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f)
            {
                qty_paginas_perfil = 261;
                progressBar1.Maximum = 4800;
            }
            else
            {
                qty_paginas_perfil = 257;
                progressBar1.Maximum = 960;
            }
        }

        /// <summary>
        /// Requests 32 registers (64 bytes) at 19000 + numero_da_leitura * 32. For example,
        /// numero_da_leitura = 3 gives 19096, so the address bytes are 74 (74*256 = 18944) and 152.
        /// The address depends only on numero_da_leitura, not on the page.
        /// </summary>
        private void request_perfil()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 3;
            byte[] receiveBuffer = new byte[6];

            address = (int)(numero_da_leitura * 32) + 19000;
            address_hi = (byte)(address / 256);
            address_lo = (byte)(address % 256);
            receiveBuffer[0] = rele_address;
            receiveBuffer[1] = function_code;
            receiveBuffer[2] = address_hi;
            receiveBuffer[3] = address_lo;
            receiveBuffer[4] = 0;
            receiveBuffer[5] = 32;
            modbus.SendReturnData(function_code, 6, receiveBuffer);
        }

        /// <summary>
        /// The payload starts at index 3 of the reply, after the Modbus slave address, function
        /// code and byte count. Each reply fills two 32-byte records, so the destination is (page *
        /// QTY_PONTOS_PC + numero_da_leitura*2) * 32. For example, on page 1 with numero_da_leitura
        /// 10 it is (QTY_PONTOS_PC + 20) * 32.
        /// </summary>
        private void response_perfil()
        {
            Array.Copy(modbus.receiveBuffer, 3, perfil_buffer, ((oscilo_evento_perfil_read - 256) * QTY_PONTOS_PC + numero_da_leitura * 2) * 32, QTY_BYTES_PONTO_EVENTOS);

            // The read ends once the last page (qty_paginas_perfil - 1) is reached and
            // numero_da_leitura is at least 127. On the newer path this means page 260.
            if ((oscilo_evento_perfil_read >= (qty_paginas_perfil - 1)) && (numero_da_leitura >= 127))
            {
                hScrollBar_window_perfil_void();
                finalizar_comunicacao();
                lendo_perfil_oscilo_eventos = false;
                fixou_cursor_2 = false;
                fixou_cursor_1 = false;
                pictureBox3.Location = new Point(200, 0);
                pictureBox4.Location = new Point(200, 0);
                localiza_ultimo_perfil();
            }
            else
            {
                numero_da_leitura++;
                // After 480 replies (960 records), numero_da_leitura wraps to 0 and the next page
                // begins. The scroll bar moves 2 steps while the result stays below 8 and 1 step
                // after that. It is enabled only while its Value is changed.
                if (numero_da_leitura >= 480)
                {
                    numero_da_leitura = 0;
                    oscilo_evento_perfil_read++;
                    if ((hScrollBar_window_evento_perfil.Value + 2) < 8)
                    {
                        hScrollBar_window_evento_perfil.Enabled = true;
                        hScrollBar_window_evento_perfil.Value = hScrollBar_window_evento_perfil.Value + 2;
                        hScrollBar_window_evento_perfil.Enabled = false;
                    }
                    else
                    {
                        hScrollBar_window_evento_perfil.Enabled = true;
                        hScrollBar_window_evento_perfil.Value = hScrollBar_window_evento_perfil.Value + 1;
                        hScrollBar_window_evento_perfil.Enabled = false;
                    }
                    // Runs only at a page boundary, before any further request for the new page.
                    prepara_write_bloco_leitura();
                }
                else
                {
                    hScrollBar_window_perfil_void();
                }
                // crc_ok is cleared again so that the next reply is checked afresh.
                modbus.crc_ok = false;
                
                // On the newer path, progress is the count of records placed so far, matching the
                // 4800 maximum. Otherwise it is the raw read counter.
                if ((versao_float > 9.42f) && (versao_float < 9.99f) || versao_float > 9.99f) progressBar1.Value = (int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_PC) + (numero_da_leitura * 2);
                else progressBar1.Value = numero_da_leitura;
                
                label_coordenada_x.Text = Convert.ToString((int)((oscilo_evento_perfil_read - 256) * QTY_PONTOS_PC) + (numero_da_leitura * 2));
                // Calls finalizar_comunicacao when tabPage_memoria is not the selected tab.
                if (!(tabControl1.SelectedTab == tabPage_memoria)) finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Finds the record with the largest 48-bit timestamp among the 4800 records and places
        /// pictureBox_UltimoRegistro on the page being viewed. The first record with the strictly
        /// greatest value wins. If every timestamp is 0, record 0 is chosen.
        /// </summary>
        private void localiza_ultimo_perfil()
        {
            int i;
            long maior_valor_time, valor_time_atual_decimal;
            int maior_valor_time_address = 0, address_window, pontosBuffer;

            // Procura o maior valor 
            maior_valor_time = 0;
            for (i = 0; i < 4800; i++)
            {
                // LBS primeiro. 
                valor_time_atual_decimal = ((long)perfil_buffer[i * 32 + 5]) << 40 | ((long)perfil_buffer[i * 32 + 4]) << 32 | ((long)perfil_buffer[i * 32 + 3]) << 24 | ((long)perfil_buffer[i * 32 + 2]) << 16 | ((long)perfil_buffer[i * 32 + 1]) << 8 | (long)perfil_buffer[i * 32];
                if (valor_time_atual_decimal > maior_valor_time)
                {
                    maior_valor_time_address = i;
                    maior_valor_time = valor_time_atual_decimal;
                }
            }
            // Each buffer window holds 960 records. evento_perfil_pagina_view counts half-windows:
            // even values show a window from its start, odd values show it from record 480. For
            // example, record 2000 is in window 2 at offset 80.
            address_window = maior_valor_time_address / 960;
            pontosBuffer = maior_valor_time_address % 960;
            if (address_window == evento_perfil_pagina_view / 2)
            {
                if (evento_perfil_pagina_view % 2 == 0) 
                {
                    pictureBox_UltimoRegistro.Visible = true;
                    pictureBox_UltimoRegistro.Location = new Point(pontosBuffer, 0);
                }
                else
                {
                    // On an odd view, only offsets above 480 fall in that view, and they are
                    // shifted left by 480.
                    if (pontosBuffer > 480)
                    {
                        pictureBox_UltimoRegistro.Visible = true;
                        pictureBox_UltimoRegistro.Location = new Point(pontosBuffer - 480, 0);
                    }
                    else
                    {
                        pictureBox_UltimoRegistro.Visible = false;
                    }
                }
            }
            else
            {
                // Record 2000 with a view value of 3 (window 1, second half) is in the next
                // window, so the marker goes to 80 + 480 = 560. Because pontosBuffer comes from %
                // 960, the test against 960 always passes.
                if (address_window == (evento_perfil_pagina_view / 2) + 1)
                {
                    pictureBox_UltimoRegistro.Visible = false;
                    if (evento_perfil_pagina_view % 2 != 0)
                    {
                        if (pontosBuffer < 960)
                        {
                            pictureBox_UltimoRegistro.Visible = true;
                            pictureBox_UltimoRegistro.Location = new Point(pontosBuffer + 480, 0);

                        }
                        else pictureBox_UltimoRegistro.Visible = false;
                    }
                    else pictureBox_UltimoRegistro.Visible = false;
                }
                else pictureBox_UltimoRegistro.Visible = false;
            }
        }

        /// <summary>
        /// The older-layout request reads 16 registers (32 bytes, one record) at 19000 +
        /// numero_da_leitura * QTY_REGISTROS_PONTO_PC.
        /// </summary>
        private void request_perfil_v2()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 3;
            byte[] receiveBuffer = new byte[6];

            address = (int)(numero_da_leitura * QTY_REGISTROS_PONTO_PC) + 19000;
            address_hi = (byte)(address / 256);
            address_lo = (byte)(address % 256);
            receiveBuffer[0] = rele_address;
            receiveBuffer[1] = function_code;
            receiveBuffer[2] = address_hi;
            receiveBuffer[3] = address_lo;
            receiveBuffer[4] = 0;
            receiveBuffer[5] = 16;
            modbus.SendReturnData(function_code, 6, receiveBuffer);
        }

        /// <summary>
        /// Copies one 32-byte record per reply to offset numero_da_leitura * 32, redrawing the
        /// graph after each reply. At numero_da_leitura 959, all 960 records (0 to 959) are present
        /// and the read ends.
        /// </summary>
        private void response_perfil_v2()
        {
            Array.Copy(modbus.receiveBuffer, 3,
                perfil_buffer, numero_da_leitura * 32, 32);
            progressBar1.Maximum = 960;

            if (numero_da_leitura >= 959)
            {
                localliza_ultimo_perfil_v2();
                ler_maior_corrente_tensao_perfil_v2();
                grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);
                finalizar_comunicacao();
                lendo_perfil_oscilo_eventos = false;
                fixou_cursor_2 = false;
                fixou_cursor_1 = false;
                pictureBox3.Location = new Point(200, 0);
                pictureBox4.Location = new Point(200, 0);
            }
            else
            {
                ler_maior_corrente_tensao_perfil_v2();
                grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);
                // The counter is advanced only on the continuing branch, so it stops at 959 when
                // the read finishes.
                numero_da_leitura++;
                modbus.crc_ok = false;
                progressBar1.Value = numero_da_leitura;
                label_coordenada_x.Text = Convert.ToString(numero_da_leitura);
                if (!(tabControl1.SelectedTab == tabPage_memoria)) finalizar_comunicacao();
            }
        }

        /// <summary>
        /// Uses the same timestamp scan as localiza_ultimo_perfil, but over QTY_PONTOS_PC records.
        /// It resets the scroll bar to 0 and draws the marker at the record's index, shown without
        /// paging.
        /// </summary>
        private void localliza_ultimo_perfil_v2()
        {
            int i, ultimo_perfil;
            long maior_valor_time, valor_time_atual_decimal;

            // Procura o maior valor 
            ultimo_perfil = 0;
            maior_valor_time = 0;
            for (i = 0; i < QTY_PONTOS_PC; i++)
            {
                // LBS primeiro. 
                valor_time_atual_decimal = ((long)perfil_buffer[i * 32 + 5]) << 40 | ((long)perfil_buffer[i * 32 + 4]) << 32 | ((long)perfil_buffer[i * 32 + 3]) << 24 | ((long)perfil_buffer[i * 32 + 2]) << 16 | ((long)perfil_buffer[i * 32 + 1]) << 8 | (long)perfil_buffer[i * 32];
                if (valor_time_atual_decimal > maior_valor_time)
                {
                    ultimo_perfil = i;
                    maior_valor_time = valor_time_atual_decimal;
                }
            }
            hScrollBar_window_evento_perfil.Value = 0;
            pictureBox_UltimoRegistro.Location = new Point(ultimo_perfil, 0);
            pictureBox_UltimoRegistro.Visible = true;
        }

        /// <summary>
        /// Follows the same two-phase pattern as button_ler_perfil_QTY_PONTOS_PC. The second phase
        /// sorts rms_buffer, finds the peak current and voltage, and plots 300 points.
        /// </summary>
        private void button_ler_perfil_RMS_5min()
        {
            if (!lendo_perfil_oscilo_eventos)
            {
                lendo_perfil_oscilo_eventos = true;
                perfil_pre_leitura_config = true;
                RMS_pre_leitura_config = false;
                lendo_perfil = true;
                eventos_pre_leitura_config = false;
                oscilo_pre_leitura_config = false;
                ler_tipo_versao_click();
            }
            else
            {
                ordenar_rms_5min();
                ler_maior_corrente_tensao_rms_5min();
                grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');//ultimo data_xl (300), assinal_max de tensao e corrente e tipo
                finalizar_comunicacao();
            }
        }

        // Perfil 5 minutos. 
        private void request_perfil_RMS_5min()
        {
            int address;
            byte address_hi = 0;
            byte address_lo = 0;
            byte function_code = 3;
            byte[] receiveBuffer = new byte[6];

            // The combo selection moves the start by 3008 registers per entry. For example, entry
            // 2 with numero_da_leitura 5 gives 19000 + 160 + 6016 = 25176, so the address bytes
            // are 98 and 88. With no selection (-1), the start is 3008 registers below 19000.
            address = (int)(numero_da_leitura * 32) + 19000 + ((comboBox_seleciona_perfil.SelectedIndex) * 3008);
            address_hi = (byte)(address / 256);
            address_lo = (byte)(address % 256);
            receiveBuffer[0] = rele_address;
            receiveBuffer[1] = function_code;
            receiveBuffer[2] = address_hi;
            receiveBuffer[3] = address_lo;
            receiveBuffer[4] = 0;
            receiveBuffer[5] = 32;
            modbus.SendReturnData(function_code, 6, receiveBuffer);
        }
    }
}
