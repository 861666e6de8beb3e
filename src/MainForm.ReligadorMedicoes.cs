/*
 * Drives the religador and measurement tabs of the form and the two-cursor marker on the graph
 * panels. Each register read runs in stages. A *_click method sets function code 3 and a start
 * address on modbus and enables timerMain. Ler_Estados_Religador, ler_medidas_1 or ler_medidas_2
 * builds and sends the six-byte read request. An update_* method then renders the reply and either
 * starts the next read, hands off to gravar_rele, or unchecks the cyclic box and calls
 * finalizar_comunicacao. Flags such as MODO_LOCAL_ON and the fixou_cursor pair carry state from
 * one call to the next.
 */
namespace Microsoft.Samples.SerialTest
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.IO.Ports;

	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox92;
		private System.Windows.Forms.Button button_i2t_superado;
		private System.Windows.Forms.RadioButton radioButton_Tema_Escuro;
		private System.Windows.Forms.PictureBox pictureBox_Comunicacao;
		/// <summary>
		/// Register count for the first measurement block; the request builder writes it as the low
		/// byte of the count with the high byte fixed at 0, so it must stay at or below 255.
		/// </summary>
		public const int QUANTIDADE_REGISTROS_MEDIDA_1 = 122;
		/// <summary>
		/// Start register of the second measurement block: 822 goes on the wire as high byte 3 and
		/// low byte 54.
		/// </summary>
		public const int INICIO_REGISTROS_MEDIDA_2 = 822;
		/// <summary>
		/// Start register of the religador status block: 764 is sent as high byte 2 (764 / 256) and
		/// low byte 252 (764 % 256).
		/// </summary>
		public const int INICIO_REGISTROS_RELIGADOR = 764;
		/// <summary>
		/// Upper bounds on mouse_x for cursor placement on the perfil, eventos and oscilo views.
		/// With the eventos x doubled (2 * 384 = 768), eventos and oscilo cover the same pixel
		/// span.
		/// </summary>
		public const long QTY_PONTOS_PC = 960;
		public const long QTY_PONTOS_EVENTOS = 384;
		public int mouse_x;
		public const long QTY_PONTOS_OSCI = 768;
		/// <summary>
		/// X position where pictureBox4 is parked when the oscilo or eventos cursors are cleared.
		/// It is just right of the largest reachable cursor x: 767 + 100 = 867 for oscilo and 383 *
		/// 2 + 100 = 866 for eventos.
		/// </summary>
		public const int QTY_PIXELS_RIGHT_MARGIN_OSCI = 868;
		private System.Windows.Forms.Button button_ler_arquivo_config;
		private System.Windows.Forms.Button button_ler_config_icone;
		private System.Windows.Forms.TabPage tabPage_medicoes;
		private System.Windows.Forms.CheckBox checkBox_ciclico;
		private System.Windows.Forms.Button button_ler_medidas_sinalizacoes;
		private System.Windows.Forms.Label label_delta_time;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.RichTextBox richTextBox3;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.CheckBox checkBox_RL5;
		private System.Windows.Forms.CheckBox checkBox_RL4;
		private System.Windows.Forms.CheckBox checkBox_RL2;
		private System.Windows.Forms.CheckBox checkBox_RL3;
		private System.Windows.Forms.CheckBox checkBox_RL1;
		private System.Windows.Forms.Button button_cancelar_atuacao_remota;
		private System.Windows.Forms.Button button_habilitar_atuacao_remota;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.CheckBox checkBox183;
		private System.Windows.Forms.CheckBox checkBox150;
		private System.Windows.Forms.CheckBox checkBox102;
		private System.Windows.Forms.CheckBox checkBox69;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox182;
		private System.Windows.Forms.CheckBox checkBox149;
		private System.Windows.Forms.CheckBox checkBox101;
		private System.Windows.Forms.CheckBox checkBox68;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.TabPage tabPage_religador;
		private System.Windows.Forms.Button button_religador_pronto;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.CheckBox checkBox_ciclico_religador;
		private System.Windows.Forms.Button button_Ler_Estados_Religador;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Button button24;
		private System.Windows.Forms.Button button25;
		private System.Windows.Forms.Button button26;
		private System.Windows.Forms.Button button27;
		private System.Windows.Forms.Button button28;
		private System.Windows.Forms.Button button29;
		private System.Windows.Forms.Button button30;
		private System.Windows.Forms.Button button17;
		private System.Windows.Forms.Button button31;
		private System.Windows.Forms.Button button_disjuntor_aberto_79;
		private System.Windows.Forms.Button button_disjuntor_fechado_79;
		private System.Windows.Forms.TextBox textBox_n_open;
		private System.Windows.Forms.RichTextBox richTextBox_oscilo;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.TextBox textBox21;
		/// <summary>
		/// Per-form copy of the RELIGADOR_ATRIBUTO table. Entry index + 2 of each row holds the
		/// offset into religador_reg where that value's bytes start. Cloning a double[] gives an
		/// independent array, so changes here do not reach the shared table.
		/// </summary>
		public double[] religador_atributo = (double[])RELIGADOR_ATRIBUTO.Clone();
		public bool lendo_medidas;
		public bool IDENTIFICA_COM_1;
		public bool religador_pre_leitura_tipo_versao;
		public bool perfil_em_tela;
		public bool oscilo_binarias_em_tela;
		public bool oscilo_em_tela;


		/// <summary>
		/// A click on the diagram panel and a click on the fix-cursor button share one handler, so
		/// both advance the same cursor sequence.
		/// </summary>
		private void panelFunctionDiagram_MouseClick(object sender, MouseEventArgs e)
		{
			panelFunctionDiagram_Button_FIXA();
		}

		/// <summary>
		/// Three-step cursor cycle, run only while one of the four graph views is on screen. Click
		/// one moves pictureBox4 to the pointer and sets fixou_cursor_1. Click two moves
		/// pictureBox3 and sets fixou_cursor_2. Click three clears both flags and parks
		/// pictureBox4. A flag still advances when mouse_x is past the view's bound; the marker
		/// just does not move.
		/// </summary>
		private void panelFunctionDiagram_Button_FIXA()
		{

			if ((oscilo_em_tela == true) || (eventos_em_tela == true) || (oscilo_binarias_em_tela == true) || (perfil_em_tela == true))
			{


				// Both cursors already fixed: this click resets the cycle. Only pictureBox4 is
				// moved back; pictureBox3 stays where it was.
				if ((fixou_cursor_1 == true) && (fixou_cursor_2 == true))
				{

					fixou_cursor_2 = false;
					fixou_cursor_1 = false;

					// When more than one view flag is set, the if-blocks below run in order and
					// the last matching one decides the position.
					if (((oscilo_em_tela || oscilo_binarias_em_tela) && (mouse_x < QTY_PONTOS_OSCI)))
					{
						pictureBox4.Location = new System.Drawing.Point(QTY_PIXELS_RIGHT_MARGIN_OSCI, 0);
					}
					if ((eventos_em_tela == true) && (mouse_x < QTY_PONTOS_EVENTOS))
					{
						pictureBox4.Location = new System.Drawing.Point(QTY_PIXELS_RIGHT_MARGIN_OSCI, 0);
					}
					if (perfil_em_tela == true &&  (mouse_x < QTY_PONTOS_PC))
					{
						pictureBox4.Location = new System.Drawing.Point(0, 0);
					}
				}
				else if (fixou_cursor_1 == true)
				{

					// Second cursor. Pointer x is mapped to marker x per view, for mouse_x = 200:
					// oscilo gives 200 + 100 = 300, eventos gives 200 * 2 + 100 = 500, perfil
					// gives 200.
					if ((oscilo_em_tela || oscilo_binarias_em_tela) && (mouse_x < QTY_PONTOS_OSCI))
					{
						pictureBox3.Location = new System.Drawing.Point((mouse_x + 100), 0);
					}
					if (eventos_em_tela == true && (mouse_x < QTY_PONTOS_EVENTOS))
					{
						pictureBox3.Location = new System.Drawing.Point((mouse_x*2 + 100), 0);
					}
					if (perfil_em_tela == true &&  (mouse_x < QTY_PONTOS_PC))
					{
						pictureBox3.Location = new System.Drawing.Point((mouse_x), 0);
					}
					fixou_cursor_2 = true;
				}
				else
				{

					// First cursor. The delta display restarts at "0", and the current tick count
					// becomes the reference for later delta readings.
					label_delta_time.Text = "0";
					time_tic_dnp_old = time_tic_dnp_new;

					if ((oscilo_em_tela || oscilo_binarias_em_tela) && (mouse_x < QTY_PONTOS_OSCI))
					{
						pictureBox4.Location = new System.Drawing.Point((mouse_x + 100), 0);
					}
					if (eventos_em_tela == true  && (mouse_x < QTY_PONTOS_EVENTOS))
					{
						pictureBox4.Location = new System.Drawing.Point((mouse_x *2 + 100), 0);
					}
					if (perfil_em_tela == true &&  (mouse_x < QTY_PONTOS_PC))
					{
						pictureBox4.Location = new System.Drawing.Point((mouse_x), 0);
					}
					fixou_cursor_1 = true;
				}
			}
		}

		private void button_FixaCursor_Click(object sender, System.EventArgs e)
		{
			panelFunctionDiagram_Button_FIXA();
		}

		/// <summary>
		/// Restores the oscillography text box to its fixed header. The 768 records it states match
		/// QTY_PONTOS_OSCI.
		/// </summary>
		private void oscilo_text_default()
		{
			richTextBox_oscilo.Text = "                                                   URP5500 - OSCILOGRAFIA\r\n\r\n" +
				"Fabricante: CALVANO\r\n" +
				"Unidade: URP550x_600x\r\n" +
				"Total de registros: 768\r\n" +
				"\r\n";
		}

		/// <summary>
		/// The flag is set on every toggle, but a read starts only when the box becomes checked.
		/// Unchecking needs no action here, because update_religador stops the cycle once it sees
		/// the box cleared.
		/// </summary>
		private void checkBox_ciclico_religador_CheckedChanged(object sender, EventArgs e)
		{
			religador_pre_leitura_tipo_versao = true;
			if (checkBox_ciclico_religador.Checked) ler_tipo_versao_click();
		}

		private void button_Ler_Estados_Religador_Click(object sender, EventArgs e)
		{
			religador_pre_leitura_tipo_versao = true;
			ler_tipo_versao_click();
		}

		/// <summary>
		/// Only stages the religador read on modbus (clears crc_ok, sets function code 3 and start
		/// register 764) and enables timerMain; it sends nothing itself.
		/// </summary>
		private void Ler_Estados_Religador_Click()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = INICIO_REGISTROS_RELIGADOR;

			timerMain.Enabled = true;
		}

		/// <summary>
		/// Builds a Modbus read-holding-registers request (function 3): slave address, function
		/// code, start register as high/low bytes, then a register count of 0 and 19, sent as a
		/// six-byte frame through modbus.SendReturnData.
		/// </summary>
		private void Ler_Estados_Religador()
		{

			int addr;
			byte addrH = 0;
			byte addrL = 0;
			byte fc = 3;
			byte[] data_tx_local = new byte[6];

			lendo_medidas = true;
			modbus.TimedOut = false;

			addr = INICIO_REGISTROS_RELIGADOR;

			addrH = (byte)(addr / 256);
			addrL = (byte)(addr % 256);

			data_tx_local[0] = rele_address;
			data_tx_local[1] = fc;

			data_tx_local[2] = addrH;
			data_tx_local[3] = addrL;

			data_tx_local[4] = 0;
			data_tx_local[5] = 19;

			modbus.SendReturnData(fc, 6, data_tx_local);
		}

		/// <summary>
		/// Runs after a religador read completes. Flipping the arrow suffix on the button text
		/// gives a visible tick for each reply; product "6100-5" uses the I2t label.
		/// </summary>
		private void update_religador()
		{
			if (SelecaoProduto == "6100-5")
			{
				if (button_Ler_Estados_Religador.Text == "Ler I2t ><") button_Ler_Estados_Religador.Text = "Ler I2t <>";
				else button_Ler_Estados_Religador.Text = "Ler I2t ><";
			}
			else
			{
				if (button_Ler_Estados_Religador.Text == "Ler Religamento ><") button_Ler_Estados_Religador.Text = "Ler Religamento <>";
				else button_Ler_Estados_Religador.Text = "Ler Religamento ><";
			}

			modbus.TimedOut = false;

			religador_view();

			// A pending write takes priority: its flag is cleared first, so gravar_rele runs only
			// once per request.
			if ((gravar_pre_leitura_tipo_versao == true))
			{
				gravar_pre_leitura_tipo_versao = false;
				gravar_rele();
			}
			else if (checkBox_ciclico_religador.Checked && (tabControl1.SelectedTab == tabPage_religador))
			{
				checkBox_ciclico_religador.Enabled = true;
				Ler_Estados_Religador_Click();
			}
			else
			{
				// Unchecking here raises CheckedChanged, which only sets the pre-read flag, since
				// the box is no longer checked.
				checkBox_ciclico_religador.CheckState = CheckState.Unchecked;
				finalizar_comunicacao();
			}
		}

		/// <summary>
		/// Decodes the religador_reg bytes into the tab's controls. Each value's byte offset comes
		/// from religador_atributo[indice_do_atributo + 2]. Values are read big-endian: four bytes
		/// for the three scaled values, two bytes for counters and flags.
		/// </summary>
		private void religador_view()
		{

			string strtemp = " M";

			indice_do_atributo = 0;
			// 32-bit big-endian value: for bytes 0, 15, 66, 64 the sum is 983040 + 16896 + 64 =
			// 1000000, which the next line scales to 1.0.
			temp_float = (float)((double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 16777216 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) * 65536 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 2]) * 256 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 3]));

			temp_float = (float)((temp_float) / (1000.0 * 1000.0));

			// The value is multiplied by rtc_FN_float twice, i.e. by its square. With rtc_FN_float
			// = 40, 1.0 becomes 1600, which the branch below turns into 1.6 with suffix " G".
			temp_float = temp_float * rtc_FN_float;
			temp_float = temp_float * rtc_FN_float;

			if (temp_float >= 1000)
			{
				temp_float = (float)(temp_float / 1000.0);
				strtemp = " G";
			}
			else
			{
				strtemp = " M";
			}
			// convert_data_to_string leaves its text in tmp_string, and the unit suffix is
			// appended to that.
			convert_data_to_string(temp_float);
			tmp_string = tmp_string + strtemp;
			textBox4.Text = tmp_string;

			// Same four-byte decode and scaling as above, for the attribute row at index 10, shown
			// in textBox21.
			indice_do_atributo = 10;

			temp_float = (float)((double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 16777216 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) * 65536 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 2]) * 256 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 3]));

			temp_float = (float)((temp_float) / (1000.0 * 1000.0));

			temp_float = temp_float * rtc_FN_float;
			temp_float = temp_float * rtc_FN_float;

			if (temp_float >= 1000)
			{
				temp_float = (float)(temp_float / 1000.0);
				strtemp = " G";
			}
			else
			{
				strtemp = " M";
			}
			convert_data_to_string(temp_float);
			tmp_string = tmp_string + strtemp;
			textBox21.Text = tmp_string;

			// Same four-byte decode and scaling again, for the row at index 20, shown in
			// textBox22.
			indice_do_atributo = 20;

			temp_float = (float)((double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 16777216 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) * 65536 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 2]) * 256 +
				(double)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 3]));

			temp_float = (float)((temp_float) / (1000.0 * 1000.0));

			temp_float = temp_float * rtc_FN_float;
			temp_float = temp_float * rtc_FN_float;

			if (temp_float >= 1000)
			{
				temp_float = (float)(temp_float / 1000.0);
				strtemp = " G";
			}
			else
			{
				strtemp = " M";
			}
			convert_data_to_string(temp_float);
			tmp_string = tmp_string + strtemp;
			textBox22.Text = tmp_string;

			indice_do_atributo = 30;

			temp_float = (float)((float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 256 +
				(float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]));

			// All eight state indicators are first reset to white, so at most one is red after the
			// switch.
			button29.Image = SerialURP.Properties.Resources.quadrado_branco;
			button28.Image = SerialURP.Properties.Resources.quadrado_branco;
			button26.Image = SerialURP.Properties.Resources.quadrado_branco;
			button25.Image = SerialURP.Properties.Resources.quadrado_branco;
			button27.Image = SerialURP.Properties.Resources.quadrado_branco;
			button30.Image = SerialURP.Properties.Resources.quadrado_branco;
			button24.Image = SerialURP.Properties.Resources.quadrado_branco;
			button23.Image = SerialURP.Properties.Resources.quadrado_branco;

			// Only the low byte (offset + 1) selects the state: values 0 to 7 each light one
			// indicator, and any other value leaves all eight white.
			switch (religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1])
			{
				case 0:
					button29.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 1:
					button28.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 2:
					button26.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 3:
					button25.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 4:
					button27.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 5:
					button30.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 6:
					button24.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
				case 7:
					button23.Image = SerialURP.Properties.Resources.quadrado_vermelho;
					break;
			}

			// The row at index 40 is a two-byte bit field. Bits 0x01 to 0x80 of the low byte
			// (offset + 1) drive button22, button_religador_pronto, button17, button21, button20,
			// button18, button19 and button31, in that order.
			indice_do_atributo = 40;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x1) == 0x1)
				button22.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button22.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x2) == 0x2)
				button_religador_pronto.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button_religador_pronto.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x4) == 0x4)
				button17.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button17.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x8) == 0x8)
				button21.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button21.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x10) == 0x10)
				button20.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button20.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x20) == 0x20)
				button18.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button18.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x40) == 0x40)
				button19.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button19.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x80) == 0x80)
				button31.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button31.Image = SerialURP.Properties.Resources.quadrado_branco;


			// Bits 0x01 to 0x80 of the high byte (offset + 0) drive button6, button16, button7,
			// button15, button8, button13, button9 and button10, in that order.
			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x1) == 0x1)
				button6.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button6.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x2) == 0x2)
				button16.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button16.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x4) == 0x4)
				button7.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button7.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x8) == 0x8)
				button15.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button15.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x10) == 0x10)
				button8.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button8.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x20) == 0x20)
				button13.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button13.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x40) == 0x40)
				button9.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button9.Image = SerialURP.Properties.Resources.quadrado_branco;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 0]) & 0x80) == 0x80)
				button10.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button10.Image = SerialURP.Properties.Resources.quadrado_branco;

			// Bit 0 of the low byte at row 45 picks between the two breaker indicators. When set,
			// "fechado" is red and "aberto" white; when clear, "aberto" is green and "fechado"
			// white.
			indice_do_atributo = 45;

			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x1) == 0x1)
			{
				button_disjuntor_aberto_79.Image = SerialURP.Properties.Resources.quadrado_branco;
				button_disjuntor_fechado_79.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			}
			else
			{
				button_disjuntor_aberto_79.Image = SerialURP.Properties.Resources.quadrado_verde;
				button_disjuntor_fechado_79.Image = SerialURP.Properties.Resources.quadrado_branco;
			}

			// Two-byte big-endian counter: bytes 1 and 44 give 1 * 256 + 44 = 300, shown in
			// textBox_n_open.
			indice_do_atributo = 50;

			temp_float = (float)((float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 256 +
				(float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]));
			convert_data_to_string(temp_float);
			textBox_n_open.Text = tmp_string;

			indice_do_atributo = 55;

			temp_float = (float)((float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 256 +
				(float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]));

			// Any non-zero value at row 55 counts as the switch being off.
			if (temp_float != 0) CH_1_PROG_SERIAL1_OFF = true;
			else CH_1_PROG_SERIAL1_OFF = false;

			indice_do_atributo = 60;

			temp_float = (float)((float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 256 +
				(float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]));

			// Only exactly 1 at row 60 sets IDENTIFICA_COM_1; any other value clears it.
			if (temp_float == 1)
				IDENTIFICA_COM_1 = true;
			else
				IDENTIFICA_COM_1 = false;

			// The yellow warning shows only when both flags hold. A later local-mode message
			// overwrites this text, since row 65 is handled afterwards.
			if ((CH_1_PROG_SERIAL1_OFF == true) && (IDENTIFICA_COM_1 == true))
			{
				textBox_mensagens.Text = "Chave CH.1 em OFF (Bloqueada a programação através da Serial1 = borne, USB = liberada)";
				textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
			}
			// Restores normal colors and the communication icon when no warning applies. The
			// message text itself is left unchanged. MODO_LOCAL_ON here still holds the value from
			// the previous refresh, because row 65 updates it further down.
			if (((CH_1_PROG_SERIAL1_OFF == false) || (IDENTIFICA_COM_1 == false)) && (MODO_LOCAL_ON == false) && (senha_errada == false))
			{
				textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
				if (radioButton_Tema_Escuro.Checked)
				{
					button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
					button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
				}
				else
				{
					button_ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
					button_ler_arquivo_config.BackColor = System.Drawing.SystemColors.Control;
				}
				pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
				toolTip1.SetToolTip(pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
			}

			indice_do_atributo = 65;

			temp_float = (float)((float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2])]) * 256 +
				(float)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]));

			// Any non-zero value at row 65 means local mode. MODO_LOCAL_ON stays set until a later
			// read returns 0, and it also gates the color restore above on the next refresh.
			if (temp_float == 0)
			{
				MODO_LOCAL_ON = false;
			}
			else
			{
				MODO_LOCAL_ON = true;
				textBox_mensagens.Text = "Relé em modo local (Serial1-borne traseiro = bloqueada a programação e atuação, USB-frontal = bloqueada a atuação)";
				textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
			}

			indice_do_atributo = 85;

			// Only bit 0x80 of the low byte at row 85 is checked for the I2t indicator.
			if (((int)(religador_reg[(int)(religador_atributo[indice_do_atributo + 2]) + 1]) & 0x80) == 0x80)
				button_i2t_superado.Image = SerialURP.Properties.Resources.quadrado_vermelho;
			else
				button_i2t_superado.Image = SerialURP.Properties.Resources.quadrado_branco;
		}

		/// <summary>
		/// Every toggle, checked or not, disables the three group boxes and hides the
		/// remote-actuation controls. A new read starts only when the box becomes checked.
		/// </summary>
		private void checkBox_ciclico_CheckedChanged(object sender, EventArgs e)
		{
			groupBox23.Enabled = false;
			groupBox25.Enabled = false;
			groupBox92.Enabled = false;

			richTextBox3.Visible = false;
			button_cancelar_atuacao_remota.Visible = false;
			button_habilitar_atuacao_remota.Visible = false;

			medidas_pre_leitura_config = true;
			if (checkBox_ciclico.Checked) ler_tipo_versao_click();
		}

		/// <summary>
		/// Manual one-shot read: enables the cyclic box so the user can turn on polling, locks the
		/// same group boxes, and starts with the version pre-read.
		/// </summary>
		private void button_ler_medidas_sinalizacoes_Click(object sender, EventArgs e)
		{
			checkBox_ciclico.Enabled = true;
			groupBox23.Enabled = false;
			groupBox25.Enabled = false;
			groupBox92.Enabled = false;
			medidas_pre_leitura_config = true;
			ler_tipo_versao_click();
		}

		/// <summary>
		/// Only stages the first measurement read on modbus and enables timerMain; the frame is
		/// built and sent by ler_medidas_1.
		/// </summary>
		private void ler_medidas_1_click()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = INICIO_REGISTROS_MEDIDA_1;

			timerMain.Enabled = true;
		}

		/// <summary>
		/// Same six-byte read-holding-registers frame as the religador read, with the first
		/// measurement block's start register and a count of 122.
		/// </summary>
		private void ler_medidas_1()
		{
			int addr;
			byte addrH = 0;
			byte addrL = 0;
			byte fc = 3;
			byte[] data_tx_local = new byte[6];

			lendo_medidas = true;
			modbus.TimedOut = false;

			addr = INICIO_REGISTROS_MEDIDA_1;

			addrH = (byte)(addr / 256);
			addrL = (byte)(addr % 256);

			data_tx_local[0] = rele_address;
			data_tx_local[1] = fc;

			data_tx_local[2] = addrH;
			data_tx_local[3] = addrL;

			data_tx_local[4] = 0;
			data_tx_local[5] = QUANTIDADE_REGISTROS_MEDIDA_1;

			modbus.SendReturnData(fc, 6, data_tx_local);
		}

		/// <summary>
		/// Stages the second measurement read (start register 822) in the same way; only
		/// update_medidas_1 chains it, when the device version is above 10.
		/// </summary>
		private void ler_medidas_2_click()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = INICIO_REGISTROS_MEDIDA_2;

			timerMain.Enabled = true;
		}

		/// <summary>
		/// Builds the second block's request; the register count again goes only in the low byte.
		/// </summary>
		private void ler_medidas_2()
		{
			int addr;
			byte addrH = 0;
			byte addrL = 0;
			byte fc = 3;
			byte[] data_tx_local = new byte[6];

			lendo_medidas = true;
			modbus.TimedOut = false;

			addr = INICIO_REGISTROS_MEDIDA_2;

			addrH = (byte)(addr / 256);
			addrL = (byte)(addr % 256);

			data_tx_local[0] = rele_address;
			data_tx_local[1] = fc;

			data_tx_local[2] = addrH;
			data_tx_local[3] = addrL;

			data_tx_local[4] = 0;
			data_tx_local[5] = QUANTIDADE_REGISTROS_MEDIDA_2;

			modbus.SendReturnData(fc, 6, data_tx_local);
		}

		/// <summary>
		/// Runs after the first block arrives. For versao_float = 12.0 a second read is chained,
		/// and update_medidas runs after it. For 10.0 or below, including 0, only block 1 is read
		/// and the display updates at once.
		/// </summary>
		private void update_medidas_1()
		{
			if ((versao_float != 0.0) && (versao_float > 10))
				ler_medidas_2_click();
			else
				update_medidas();
		}

		/// <summary>
		/// Renders the measurements, draws phasors only for version-above-10 devices, then decides
		/// whether to poll again.
		/// </summary>
		private void update_medidas()
		{
			if (button_ler_medidas_sinalizacoes.Text == "Ler Medidas e Sinalizações ><") button_ler_medidas_sinalizacoes.Text = "Ler Medidas e Sinalizações <>";
			else button_ler_medidas_sinalizacoes.Text = "Ler Medidas e Sinalizações ><";

			modbus.TimedOut = false;

			medidas_view();

			if ((versao_float != 0.0) && (versao_float > 10)) Fasores();

			// Polling continues while the cyclic box is checked on the measurement tab. It also
			// continues, even with the cyclic box off or another tab showing, while any of the
			// five RL rows has its RL box and first box checked and its second box clear.
			if ((checkBox_ciclico.Checked && (tabControl1.SelectedTab == tabPage_medicoes)) ||
				(checkBox_RL1.Checked && checkBox7.Checked && (!checkBox6.Checked)) ||
				(checkBox_RL2.Checked && checkBox68.Checked && (!checkBox69.Checked)) ||
				(checkBox_RL3.Checked && checkBox101.Checked && (!checkBox102.Checked)) ||
				(checkBox_RL4.Checked && checkBox149.Checked && (!checkBox150.Checked)) ||
				(checkBox_RL5.Checked && checkBox182.Checked && (!checkBox183.Checked)))
			{

				// A new cycle always restarts from the first block, so on newer devices both
				// blocks are read again in order.
				ler_medidas_1_click();
			}
			else
			{
				// Ending the cycle unchecks the cyclic box, which raises its CheckedChanged
				// handler and locks the group boxes again.
				checkBox_ciclico.CheckState = CheckState.Unchecked;
				finalizar_comunicacao();
			}
		}
	}
}
