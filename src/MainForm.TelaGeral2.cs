/*
 * Fills the GERAL 2 page of MainForm from the configuration byte buffer config_geral2, using the
 * single method geral2_view. For each setting the method stores an attribute number in the shared
 * field indice_do_atributo and looks up that attribute's byte offset in registro_atributo_5A at
 * index + 2. It then either reads the byte or bytes there directly, or calls
 * ajusta_multiplicador_geral2 and takes the result that call leaves in tmp_string, temp_float or
 * comboBox_select. Flag bytes become check boxes and small codes become combo box indices, while
 * packed bit fields and BCD digits are unpacked for the oscillography flags and the serial number.
 * One value, the fault-precision limit, is clamped and written back into the buffer, and the
 * method ends by handing off to either the DNP point viewers or the DNP point relocators.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Text;

namespace Microsoft.Samples.SerialTest {
public partial class MainForm : System.Windows.Forms.Form {

	/// <summary>
	/// Does nothing while executa_validacao is true; otherwise every assignment below runs in
	/// sequence and overwrites what these controls currently hold. Because
	/// ajusta_multiplicador_geral2 takes no arguments, the attribute number reaches it only through
	/// indice_do_atributo, which is why each call is preceded by an assignment to that field.
	/// </summary>
	private void geral2_view() {
		if (!executa_validacao) {
			// REGISTRO_470  - ANTIGO_466
			indice_do_atributo = 3000;
			// The text for this box is whatever tmp_string holds after the call for attribute
			// 3000, and the background is reset to white on every refresh.
			ajusta_multiplicador_geral2();
			maskedTextBox_reg470.BackColor = System.Drawing.Color.White;
			maskedTextBox_reg470.Text = tmp_string;
			// REGISTRO_471  - ANTIGO REG_467
			indice_do_atributo = 3005;
			ajusta_multiplicador_geral2();
			maskedTextBox_reg471.BackColor = System.Drawing.Color.White;
			maskedTextBox_reg471.Text = tmp_string;
			// calcular REGISTRO_475
			if (temp_float > 255) temp_float = temp_float % 256;
			convert_data_to_string(temp_float);
			maskedTextBox_equiv_modbus.BackColor = System.Drawing.Color.White;
			maskedTextBox_equiv_modbus.Text = tmp_string;
			// The serial 1 baud and stop-bit combo boxes are only refreshed when data came from
			// the relay or from a file; otherwise they keep their current selection. The stored
			// codes are offset: a baud code of 5 selects item 2 and a stop-bit code of 1 selects
			// item 0, so the codes must be at least 3 and 1 respectively to give a valid index.
			if (rele_lido || arquivo_lido) {
				indice_do_atributo = 3010;
				ajusta_multiplicador_geral2();
				comboBox_BPS_1.SelectedIndex = comboBox_select - 3;
				// atributo 470
				indice_do_atributo = 3015;
				ajusta_multiplicador_geral2();
				comboBox_StopBit_1.SelectedIndex = comboBox_select - 1;
			}
			// atributo 471 
			indice_do_atributo = 3020;
			ajusta_multiplicador_geral2();
			// Parity uses the code directly as the item index with no offset, and unlike the two
			// boxes above it is refreshed on every call.
			comboBox_Parid_1.SelectedIndex = comboBox_select;
			// REGISTRO_478  - ANTIGOS 475.476
			indice_do_atributo = 3025;
			ajusta_multiplicador_geral2();
			maskedTextBox_reg475.BackColor = System.Drawing.Color.White;
			maskedTextBox_reg475.Text = tmp_string;
			// logico - Hab Ack or Lk Esquerda Zero - Habilita Remoto - Serial 1
			indice_do_atributo = 3030;
			// Only the exact byte value 1 checks the box; 0 and any other value leave it
			// unchecked. The same rule applies to every single-byte flag check box further down.
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabAckLk.CheckState = CheckState.Checked;
			else checkBox_HabAckLk.CheckState = CheckState.Unchecked;
			// habilita para MB no caso da RTU - -
			indice_do_atributo = 3035;
			ajusta_multiplicador_geral2();
			maskedTextBox_reg478.BackColor = System.Drawing.Color.White;
			maskedTextBox_reg478.Text = tmp_string;
			indice_do_atributo = 3040;
			ajusta_multiplicador_geral2();
			// Serial 2 baud uses the same offset of 3 as serial 1 but is set regardless of
			// rele_lido and arquivo_lido.
			comboBox_BPS_2.SelectedIndex = comboBox_select - 3;
			
			indice_do_atributo = 3065;
			ajusta_multiplicador_geral2();
			// Attribute 3065 decides which serial controls are editable: with the value "2" the
			// serial 1 fields and flags are enabled, and with any other value they are all
			// disabled. Both branches disable maskedTextBox1 and the 478, 480, 481 and 482 boxes,
			// and only the else branch touches maskedTextBox_reg470, so the "2" branch leaves its
			// Enabled state as it was.
			if (tmp_string == "2") {
				// VEIO DE LOCAL E REMOVEU - MANTIDO HABILITADO DESDE QUE PORTEIRO = REDE
				maskedTextBox_reg471.Enabled = true;
				maskedTextBox_reg475.Enabled = true;
				checkBox_HabAckLk.Enabled = true;
				checkBox_HabAckRn.Enabled = true;
				checkBox_HabShock.Enabled = true;
				comboBox_BPS_1.Enabled = true;
				comboBox_Parid_1.Enabled = true;
				comboBox_StopBit_1.Enabled = true;
				maskedTextBox1.Enabled = false;
				maskedTextBox_reg478.Enabled = false;
				maskedTextBox_reg480.Enabled = false;
				maskedTextBox_reg481.Enabled = false;
				maskedTextBox_reg482.Enabled = false;
			}
			// habilita ENXERGA - caso lógico -
			else {
				maskedTextBox1.Enabled = false;
				maskedTextBox_reg478.Enabled = false;
				maskedTextBox_reg480.Enabled = false;
				maskedTextBox_reg481.Enabled = false;
				maskedTextBox_reg482.Enabled = false;
				maskedTextBox_reg470.Enabled = false;
				maskedTextBox_reg471.Enabled = false;
				maskedTextBox_reg475.Enabled = false;
				checkBox_HabAckLk.Enabled = false;
				checkBox_HabAckRn.Enabled = false;
				checkBox_HabShock.Enabled = false;
				comboBox_BPS_1.Enabled = false;
				comboBox_Parid_1.Enabled = false;
				comboBox_StopBit_1.Enabled = false;
			}
			// REGISTRO_513  - ANTIGO 500 - HAB_FC_MEMORIAS - GERAL 2
			// Serial2
			indice_do_atributo = 3070;
			// The byte is compared against 0, 1 and 2 separately; any other value matches none of
			// the tests and leaves the previous selection of comboBox_REG_HAB_66 in place.
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 0) comboBox_REG_HAB_66.SelectedIndex = 0;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) comboBox_REG_HAB_66.SelectedIndex = 1;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 2) comboBox_REG_HAB_66.SelectedIndex = 2;
			// REGISTRO_477  - ANTIGOS 475.476
			indice_do_atributo = 3075;
			ajusta_multiplicador_geral2();
			maskedTextBox19.BackColor = System.Drawing.Color.White;
			maskedTextBox19.Text = tmp_string;
			// REGISTRO_479  - ANTIGOS 477.478
			indice_do_atributo = 3080;
			ajusta_multiplicador_geral2();
			maskedTextBox23.BackColor = System.Drawing.Color.White;
			maskedTextBox23.Text = tmp_string;
			// produto 6000 financeiro HAB_FC - caso selecao sessao = serial 2 - GERAL 2
			indice_do_atributo = 3095;
			// Same pattern with four choices: values 0 to 3 select the item with that index, and
			// anything else keeps the current selection.
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 0) comboBox_48_select.SelectedIndex = 0;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) comboBox_48_select.SelectedIndex = 1;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 2) comboBox_48_select.SelectedIndex = 2;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 3) comboBox_48_select.SelectedIndex = 3;
			// REGISTRO_505  - ANTIGOS 481.482
			indice_do_atributo = 3105;
			ajusta_multiplicador_geral2();
			maskedTextBox21.BackColor = System.Drawing.Color.White;
			maskedTextBox21.Text = tmp_string;
			// REGISTRO_507  - ANTIGOS 483.484
			indice_do_atributo = 3110;
			ajusta_multiplicador_geral2();
			maskedTextBox25.BackColor = System.Drawing.Color.White;
			maskedTextBox25.Text = tmp_string;

			// Hab_DSP
			indice_do_atributo = 3090;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_REG_HAB_DSP_66.CheckState = CheckState.Checked;
			else checkBox_REG_HAB_DSP_66.CheckState = CheckState.Unchecked;
			// Attribute 3100 drives the Ack Rn flag, which the 3065 branch above enables or
			// disables together with the other serial 1 controls.
			indice_do_atributo = 3100;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabAckRn.CheckState = CheckState.Checked;
			else checkBox_HabAckRn.CheckState = CheckState.Unchecked;
			// dimensao Preciso Falta
			// REGISTRO_483 - ANTIGO 485 - valor_min_prec_falta - 4 mA para um int - resolução de 1 mA - HAb shOCK -- GERAL 2
			indice_do_atributo = 3130;
			ajusta_multiplicador_geral2();
			// The value is limited to the range 4 to 23; anything outside it, such as 2 or 30, is
			// replaced by 23 rather than by the nearer bound.
			if (temp_float < 4 || temp_float > 23) temp_float = 23;
			// The possibly corrected value is written back into config_geral2 as a big-endian
			// 16-bit pair at the attribute's offset, so the buffer matches what is displayed: 23
			// gives high byte 23 / 256 = 0 (the fraction is dropped by the byte cast) and low byte
			// 23.
			ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
			config_geral2[ptr_buffer] = (byte)(temp_float / 256);
			config_geral2[ptr_buffer + 1] = (byte)(temp_float);
			convert_data_to_string(temp_float);
			maskedTextBox_PreFalta.BackColor = System.Drawing.Color.White;
			maskedTextBox_PreFalta.Text = tmp_string;
			indice_do_atributo = 3135;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabShock.CheckState = CheckState.Checked;
			else checkBox_HabShock.CheckState = CheckState.Unchecked;
			// HABILITA REGISTROS APOS A FALTA Corrente de Carga
			indice_do_atributo = 3140;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabCarga.CheckState = CheckState.Checked;
			else checkBox_HabCarga.CheckState = CheckState.Unchecked;
			// REGISTRO - 486 - ANTIGO REG_500
			indice_do_atributo = 3145;
			ajusta_multiplicador_geral2();
			maskedTextBox_reg500.BackColor = System.Drawing.Color.White;
			maskedTextBox_reg500.Text = tmp_string;
			// REGISTRO - 487 - ANTIGO REG_501
			indice_do_atributo = 3150;
			ajusta_multiplicador_geral2();
			maskedTextBox4.BackColor = System.Drawing.Color.White;
			maskedTextBox4.Text = tmp_string;
			// logico - Hab Osc - Serial 2
			indice_do_atributo = 3155;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabOsc.CheckState = CheckState.Checked;
			else checkBox_HabOsc.CheckState = CheckState.Unchecked;
			// Hab Trip porem pode continuar validando - GERAL 2 - Registro - 488
			indice_do_atributo = 3160;
			// The 16-bit register at attribute 3160 packs one trip-oscillography flag per bit, and
			// which bit means which protection depends on the product. For 6100-5 the low byte
			// (offset + 1) maps 0x01 to S50Q, 0x02 to S51Q, 0x04 to S67_2, 0x08 to S67N_2, 0x10 to
			// S67x, 0x20 to S67N_1, 0x40 to S32_2 and 0x80 to S32x.
			if (SelecaoProduto == "6100-5") {
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10) checkBox_TripOscL_S67x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04) checkBox_TripOscL_S67_2.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67_2.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01) checkBox_TripOscL_S50Q.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S50Q.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20) checkBox_TripOscL_S67N_1.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67N_1.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08) checkBox_TripOscL_S67N_2.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67N_2.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02) checkBox_TripOscL_S51Q.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S51Q.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80) checkBox_TripOscL_S32x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S32x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40) checkBox_TripOscL_S32_2.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S32_2.CheckState = CheckState.Unchecked;
				// Conta o Registro - 489 - ANTIGO REG_503
				temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
				// The high byte at the attribute's offset is shown as a plain decimal number, so a
				// byte of 0x81 is passed on as 129 before its bits are split into check boxes
				// below.
				convert_data_to_string(temp_float);
				maskedTextBox_TripOscH.BackColor = System.Drawing.Color.White;
				maskedTextBox_TripOscH.Text = tmp_string;
				// Hab Trip porem pode continuar validando - GERAL 2 - registro - 489
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10) checkBox_TripOscH_S37.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S37.CheckState = CheckState.Unchecked;
				// Bit 0x80 of the high byte sets two boxes, checkBox_TripOscH_S37_46 here and
				// checkBox2002 at the end of this block; the other bits map 0x01 to S59x, 0x02 to
				// S59N, 0x04 to S27x, 0x08 to S81x, 0x10 to S37, 0x20 to S25x and 0x40 to S78x.
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x80) == 0x80) checkBox_TripOscH_S37_46.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S37_46.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01) checkBox_TripOscH_S59x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S59x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02) checkBox_TripOscH_S59N.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S59N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04) checkBox_TripOscH_S27x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S27x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08) checkBox_TripOscH_S81x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S81x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20) checkBox_TripOscH_S25x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S25x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40) checkBox_TripOscH_S78x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S78x.CheckState = CheckState.Unchecked;
				// se nao entrar em nenhum if acima - desHab Trip e mesmo assim mantem validação para Arquivo de texto
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x80) == 0x80) checkBox2002.CheckState = CheckState.Checked;
				else checkBox2002.CheckState = CheckState.Unchecked;
				indice_do_atributo = 3160;
				// The low byte of the same register is also shown as its decimal value, e.g. 0x11
				// (S50Q and S67x set) gives 17.
				temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_TripOscL.BackColor = System.Drawing.Color.White;
				maskedTextBox_TripOscL.Text = tmp_string;
			}
			// The 6000-1 and 6000-5 layout reads the same register with different meanings. In the
			// low byte 0x01 is S50x, 0x02 S50N, 0x04 S51x and 0x08 S51N, and 0x40 is the S37 flag,
			// which 6100-5 keeps in the high byte at 0x10; only 0x10, 0x20 and 0x80 keep their
			// 6100-5 meanings. Products not named in either test skip both blocks and keep the
			// previous states of all these controls.
			if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5") {
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01) checkBox_TripOscL_S50x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S50x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02) checkBox_TripOscL_S50N.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S50N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04) checkBox_TripOscL_S51x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S51x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08) checkBox_TripOscL_S51N.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S51N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10) checkBox_TripOscL_S67x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20) checkBox_TripOscL_S67N_1.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S67N_1.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40) checkBox_TripOscH_S37.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S37.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80) checkBox_TripOscL_S32x.CheckState = CheckState.Checked;
				else checkBox_TripOscL_S32x.CheckState = CheckState.Unchecked;
				// Conta o Registro - 489 - ANTIGO REG_503
				temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
				convert_data_to_string(temp_float);
				maskedTextBox_TripOscH.BackColor = System.Drawing.Color.White;
				maskedTextBox_TripOscH.Text = tmp_string;
				// Hab Trip porem pode continuar validando - GERAL 2 - registro - 489
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01) checkBox_TripOscH_S59x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S59x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02) checkBox_TripOscH_S59N.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S59N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04) checkBox_TripOscH_S27x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S27x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08) checkBox_TripOscH_S81x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S81x.CheckState = CheckState.Unchecked;
				// In this layout high-byte bit 0x10 is S79x instead of S37, and bit 0x80 drives
				// checkBox1008 rather than checkBox2002.
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10) checkBox_TripOscH_S79x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S79x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x20) == 0x20) checkBox_TripOscH_S25x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S25x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x40) == 0x40) checkBox_TripOscH_S78x.CheckState = CheckState.Checked;
				else checkBox_TripOscH_S78x.CheckState = CheckState.Unchecked;
				// se nao entrar em nenhum if acima - desHab Trip e mesmo assim mantem validação para Arquivo de texto
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x80) == 0x80) checkBox1008.CheckState = CheckState.Checked;
				else checkBox1008.CheckState = CheckState.Unchecked;
				indice_do_atributo = 3160;
				temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
				convert_data_to_string(temp_float);
				maskedTextBox_TripOscL.BackColor = System.Drawing.Color.White;
				maskedTextBox_TripOscL.Text = tmp_string;
			}
			// hab password
			indice_do_atributo = 3170;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_HabSenha.CheckState = CheckState.Checked;
			else checkBox_HabSenha.CheckState = CheckState.Unchecked;
			// Part_osc
			indice_do_atributo = 3175;
			// The partial-oscillography register at attribute 3175 is decoded for every product
			// with the 6100-5 low-byte layout, in the same bit order as the trip register above.
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x10) == 0x10) checkBox_PartOscL_S67x.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S67x.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04) checkBox_PartOscL_S67_2.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S67_2.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01) checkBox_PartOscL_S50Q.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S50Q.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x20) == 0x20) checkBox_PartOscL_S67N_1.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S67N_1.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08) checkBox_PartOscL_S67N_2.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S67N_2.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02) checkBox_PartOscL_S51Q.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S51Q.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x80) == 0x80) checkBox_PartOscL_S32x.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S32x.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40) checkBox_PartOscL_S32_2.CheckState = CheckState.Checked;
			else checkBox_PartOscL_S32_2.CheckState = CheckState.Unchecked;
			// For 6000-1 and 6000-5 the low byte is decoded a second time with those products'
			// meanings, so bits 0x01, 0x02, 0x04 and 0x08 each check both a 6100-5 box and a 6000
			// box, e.g. 0x01 checks S50Q and S50x. Bit 0x40 here sets checkBox_PartOscH_S37, which
			// is not touched again for these products.
			if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5") {
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x01) == 0x01) checkBox_PartOscL_S50x.CheckState = CheckState.Checked;
				else checkBox_PartOscL_S50x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x02) == 0x02) checkBox_PartOscL_S50N.CheckState = CheckState.Checked;
				else checkBox_PartOscL_S50N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x04) == 0x04) checkBox_PartOscL_S51x.CheckState = CheckState.Checked;
				else checkBox_PartOscL_S51x.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x08) == 0x08) checkBox_PartOscL_S51N.CheckState = CheckState.Checked;
				else checkBox_PartOscL_S51N.CheckState = CheckState.Unchecked;
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x40) == 0x40) checkBox_PartOscH_S37.CheckState = CheckState.Checked;
				else checkBox_PartOscH_S37.CheckState = CheckState.Unchecked;
			}
			// Part_osc_H
			temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
			// indice_do_atributo is still 3175 here, so it is the high byte of the
			// partial-oscillography register that is displayed as a decimal number.
			convert_data_to_string(temp_float);
			maskedTextBox_PartOscH.BackColor = System.Drawing.Color.White;
			maskedTextBox_PartOscH.Text = tmp_string;
			// Only 6100-5 takes S37 from high-byte bit 0x10; because this test runs after the 6000
			// block, each product sets that box from exactly one source.
			if (SelecaoProduto == "6100-5") {
				if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x10) == 0x10) checkBox_PartOscH_S37.CheckState = CheckState.Checked;
				else checkBox_PartOscH_S37.CheckState = CheckState.Unchecked;
			}
			// Bit 0x80 again drives two boxes, checkBox_PartOscH_S37_46 here and checkBox2003
			// below. Bits 0x01 to 0x08 map to S59x, S59N, S27x and S81x for all products, and bits
			// 0x20 and 0x40 of this byte drive no box.
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x80) == 0x80) checkBox_PartOscH_S37_46.CheckState = CheckState.Checked;
			else checkBox_PartOscH_S37_46.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x01) == 0x01) checkBox_PartOscH_S59x.CheckState = CheckState.Checked;
			else checkBox_PartOscH_S59x.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x02) == 0x02) checkBox_PartOscH_S59N.CheckState = CheckState.Checked;
			else checkBox_PartOscH_S59N.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x04) == 0x04) checkBox_PartOscH_S27x.CheckState = CheckState.Checked;
			else checkBox_PartOscH_S27x.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x08) == 0x08) checkBox_PartOscH_S81x.CheckState = CheckState.Checked;
			else checkBox_PartOscH_S81x.CheckState = CheckState.Unchecked;
			if ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x80) == 0x80) checkBox2003.CheckState = CheckState.Checked;
			else checkBox2003.CheckState = CheckState.Unchecked;
			indice_do_atributo = 3175;
			// Low byte of the same register, shown as its decimal value.
			temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
			convert_data_to_string(temp_float);
			maskedTextBox_PartOscL.BackColor = System.Drawing.Color.White;
			maskedTextBox_PartOscL.Text = tmp_string;			
			// REGISTRO_512  - ANTIGO 508
			// combobox - set_programado 0 a 7
			indice_do_atributo = 3180;
			// The programmed set number is used directly as the combo box index, with no offset.
			ajusta_multiplicador_geral2();
			comboBox_set_programado.SelectedIndex = comboBox_select;
			// logico - Hab RNS
			indice_do_atributo = 3185;
			if (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1) checkBox_Hab_RNS.CheckState = CheckState.Checked;
			else checkBox_Hab_RNS.CheckState = CheckState.Unchecked;
			// DataBandaF   atributo_5A[134]
			indice_do_atributo = 3190;
			// The band fields below all follow the register-box pattern, with attribute numbers
			// five apart from 3190 to 3215.
			ajusta_multiplicador_geral2();
			maskedTextBox6.BackColor = System.Drawing.Color.White;
			maskedTextBox6.Text = tmp_string;
			// BandaIF    atributo_5A[135]
			indice_do_atributo = 3195;
			ajusta_multiplicador_geral2();
			maskedTextBox_BandaIF.BackColor = System.Drawing.Color.White;
			maskedTextBox_BandaIF.Text = tmp_string;
			// BandaIN     atributo_5A[136]   registro_atributo_5A(1630     500 * 0.002 =   1)
			indice_do_atributo = 3200;
			ajusta_multiplicador_geral2();
			maskedTextBox_BandaIN.BackColor = System.Drawing.Color.White;
			maskedTextBox_BandaIN.Text = tmp_string;
			// BandaIGS    atributo_5A[137]
			indice_do_atributo = 3205;
			ajusta_multiplicador_geral2();
			maskedTextBox_BandaIGS.BackColor = System.Drawing.Color.White;
			maskedTextBox_BandaIGS.Text = tmp_string;
			// BandaVF     atributo_5A[138]
			indice_do_atributo = 3210;
			ajusta_multiplicador_geral2();
			maskedTextBox_BandaVF.BackColor = System.Drawing.Color.White;
			maskedTextBox_BandaVF.Text = tmp_string;
			// BandaVN     atributo_5A[139]
			indice_do_atributo = 3215;
			ajusta_multiplicador_geral2();
			maskedTextBox_BandaVN.BackColor = System.Drawing.Color.White;
			maskedTextBox_BandaVN.Text = tmp_string;
			// Attribute 3250 fills the set_open box the same way.
			indice_do_atributo = 3250;
			ajusta_multiplicador_geral2();
			maskedTextBox_set_open.BackColor = System.Drawing.Color.White;
			maskedTextBox_set_open.Text = tmp_string;
			// TAG - 32 caracteres
			indice_do_atributo = 3255;
			// The tag is a fixed block of 32 bytes starting at the attribute's offset, and each
			// byte is turned into the char with that numeric code. Zero bytes therefore stay in
			// the string as '\0' characters rather than ending it.
			StringBuilder texto_tag = new StringBuilder();
			for (int posicao = 0; posicao < 32; posicao++) {
				texto_tag.Append(Convert.ToChar(config_geral2[registro_atributo_5A[indice_do_atributo + 2] + posicao]));
			}
			maskedTextBox_Tag.Text = texto_tag.ToString();
			// The location box receives the same text as the tag box.
			maskedTextBox_Local.Text = maskedTextBox_Tag.Text;
			// numero de serie
			indice_do_atributo = 3335;
			// The first part of the serial number is four BCD digits in two bytes, high nibble
			// first: bytes 0x12, 0x34 give 1*1000 + 2*100 + 3*10 + 4 = 1234. It is converted
			// without leading zeros, so 0x09, 0x95 gives 995, and an underscore is appended.
			temp_float = ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0xf0) >> 4) * 1000 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x0f) * 100 +
				((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0xf0) >> 4) * 10 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x0f);
			tmp_string = Convert.ToString(temp_float);
			tmp_string_12 = tmp_string + "_";
			indice_do_atributo = 3340;

			// The middle part has six BCD digits. The byte at offset + 2 supplies the two most
			// significant digits, ahead of the bytes at offset and offset + 1, so bytes 0x45,
			// 0x67, 0x01 give 14567.
			temp_float = ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 2] & 0xf0) >> 4) * 100000 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 2] & 0x0f) * 10000 +
				((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0xf0) >> 4) * 1000 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0x0f) * 100 +
				((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0xf0) >> 4) * 10 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x0f);
			tmp_string = "";
			// Left-pads to exactly six digits, so 14567 becomes 014567 and 7 becomes 000007.
			if (temp_float < 10) tmp_string = "00000";
			else if (temp_float < 100) tmp_string = "0000";
			else if (temp_float < 1000) tmp_string = "000";
			else if (temp_float < 10000) tmp_string = "00";
			else if (temp_float < 100000) tmp_string = "0";
			tmp_string += Convert.ToString(temp_float);
			tmp_string_12 += tmp_string;
			indice_do_atributo = 3345;
			// Only the byte at offset + 1 of attribute 3345 is used, read as two BCD digits and
			// padded to two, so 0x09 gives 09; with the examples above the text becomes
			// 1234_01456709.
			temp_float = ((config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0xf0) >> 4) * 10 +
				(config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] & 0x0f);
			if (temp_float < 10) tmp_string = "0";
			else tmp_string = "";
			tmp_string += Convert.ToString(temp_float);
			tmp_string_12 += tmp_string;
			maskedTextBox_serie.Text = tmp_string_12;

			// When the first part has three digits the underscore sits at index 3, and then a
			// leading 0 and a trailing space are added, so 995_01456709 becomes 0995_01456709 with
			// a space after it. First parts of two digits or fewer are left as they are, and the
			// length test keeps Substring inside the string.
			if (maskedTextBox_serie.Text.Length > 3) {
				if (maskedTextBox_serie.Text.Substring(3, 1) == "_") {
					maskedTextBox_serie.Text = maskedTextBox_serie.Text + " ";
					maskedTextBox_serie.Text = "0" + maskedTextBox_serie.Text;
				}
			}

			// pega versão do programa da CONFIG
			indice_do_atributo = 3335;
			// The program version comes from the first nine entries of Arquivo_Versao_text, each
			// converted to a char and concatenated in order, and not from config_geral2.
			textBox_Programa_Versao_CONFIG.Text = Convert.ToChar(Arquivo_Versao_text[0]).ToString() + Convert.ToChar(Arquivo_Versao_text[1]).ToString() + Convert.ToChar(Arquivo_Versao_text[2]).ToString() + Convert.ToChar(Arquivo_Versao_text[3]).ToString()
				+ Convert.ToChar(Arquivo_Versao_text[4]).ToString() + Convert.ToChar(Arquivo_Versao_text[5]).ToString() + Convert.ToChar(Arquivo_Versao_text[6]).ToString() + Convert.ToChar(Arquivo_Versao_text[7]).ToString() + Convert.ToChar(Arquivo_Versao_text[8]).ToString();
			// Ends by refreshing the DNP points, digital before analog: with checkBox_REG50
			// unchecked they are only viewed, and when it is checked they are relocated instead.
			if (checkBox_REG50.CheckState == CheckState.Unchecked) {
				view_pontos_DNP_digitais();
				view_pontos_DNP_analogicos();
			}
			else {
				realocar_pontos_DNP_digitais();
				realocar_pontos_DNP_analogicos();
			}
		}
	}
}
}
