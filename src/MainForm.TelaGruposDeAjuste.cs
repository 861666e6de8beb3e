namespace Microsoft.Samples.SerialTest
{
	using System.Drawing;
	using System.Windows.Forms;
    
	using System.IO.Ports;
	using System.Windows.Forms.DataVisualization.Charting;
    
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
	public partial class MainForm : Form
	{
		/// <summary>
		/// Refreshes every control of the visible set in one pass. All state travels through shared
		/// fields rather than parameters or return values: indice_do_atributo in, tmp_string or
		/// comboBox_select out. Each assignment to indice_do_atributo must therefore come right
		/// before its formatter call, and each control must read the result before the next call
		/// replaces it.
		/// </summary>
		private void setX_view()
		{
			// All loading is skipped while executa_validacao is true, so no control changes and no
			// config byte is rewritten during that time.
			if (executa_validacao == false)
			{
				// The three ratio values are reloaded from config_geral1 only when the "fix
				// adjustments" box is unchecked. When it is checked, rtc_FN_float, rtc_GS_float
				// and rtp_float keep whatever they held before.
				if (checkBox_fixa_ajustes.Checked == false)
				{
					// temp_point is the read cursor for the first 16-bit word.
					temp_point = 123;
					// Builds a big-endian 16-bit value from two consecutive bytes. C# evaluates
					// operands left to right, so byte 123 is shifted as the high byte and byte 124
					// is the low byte. For example, bytes 0x01 and 0x2C give 256 + 44 = 300.
					temp_float = (config_geral1[temp_point++] << 8) + config_geral1[temp_point++];
					rtc_FN_float = temp_float;
					// The cursor is set explicitly for each word, so no word depends on where the
					// previous post-increments left temp_point.
					temp_point = 125;
					temp_float = (config_geral1[temp_point++] << 8) + config_geral1[temp_point++];
					rtc_GS_float = temp_float;
					// The third word, bytes 127 and 128, is decoded the same way into rtp_float.
					temp_point = 127;
					temp_float = (config_geral1[temp_point++] << 8) + config_geral1[temp_point++];
					rtp_float = temp_float;
				}
				// The offset formula is (register + set index * 100) * 5: each set is shifted by
				// 100 registers, and each register takes five table slots. The first field uses
				// the constant INICIO_REGISTROS_SET1 as its register number instead of a literal.
				indice_do_atributo = (INICIO_REGISTROS_SET1 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// After this call the code reads tmp_string for text boxes and comboBox_select for
				// combo boxes and radio buttons.
				ajusta_multiplicador_setX();
				// The background is set back to white before the stored value is shown, replacing
				// any other color it had.
				maskedTextBox_IF51.BackColor = Color.White;
				maskedTextBox_IF51.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (201 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox_select is cast to int as a list position. It must be a valid index for
				// comboBox_reg151, or the assignment throws.
				comboBox_reg151.SelectedIndex = (int)comboBox_select;
				// comboBox_reg151 is loaded before register 205 is handled because its Text is
				// tested there.
				indice_do_atributo = (202 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg152.BackColor = Color.White;
				maskedTextBox_reg152.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (203 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg153.BackColor = Color.White;
				maskedTextBox_reg153.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (204 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg154.BackColor = Color.White;
				maskedTextBox_reg154.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (205 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// When the curve chosen in comboBox_reg151 reads "I2T", the field shows the
				// constant "540" and the formatted value is discarded. The formatter call above
				// still runs. Neither branch here sets the background color.
				if (comboBox_reg151.Text == "I2T")
					maskedTextBox_reg155.Text = "540";
				else
					maskedTextBox_reg155.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (206 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg156.BackColor = Color.White;
				maskedTextBox_reg156.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (207 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg157.BackColor = Color.White;
				maskedTextBox_reg157.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (208 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg158.BackColor = Color.White;
				maskedTextBox_reg158.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (209 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox_reg159 is loaded here because its Text decides the register 213 field
				// below.
				comboBox_reg159.SelectedIndex = (int)comboBox_select;
				//Reg 210 
				indice_do_atributo = (210 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg160.BackColor = Color.White;
				maskedTextBox_reg160.Text = tmp_string;
				//Reg 211 
				indice_do_atributo = (211 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg161.BackColor = Color.White;
				maskedTextBox_reg161.Text = tmp_string;
				//Reg 212 
				indice_do_atributo = (212 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg162.BackColor = Color.White;
				maskedTextBox_reg162.Text = tmp_string;
				//Reg 213 
				indice_do_atributo = (213 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// Same rule as register 205: an "I2T" choice in comboBox_reg159 shows the fixed
				// text "540" instead of the stored value.
				if (comboBox_reg159.Text == "I2T")
					maskedTextBox_reg163.Text = "540";
				else
					maskedTextBox_reg163.Text = tmp_string;
				//Reg 214 
				indice_do_atributo = (214 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg164.BackColor = Color.White;
				maskedTextBox_reg164.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (215 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg165.BackColor = Color.White;
				maskedTextBox_reg165.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (216 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg166.BackColor = Color.White;
				maskedTextBox_reg166.Text = tmp_string;
				//Reg 217 
				indice_do_atributo = (217 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg167.BackColor = Color.White;
				maskedTextBox_reg167.Text = tmp_string;
				//Reg 218 
				indice_do_atributo = (218 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg168.BackColor = Color.White;
				maskedTextBox_reg168.Text = tmp_string;
				//Reg 219 
				indice_do_atributo = (219 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// For products 6100-1 and 6100-5, register 219 is shown as an inversion checkbox.
				// It reads config_set1[41] directly rather than going through the attribute table,
				// so it uses set 1 whichever set is selected. Only the value 1 checks the box; any
				// other byte unchecks it.
				if ((SelecaoProduto == "6100-1") || (SelecaoProduto == "6100-5"))
				{
					if (config_set1[41] == 1)
					{
						checkBox_set1_DF2_inv.CheckState = CheckState.Checked;
					}
					else
					{
						checkBox_set1_DF2_inv.CheckState = CheckState.Unchecked;
					}
				}
				else
				{
					// For all other products the register is a numeric field, formatted through
					// the normal path.
					ajusta_multiplicador_setX();
					maskedTextBox_reg169.BackColor = Color.White;
					maskedTextBox_reg169.Text = tmp_string; //Distancia DI T1
				}
				//Reg 220 
				indice_do_atributo = (220 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Same product split for register 220: the checkbox follows config_set1[43] on
				// 6100 models, and other models show a numeric field.
				if ((SelecaoProduto == "6100-1") || (SelecaoProduto == "6100-5"))
				{
					if (config_set1[43] == 1)
					{
						checkBox_set1_DN2_inv.CheckState = CheckState.Checked;
					}
					else
					{
						checkBox_set1_DN2_inv.CheckState = CheckState.Unchecked;
					}
				}
				else
				{
					ajusta_multiplicador_setX();
					maskedTextBox_reg170.BackColor = Color.White;
					maskedTextBox_reg170.Text = tmp_string;
				}
				//Reg 221 
				indice_do_atributo = (221 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// On 6000-1 and 6000-5, register 221 is computed here as a current setting. The
				// base is the neutral ratio when maskedTextBox_IN_N_D reads "0", and the
				// ground-sensor ratio otherwise.
				if ((SelecaoProduto == "6000-1") || (SelecaoProduto == "6000-5"))
				{
					if (maskedTextBox_IN_N_D.Text == "0")
					{
						temp_float = rtc_FN_float;
						// parametro_corrente is set to true on both paths before the value is
						// converted.
						parametro_corrente = true;
					}
					else
					{
						temp_float = rtc_GS_float;
						parametro_corrente = true;
						// This branch runs only for 6000-1 or 6000-5, so the outcome is: 6000-1
						// always divides the ratio by 4, and 6000-5 divides by 4 only when
						// NaoSensivel is the empty string.
						if ((SelecaoProduto == "5500-1") ||
							(SelecaoProduto == "6000-1") ||
							(SelecaoProduto == "5500-5") ||
							((SelecaoProduto == "6100-5") && (NaoSensivel == "")) ||
							((SelecaoProduto == "6000-5") && (NaoSensivel == "")))
						{
							temp_float /= 4;
						}
					}
					// 6000-1 divides by a further 5. Example: 6000-1 with a nonzero IN_N_D and
					// rtc_GS_float 400 gives 400 / 4 = 100, then 100 / 5 = 20. The neutral-ratio
					// path skips the divide by 4 but still gets this one.
					if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
					{
						temp_float /= 5;
					}
					// The ratio is multiplied by an 8.8 fixed-point factor from the selected set:
					// the byte at the attribute's slot +2 is the integer part, and the next byte
					// divided by 256 is the fraction. Bytes 2 and 128 give 2.5, so the 20 from the
					// example above becomes 50. A selected index outside 0 to 3 leaves temp_float
					// unscaled.
					switch (comboBox_SetVisualizado.SelectedIndex)
					{
						case 0:
							temp_float *= config_set1[registro_atributo_5A[indice_do_atributo + 2]] + (config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f);
							break;
						case 1:
							temp_float *= config_set2[registro_atributo_5A[indice_do_atributo + 2]] + (config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f);
							break;
						case 2:
							temp_float *= config_set3[registro_atributo_5A[indice_do_atributo + 2]] + (config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f);
							break;
						case 3:
							temp_float *= config_set4[registro_atributo_5A[indice_do_atributo + 2]] + (config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f);
							break;
					}
					// Converts the scaled current into tmp_string, the same field the generic
					// formatter fills, so the shared display lines below work for both paths.
					convert_data_to_string(temp_float);
				}
				else
				{
					// Other products use the generic formatter for register 221.
					ajusta_multiplicador_setX();
				}
				// maskedTextBox_reg171 is written on both product paths from whatever tmp_string
				// now holds.
				maskedTextBox_reg171.BackColor = Color.White;
				maskedTextBox_reg171.Text = tmp_string;
				//Reg 222 
				indice_do_atributo = (222 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg172.BackColor = Color.White;
				maskedTextBox_reg172.Text = tmp_string;
				//Reg 223 
				indice_do_atributo = (223 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg173.BackColor = Color.White;
				maskedTextBox_reg173.Text = tmp_string;
				//Reg 224 
				indice_do_atributo = (224 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg174.BackColor = Color.White;
				maskedTextBox_reg174.Text = tmp_string;
				//Reg 225 
				indice_do_atributo = (225 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg175.BackColor = Color.White;
				maskedTextBox_reg175.Text = tmp_string;
				//Reg 226 
				indice_do_atributo = (226 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox_reg176 is loaded first because register 230 checks its Text for "I2T".
				comboBox_reg176.SelectedIndex = (int)comboBox_select;
				//Reg 227 
				indice_do_atributo = (227 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg177.BackColor = Color.White;
				maskedTextBox_reg177.Text = tmp_string;
				//Reg 228 
				indice_do_atributo = (228 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg178.BackColor = Color.White;
				maskedTextBox_reg178.Text = tmp_string;
				//Reg 229 
				indice_do_atributo = (229 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg179.BackColor = Color.White;
				maskedTextBox_reg179.Text = tmp_string;
				//Reg 230 
				indice_do_atributo = (230 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// An "I2T" curve shows the fixed text "540". Unlike register 205, the white
				// background here is set only on the else path.
				if (comboBox_reg176.Text == "I2T")
					maskedTextBox_reg180.Text = "540";
				else
				{
					maskedTextBox_reg180.BackColor = Color.White;
					maskedTextBox_reg180.Text = tmp_string;
				}
				//Reg 231 
				indice_do_atributo = (231 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg181.BackColor = Color.White;
				maskedTextBox_reg181.Text = tmp_string;
				//Reg 232 
				indice_do_atributo = (232 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg182.BackColor = Color.White;
				maskedTextBox_reg182.Text = tmp_string;
				//Reg 233 
				indice_do_atributo = (233 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg183.BackColor = Color.White;
				maskedTextBox_reg183.Text = tmp_string;
				//Reg 234 
				indice_do_atributo = (234 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg184.BackColor = Color.White;
				maskedTextBox_reg184.Text = tmp_string;
				//Reg 235 
				indice_do_atributo = (235 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg185.BackColor = Color.White;
				maskedTextBox_reg185.Text = tmp_string;
				//Reg 236 
				indice_do_atributo = (236 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg186.BackColor = Color.White;
				maskedTextBox_reg186.Text = tmp_string;
				//Reg 237 
				indice_do_atributo = (237 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg187.BackColor = Color.White;
				maskedTextBox_reg187.Text = tmp_string;
				//Reg 238 
				indice_do_atributo = (238 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg188.BackColor = Color.White;
				maskedTextBox_reg188.Text = tmp_string;
				//Reg 239 
				indice_do_atributo = (239 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg189.BackColor = Color.White;
				maskedTextBox_reg189.Text = tmp_string;
				//Reg 240 
				indice_do_atributo = (240 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg190.BackColor = Color.White;
				maskedTextBox_reg190.Text = tmp_string;
				//Reg 241 
				indice_do_atributo = (241 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg191.BackColor = Color.White;
				maskedTextBox_reg191.Text = tmp_string;
				//Reg 242 
				indice_do_atributo = (242 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg192.BackColor = Color.White;
				maskedTextBox_reg192.Text = tmp_string;
				//Reg 243 
				indice_do_atributo = (243 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg193.BackColor = Color.White;
				maskedTextBox_reg193.Text = tmp_string;
				//Reg 244 
				indice_do_atributo = (244 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg194.BackColor = Color.White;
				maskedTextBox_reg194.Text = tmp_string;
				//Reg 245 
				indice_do_atributo = (245 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg195.BackColor = Color.White;
				maskedTextBox_reg195.Text = tmp_string;
				//Reg 246 
				indice_do_atributo = (246 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg196.BackColor = Color.White;
				maskedTextBox_reg196.Text = tmp_string;
				//Reg 247 
				indice_do_atributo = (247 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg197.BackColor = Color.White;
				maskedTextBox_reg197.Text = tmp_string;
				//Reg 248 
				indice_do_atributo = (248 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// Registers 248 and 249 go to maskedTextBox38 and maskedTextBox37, following the
				// same formatter-then-copy pattern.
				maskedTextBox38.BackColor = Color.White;
				maskedTextBox38.Text = tmp_string;
				//Reg 249 
				indice_do_atributo = (249 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox37.BackColor = Color.White;
				maskedTextBox37.Text = tmp_string;
				//Reg 250 
				indice_do_atributo = (250 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg200.BackColor = Color.White;
				maskedTextBox_reg200.Text = tmp_string;
				//Reg 251 
				indice_do_atributo = (251 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg201.BackColor = Color.White;
				maskedTextBox_reg201.Text = tmp_string;
				//*********************************************
				indice_do_atributo = (252 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg202.BackColor = Color.White;
				maskedTextBox_reg202.Text = tmp_string;
				//Reg 253 
				indice_do_atributo = (253 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg203.BackColor = Color.White;
				maskedTextBox_reg203.Text = tmp_string;
				//Reg 254 
				indice_do_atributo = (254 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg204.BackColor = Color.White;
				maskedTextBox_reg204.Text = tmp_string;
				//Reg 255 
				indice_do_atributo = (255 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox_reg205 is loaded first because register 259 checks its Text for "I2T".
				comboBox_reg205.SelectedIndex = (int)comboBox_select;
				//Reg 256 
				indice_do_atributo = (256 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg206.BackColor = Color.White;
				maskedTextBox_reg206.Text = tmp_string;
				//Reg 257 
				indice_do_atributo = (257 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg207.BackColor = Color.White;
				maskedTextBox_reg207.Text = tmp_string;
				//Reg 258 
				indice_do_atributo = (258 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg208.BackColor = Color.White;
				maskedTextBox_reg208.Text = tmp_string;
				//Reg 259 
				indice_do_atributo = (259 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// Same "I2T" rule as registers 205 and 230, this time driven by comboBox_reg205.
				if (comboBox_reg205.Text == "I2T")
					maskedTextBox_reg209.Text = "540";
				else
				{
					maskedTextBox_reg209.BackColor = Color.White;
					maskedTextBox_reg209.Text = tmp_string;
				}
				//Reg 260 
				indice_do_atributo = (260 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg210.BackColor = Color.White;
				maskedTextBox_reg210.Text = tmp_string;
				//Reg 261 
				indice_do_atributo = (261 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg211.BackColor = Color.White;
				maskedTextBox_reg211.Text = tmp_string;
				//Reg 262 
				indice_do_atributo = (262 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg212.BackColor = Color.White;
				maskedTextBox_reg212.Text = tmp_string;
				//Reg 263 
				indice_do_atributo = (263 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg213.BackColor = Color.White;
				maskedTextBox_reg213.Text = tmp_string;
				//Reg 264 
				if ((SelecaoProduto == "6000-1") || (SelecaoProduto == "6000-5"))
				{
					indice_do_atributo = (264 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
					ajusta_multiplicador_setX();
					maskedTextBox_reg214.BackColor = Color.White;
					maskedTextBox_reg214.Text = tmp_string;
				}
				//Reg 265 
				indice_do_atributo = (265 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg215.BackColor = Color.White;
				maskedTextBox_reg215.Text = tmp_string;
				//Reg 266 
				indice_do_atributo = (266 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg216.BackColor = Color.White;
				maskedTextBox_reg216.Text = tmp_string;
				//Reg 267 
				indice_do_atributo = (267 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg217.BackColor = Color.White;
				maskedTextBox_reg217.Text = tmp_string;
				//Reg 268 
				indice_do_atributo = (268 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox_reg218 must be set before register 272 tests its Text.
				comboBox_reg218.SelectedIndex = (int)comboBox_select;
				//Reg 269 
				indice_do_atributo = (269 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg219.BackColor = Color.White;
				maskedTextBox_reg219.Text = tmp_string;
				//Reg 270 
				indice_do_atributo = (270 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg220.BackColor = Color.White;
				maskedTextBox_reg220.Text = tmp_string;
				//Reg 271 
				indice_do_atributo = (271 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg221.BackColor = Color.White;
				maskedTextBox_reg221.Text = tmp_string;
				//Reg 272 
				indice_do_atributo = (272 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// Fourth use of the "I2T" rule: when comboBox_reg218 shows that curve, the field
				// reads "540".
				if (comboBox_reg218.Text == "I2T")
					maskedTextBox_reg222.Text = "540";
				else
				{
					maskedTextBox_reg222.BackColor = Color.White;
					maskedTextBox_reg222.Text = tmp_string;
				}
				//Reg 273 
				indice_do_atributo = (273 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg223.BackColor = Color.White;
				maskedTextBox_reg223.Text = tmp_string;
				//Reg 274 
				indice_do_atributo = (274 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg224.BackColor = Color.White;
				maskedTextBox_reg224.Text = tmp_string;
				//Reg 275 
				indice_do_atributo = (275 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox_reg225.BackColor = Color.White;
				maskedTextBox_reg225.Text = tmp_string;
				//Reg 276 
				indice_do_atributo = (276 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox5.BackColor = Color.White;
				maskedTextBox5.Text = tmp_string;
				//Reg 277 
				indice_do_atributo = (277 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Registers 277 to 279 are flag bytes shown as checkboxes without the formatter.
				// The byte address comes from the table slot for the selected set, but the byte is
				// always read from config_set1. Only the value 1 checks the box.
				if (config_set1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
				{
					checkBox_set1_DF1_inv.CheckState = CheckState.Checked;
				}
				else
				{
					checkBox_set1_DF1_inv.CheckState = CheckState.Unchecked;
				}
				//Reg 278 
				indice_do_atributo = (278 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				if (config_set1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
				{
					checkBox_set1_DN1_inv.CheckState = CheckState.Checked;
				}
				else
				{
					checkBox_set1_DN1_inv.CheckState = CheckState.Unchecked;
				}
				//Reg 279 
				indice_do_atributo = (279 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Register 279 drives checkBox808 with the same equals-1 test.
				if (config_set1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
				{
					checkBox808.CheckState = CheckState.Checked;
				}
				else
				{
					checkBox808.CheckState = CheckState.Unchecked;
				}
				//Reg 280 
				indice_do_atributo = (280 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Formatted fields resume here and continue through register 286, each reset to
				// white before its value is shown.
				ajusta_multiplicador_setX();
				maskedTextBox30.BackColor = Color.White;
				maskedTextBox30.Text = tmp_string;
				//Reg 282 
				indice_do_atributo = (282 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox29.BackColor = Color.White;
				maskedTextBox29.Text = tmp_string;
				//Reg 283 
				indice_do_atributo = (283 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox28.BackColor = Color.White;
				maskedTextBox28.Text = tmp_string;
				//Reg 284 
				indice_do_atributo = (284 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox27.BackColor = Color.White;
				maskedTextBox27.Text = tmp_string;
				//Reg 285
				indice_do_atributo = (285 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox26.BackColor = Color.White;
				maskedTextBox26.Text = tmp_string;
				//Reg 286  
				indice_do_atributo = (286 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox57.BackColor = Color.White;
				maskedTextBox57.Text = tmp_string;
				//Reg 289 
				indice_do_atributo = (289 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// comboBox4 takes the formatted value as Text rather than as SelectedIndex, so the
				// value appears even if it is not one of the list items.
				comboBox4.Text = tmp_string; //Redutor de ITdd tambem	
				//Reg 290 
				indice_do_atributo = (290 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox66.BackColor = Color.White;
				maskedTextBox66.Text = tmp_string;
				//Reg 291 
				indice_do_atributo = (291 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox65.BackColor = Color.White;
				maskedTextBox65.Text = tmp_string;
				//Reg 292 
				if (ImagemTermica == "IT")
				{
					indice_do_atributo = (292 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
					ajusta_multiplicador_setX();
					maskedTextBox64.BackColor = Color.White;
					maskedTextBox64.Text = tmp_string;
					//Reg 293 
					indice_do_atributo = (293 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
					ajusta_multiplicador_setX();
					maskedTextBox67.BackColor = Color.White;
					maskedTextBox67.Text = tmp_string;
				}
				else
				{
					// The fixed index 1220 is not shifted by the selected set. The multiplication
					// below assumes ajusta_multiplicador_modelo leaves its base value in
					// temp_float.
					indice_do_atributo = 1220;
					ajusta_multiplicador_modelo();
					switch (comboBox_SetVisualizado.SelectedIndex)
					{
						case 0:
							// A factor whose two bytes are both zero is replaced by 5.0, and that
							// 5 is written back into the set's array, so the stored configuration
							// itself changes. Other pairs scale as 8.8 fixed point: bytes 1 and
							// 128 give 1.5.
							if ((config_set1[187] == 0) && (config_set1[188] == 0))
								config_set1[187] = 5;
							temp_float *= config_set1[187] + (config_set1[188] / 256.0f);
							break;
						case 1:
							if ((config_set2[187] == 0) && (config_set2[188] == 0))
								config_set2[187] = 5;
							temp_float *= config_set2[187] + (config_set2[188] / 256.0f);
							break;
						case 2:
							if ((config_set3[187] == 0) && (config_set3[188] == 0))
								config_set3[187] = 5;
							temp_float *= config_set3[187] + (config_set3[188] / 256.0f);
							break;
						case 3:
							if ((config_set4[187] == 0) && (config_set4[188] == 0))
								config_set4[187] = 5;
							temp_float *= config_set4[187] + (config_set4[188] / 256.0f);
							break;
					}
					// The scaled value is converted to tmp_string here because the formatter was
					// not used for this field.
					convert_data_to_string(temp_float);
					maskedTextBox75.BackColor = Color.White;
					maskedTextBox75.Text = tmp_string;
					// Second fixed field: index 1225, with its factor in bytes 189 and 190 and the
					// same fallback to 5 when both bytes are zero.
					indice_do_atributo = 1225;
					ajusta_multiplicador_modelo();
					switch (comboBox_SetVisualizado.SelectedIndex)
					{
						case 0:
							if ((config_set1[189] == 0) && (config_set1[190] == 0))
								config_set1[189] = 5;
							temp_float *= config_set1[189] + (config_set1[190] / 256.0f);
							break;
						case 1:
							if ((config_set2[189] == 0) && (config_set2[190] == 0))
								config_set2[189] = 5;
							temp_float *= config_set2[189] + (config_set2[190] / 256.0f);
							break;
						case 2:
							if ((config_set3[189] == 0) && (config_set3[190] == 0))
								config_set3[189] = 5;
							temp_float *= config_set3[189] + (config_set3[190] / 256.0f);
							break;
						case 3:
							if ((config_set4[189] == 0) && (config_set4[190] == 0))
								config_set4[189] = 5;
							temp_float *= config_set4[189] + (config_set4[190] / 256.0f);
							break;
					}
					convert_data_to_string(temp_float);
					maskedTextBox76.BackColor = Color.White;
					maskedTextBox76.Text = tmp_string;
				}
				//Reg 294 
				indice_do_atributo = (294 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				// Register 294 is shown with two radio buttons. A comboBox_select of 0 or 1
				// selects one; any other value leaves both as they were.
				if (comboBox_select == 0)
					radioButton23.Checked = true;
				if (comboBox_select == 1)
					radioButton24.Checked = true;
				//Reg 296 
				indice_do_atributo = (296 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Register 296 packs four flags into one byte read from config_set1: bit 0 is DF1,
				// bit 1 is DF2, bit 2 is DN1 and bit 3 is DN2. Example: a byte of 5 (binary 0101)
				// checks DF1_nd and DN1_nd and unchecks the other two.
				if ((config_set1[registro_atributo_5A[indice_do_atributo + 2]] & 1) == 1)
					checkBox_set1_DF1_nd.CheckState = CheckState.Checked;
				else
					checkBox_set1_DF1_nd.CheckState = CheckState.Unchecked;
				if ((config_set1[registro_atributo_5A[indice_do_atributo + 2]] & 2) == 2)
					checkBox_set1_DF2_nd.CheckState = CheckState.Checked;
				else
					checkBox_set1_DF2_nd.CheckState = CheckState.Unchecked;
				if ((config_set1[registro_atributo_5A[indice_do_atributo + 2]] & 4) == 4)
					checkBox_set1_DN1_nd.CheckState = CheckState.Checked;
				else
					checkBox_set1_DN1_nd.CheckState = CheckState.Unchecked;
				if ((config_set1[registro_atributo_5A[indice_do_atributo + 2]] & 8) == 8)
					checkBox_set1_DN2_nd.CheckState = CheckState.Checked;
				else
					checkBox_set1_DN2_nd.CheckState = CheckState.Unchecked;
				//Reg 297 
				indice_do_atributo = (297 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Register 297 drives checkBox952. Only a byte equal to 1 checks it, and the byte
				// is read from config_set1 as with the other flag registers.
				if (config_set1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
					checkBox952.CheckState = CheckState.Checked;
				else
					checkBox952.CheckState = CheckState.Unchecked;
				//Reg 298 
				indice_do_atributo = (298 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				// Registers 298 and 299 close the pass with the normal formatter path into
				// maskedTextBox47 and maskedTextBox48.
				ajusta_multiplicador_setX();
				maskedTextBox47.BackColor = Color.White;
				maskedTextBox47.Text = tmp_string;
				//Reg 299 
				indice_do_atributo = (299 + (comboBox_SetVisualizado.SelectedIndex * 100)) * 5;
				ajusta_multiplicador_setX();
				maskedTextBox48.BackColor = Color.White;
				maskedTextBox48.Text = tmp_string;
			}
		}
	}
}
