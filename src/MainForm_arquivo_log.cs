/*
 * Builds the text of an oscillography configuration in the COMTRADE 1999 configuration layout, and
 * reads binary ".rev" event files into the form's configuration and event buffers before redrawing
 * the screen. make_oscilo_cfg_void only fills the shared work_txt field and writes no file.
 * ler_arquivo_eventos_void reads fixed-size blocks in file order, so the stream position of each
 * block depends on every block before it. The loader also sets the form's display flags so that
 * only the events view is marked as on screen.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
	partial class MainForm
	{

		private void make_oscilo_cfg_void()
		{
			// These initial values are replaced on every path below before any of them is written
			// into work_txt.
			string string_CONFIG_aI = "123456789";
			string string_CONFIG_aV = "123456789";
			string string_float_rtc_FN_float = "123456789";
			string string_float_rtc_GS_float = "123456789";
			string string_float_rtp_float = "123456789";
			string string_CONFIG_aIGS = "123456789";

			// Products ending in "-1" use the 1 A scale for both the phase currents and IGS. Other
			// products use the 5 A phase scale, and IGS gets its own scale only when NaoSensivel
			// is empty.
			if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1" || SelecaoProduto == "6100-1")
			{ string_CONFIG_aI = string_CONFIG_a_I_1A; string_CONFIG_aIGS = string_CONFIG_aI; }
			else
			{
				if (NaoSensivel == "")
				{ string_CONFIG_aIGS = string_CONFIG_a_ID_5As; string_CONFIG_aI = string_CONFIG_a_I_5A; }
				else { string_CONFIG_aI = string_CONFIG_a_I_5A; string_CONFIG_aIGS = string_CONFIG_aI; }
			}
			// Ratios are converted with Convert.ToString, which uses the current culture, so the
			// decimal separator in the output follows the machine settings.
			string_CONFIG_aV = string_CONFIG_a_V;
			string_float_rtc_FN_float = Convert.ToString(rtc_FN_float);
			string_float_rtc_GS_float = Convert.ToString(rtc_GS_float);
			string_float_rtp_float = Convert.ToString(rtp_float);

			// ****** base de tempo CFG
			// "0,1,hh,mm,ss,ms" - base de tempo
			work_txt = "";
			// A product that matches neither test gets no station line, and the text then starts
			// with the channel-count line.
			if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5") work_txt += "local,URP5500,1999\r\n";
			if (SelecaoProduto == "6000-1" || SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5" || SelecaoProduto == "6000-5") work_txt += "local,URP6000,1999\r\n";
			// Declares 8 channels in total: 8 analog and 0 digital. The eight channel lines below
			// must match this count.
			work_txt += "8,8A,0D\r\n";
			// Each channel line holds the index, the name, an empty phase and circuit field, the
			// unit and the scale, then offset 0, skew 0, the range -32768..32767, primary 1, the
			// ratio as secondary, and S.
			work_txt += "1,IA,,,A," + string_CONFIG_aI + ",0,0,-32768,32767,1," + string_float_rtc_FN_float + ",S\r\n";
			work_txt += "2,IB,,,A," + string_CONFIG_aI + ",0,0,-32768,32767,1," + string_float_rtc_FN_float + ",S\r\n";
			work_txt += "3,IC,,,A," + string_CONFIG_aI + ",0,0,-32768,32767,1," + string_float_rtc_FN_float + ",S\r\n";
			// IGS uses the ground ratio rtc_GS_float and the IGS scale chosen above, not the
			// phase-current ones.
			work_txt += "4,IGS,,,A," + string_CONFIG_aIGS + ",0,0,-32768,32767,1," + string_float_rtc_GS_float + ",S\r\n";
			// The four voltage channels share string_CONFIG_a_V and rtp_float.
			work_txt += "5,VA,,,V," + string_CONFIG_aV + ",0,0,-32768,32767,1," + string_float_rtp_float + ",S\r\n";
			work_txt += "6,VB,,,V," + string_CONFIG_aV + ",0,0,-32768,32767,1," + string_float_rtp_float + ",S\r\n";
			work_txt += "7,VC,,,V," + string_CONFIG_aV + ",0,0,-32768,32767,1," + string_float_rtp_float + ",S\r\n";
			work_txt += "8,VAs,,,V," + string_CONFIG_aV + ",0,0,-32768,32767,1," + string_float_rtp_float + ",S\r\n";
			// 60 Hz
			work_txt += "60\r\n";
			// número de estações
			work_txt += "1\r\n";
			// período de amostragem (ms), número de pontos por canal
			work_txt += "960.000,768\r\n";
			// The code sets mouse_x, calls panelFunctionDiagram_Atualiza_Medidas, and only then
			// reads data_txt and label_hora, so these steps must stay in this order. The first
			// timestamp comes from position 2 and the second from position 1536. mouse_x is left
			// at 1536 when the method returns.
			mouse_x = 2;
			panelFunctionDiagram_Atualiza_Medidas();
			// "000" is appended directly to the label's time text to add digits to its fraction.
			work_txt += data_txt + "," + label_hora.Text + "000\r\n";
			mouse_x = 1536;
			panelFunctionDiagram_Atualiza_Medidas();
			work_txt += data_txt + "," + label_hora.Text + "000\r\n";
			// formato dos dados
			work_txt += "ASCII\r\n";
			// fator de multiplicação da frequencia 
			work_txt += "1\r\n";
		}

		/***********************************************************************************************
','	Arquvo de EVENTOS em formato XB/RL
' **********************************************************************************************
		 */

		private void button_ler_arquivo_eventos_Click(System.Object sender, System.EventArgs e)
		{
			// Thin wrapper so the loader can also be called without the button.
			ler_arquivo_eventos_void();
		}

		/// <summary>
		/// Lets the user pick a .rev file and reads it as a sequence of fixed-length blocks. It
		/// accepts the file only when the device type is in the listed set. On success it loads the
		/// configuration tabs and draws the events. Cancelling the dialog leaves every field
		/// unchanged.
		/// </summary>
		private void ler_arquivo_eventos_void()
		{
			OpenFileDialog pOpenDlg = new OpenFileDialog();
			pOpenDlg.InitialDirectory = this.path;
			pOpenDlg.ShowReadOnly = true;
			pOpenDlg.Filter = "Arquivos de registro (*.rev)|*.rev";
			pOpenDlg.Title = "Ler arquivos de registro";
			if (pOpenDlg.ShowDialog() == DialogResult.OK)
			{

				// The file must hold at least as many bytes as the blocks read below. ReadByte
				// throws at end of stream.
				FileStream InFileStream = new FileStream(pOpenDlg.FileName, FileMode.Open, FileAccess.Read);
				BinaryReader InBinaryStream = new BinaryReader(InFileStream);

				// verificar versão de firmware - bytes 3,4
				indice_do_atributo = 3;
				// The first four bytes of the file go into tipo_versao at indices 3 to 6.
				tipo_versao[indice_do_atributo] = InBinaryStream.ReadByte();
				tipo_versao[indice_do_atributo + 1] = InBinaryStream.ReadByte();
				// verificar id do dispositivo - bytes 5,6
				indice_do_atributo = 5;
				tipo_versao[indice_do_atributo] = InBinaryStream.ReadByte();
				tipo_versao[indice_do_atributo + 1] = InBinaryStream.ReadByte();
				// tipo_float and versao_float are tested right after this call, so it must run
				// before those tests. versao_float is saved here so the later event-size choice
				// uses the version from this file.
				atualiza_box_tipo_versao();
				versao_float_eventos = versao_float;

				// Sixteen accepted device type codes. Any other type closes the file without
				// reading any further.
				if ((tipo_float == 271.0f) || (tipo_float == 285.0f) || (tipo_float == 278.0f) || (tipo_float == 286.0f) || (tipo_float == 279.0f) || (tipo_float == 287.0f) || (tipo_float == 280.0f) || (tipo_float == 337.0f) || (tipo_float == 335.0f) || (tipo_float == 289.0f) || (tipo_float == 301.0f) || (tipo_float == 302.0f) || (tipo_float == 305.0f) || (tipo_float == 306.0f) || (tipo_float == 311.0f) || (tipo_float == 310.0f))
				{
					// carrega arquivo binario para os vetores de memória
					Arquivo_Versao_text[0] = InBinaryStream.ReadByte();
					// The last three of these nine version bytes are read as ASCII digits to
					// compute revisao_arquivo.
					Arquivo_Versao_text[1] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[2] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[3] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[4] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[5] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[6] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[7] = InBinaryStream.ReadByte();
					Arquivo_Versao_text[8] = InBinaryStream.ReadByte();
					// The 40 measurement bytes are stored at the offset held in
					// medidas_atributo_1[297].
					indice_do_atributo = 295;
					for (int i_tmp = 0; i_tmp < 40; i_tmp++)
						medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + i_tmp] = InBinaryStream.ReadByte();

					// Configuration blocks are read back to back: 223 + 183 + 4 × 203 + 145 = 1363
					// bytes. Their order must match the writer's.
					for (int i_tmp = 0; i_tmp < 223; i_tmp++) config_geral1[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 183; i_tmp++) config_es[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 203; i_tmp++) config_set1[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 203; i_tmp++) config_set2[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 203; i_tmp++) config_set3[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 203; i_tmp++) config_set4[i_tmp] = InBinaryStream.ReadByte();
					for (int i_tmp = 0; i_tmp < 145; i_tmp++) config_geral2[i_tmp] = InBinaryStream.ReadByte();
					for (byte i_tmp = 0; i_tmp < 16; i_tmp++) Arquivo_OA_text[i_tmp] = InBinaryStream.ReadByte();
					// Each byte is cast to a char with no trimming, so any padding bytes stay in
					// the text box.
					maskedTextBox_OA.Text = ((char)Arquivo_OA_text[0]).ToString() + ((char)Arquivo_OA_text[1]).ToString() + ((char)Arquivo_OA_text[2]).ToString() + ((char)Arquivo_OA_text[3]).ToString() + ((char)Arquivo_OA_text[4]).ToString() + ((char)Arquivo_OA_text[5]).ToString() + ((char)Arquivo_OA_text[6]).ToString() + ((char)Arquivo_OA_text[7]).ToString() + ((char)Arquivo_OA_text[8]).ToString() + ((char)Arquivo_OA_text[9]).ToString() + ((char)Arquivo_OA_text[10]).ToString() + ((char)Arquivo_OA_text[11]).ToString() + ((char)Arquivo_OA_text[12]).ToString() + ((char)Arquivo_OA_text[13]).ToString() + ((char)Arquivo_OA_text[14]).ToString() + ((char)Arquivo_OA_text[15]).ToString();
					// bytes da OS
					for (byte i_tmp = 0; i_tmp < 16; i_tmp++) Arquivo_OS_text[i_tmp] = InBinaryStream.ReadByte();
					maskedTextBox_OS.Text = ((char)Arquivo_OS_text[0]).ToString() + ((char)Arquivo_OS_text[1]).ToString() + ((char)Arquivo_OS_text[2]).ToString() + ((char)Arquivo_OS_text[3]).ToString() + ((char)Arquivo_OS_text[4]).ToString() + ((char)Arquivo_OS_text[5]).ToString() + ((char)Arquivo_OS_text[6]).ToString() + ((char)Arquivo_OS_text[7]).ToString() + ((char)Arquivo_OS_text[8]).ToString() + ((char)Arquivo_OS_text[9]).ToString() + ((char)Arquivo_OS_text[10]).ToString() + ((char)Arquivo_OS_text[11]).ToString() + ((char)Arquivo_OS_text[12]).ToString() + ((char)Arquivo_OS_text[13]).ToString() + ((char)Arquivo_OS_text[14]).ToString() + ((char)Arquivo_OS_text[15]).ToString();
					// bytes da DATA
					for (byte i_tmp = 0; i_tmp < 10; i_tmp++) Arquivo_DATA_text[i_tmp] = InBinaryStream.ReadByte();
					maskedTextBox_DATA.Text = ((char)Arquivo_DATA_text[0]).ToString() + ((char)Arquivo_DATA_text[1]).ToString() + ((char)Arquivo_DATA_text[2]).ToString() + ((char)Arquivo_DATA_text[3]).ToString() + ((char)Arquivo_DATA_text[4]).ToString() + ((char)Arquivo_DATA_text[5]).ToString() + ((char)Arquivo_DATA_text[6]).ToString() + ((char)Arquivo_DATA_text[7]).ToString() + ((char)Arquivo_DATA_text[8]).ToString() + ((char)Arquivo_DATA_text[9]).ToString();
					// bytes do Equipamento
					for (byte i_tmp = 0; i_tmp < 11; i_tmp++) Arquivo_Equipamento_text[i_tmp] = InBinaryStream.ReadByte();
					maskedTextBox_Equipamento.Text = ((char)Arquivo_Equipamento_text[0]).ToString() + ((char)Arquivo_Equipamento_text[1]).ToString() + ((char)Arquivo_Equipamento_text[2]).ToString() + ((char)Arquivo_Equipamento_text[3]).ToString() + ((char)Arquivo_Equipamento_text[4]).ToString() + ((char)Arquivo_Equipamento_text[5]).ToString() + ((char)Arquivo_Equipamento_text[6]).ToString() + ((char)Arquivo_Equipamento_text[7]).ToString() + ((char)Arquivo_Equipamento_text[8]).ToString() + ((char)Arquivo_Equipamento_text[9]).ToString() + ((char)Arquivo_Equipamento_text[10]).ToString();
					// bytes do Responsavel
					for (byte i_tmp = 0; i_tmp < 30; i_tmp++) Arquivo_Responsavel_text[i_tmp] = InBinaryStream.ReadByte();
					maskedTextBox_Responsavel.Text = ((char)Arquivo_Responsavel_text[0]).ToString() + ((char)Arquivo_Responsavel_text[1]).ToString() + ((char)Arquivo_Responsavel_text[2]).ToString() + ((char)Arquivo_Responsavel_text[3]).ToString() + ((char)Arquivo_Responsavel_text[4]).ToString() + ((char)Arquivo_Responsavel_text[5]).ToString() + ((char)Arquivo_Responsavel_text[6]).ToString() + ((char)Arquivo_Responsavel_text[7]).ToString() + ((char)Arquivo_Responsavel_text[8]).ToString() + ((char)Arquivo_Responsavel_text[9]).ToString() + ((char)Arquivo_Responsavel_text[10]).ToString() + ((char)Arquivo_Responsavel_text[11]).ToString() + ((char)Arquivo_Responsavel_text[12]).ToString() + ((char)Arquivo_Responsavel_text[13]).ToString() + ((char)Arquivo_Responsavel_text[14]).ToString() + ((char)Arquivo_Responsavel_text[15]).ToString() + ((char)Arquivo_Responsavel_text[16]).ToString() + ((char)Arquivo_Responsavel_text[17]).ToString() + ((char)Arquivo_Responsavel_text[18]).ToString() + ((char)Arquivo_Responsavel_text[19]).ToString() + ((char)Arquivo_Responsavel_text[20]).ToString() + ((char)Arquivo_Responsavel_text[21]).ToString() + ((char)Arquivo_Responsavel_text[22]).ToString() + ((char)Arquivo_Responsavel_text[23]).ToString() + ((char)Arquivo_Responsavel_text[24]).ToString() + ((char)Arquivo_Responsavel_text[25]).ToString() + ((char)Arquivo_Responsavel_text[26]).ToString() + ((char)Arquivo_Responsavel_text[27]).ToString() + ((char)Arquivo_Responsavel_text[28]).ToString() + ((char)Arquivo_Responsavel_text[29]).ToString();

					// Three ASCII digits become a number. For example, bytes '0','2','8' give
					// (48−48)×100 + (50−48)×10 + (56−48) = 28.
					revisao_arquivo = (((int)(Arquivo_Versao_text[6])) - 48) * 100 + (((int)(Arquivo_Versao_text[7])) - 48) * 10 + (((int)(Arquivo_Versao_text[8])) - 48) * 1;
					// Calibration (53 bytes) and I/O identification (220 bytes) exist only from
					// revision 28 onward. For older files they are skipped, and the event block
					// starts 273 bytes earlier.
					if (revisao_arquivo >= 28)
					{
						for (int i_tmp = 0; i_tmp < 53; i_tmp++) calibracao[i_tmp] = InBinaryStream.ReadByte();
						for (int i_tmp = 0; i_tmp < 220; i_tmp++) identifica_xb_rl[i_tmp] = InBinaryStream.ReadByte();
						add_IdentificaIO_txt_void();
						tabControl1.SelectedTab = tabPage_memoria;
					}

					// **********
					// * eventos
					if (versao_float_eventos > 2.99f)
					{
						// Files with version above 2.99 use the version 3 event block size, and
						// older files use QTY_BYTES_EVENTOS_FINAL. The buffer must be large enough
						// for both sizes.
						for (int i_tmp = 0; i_tmp < QTY_BYTES_EVENTOS_v3; i_tmp++) eventos_buffer[i_tmp] = InBinaryStream.ReadByte();
					}
					// ***** revisões anteriores a REVISÃO 3 
					else
					{
						for (int i_tmp = 0; i_tmp < QTY_BYTES_EVENTOS_FINAL; i_tmp++) eventos_buffer[i_tmp] = InBinaryStream.ReadByte();
					}
					// The streams are closed before the UI is refreshed. The rest of the method
					// works only from the loaded arrays.
					InBinaryStream.Close();
					InFileStream.Close();
					// The yellow message shows that the screen now reflects a file rather than the
					// device.
					textBox_mensagens.Text = "Programação em tela = Arquivo (" + pOpenDlg.FileName + ")";
					textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
					// coloca icone de leitura do arquivo
					if (radioButton_Tema_Escuro.Checked)
					{
						// Both config-read buttons are set back to the theme's neutral color.
						button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
						button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
					}
					else
					{
						button_ler_config_icone.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
						button_ler_arquivo_config.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
					}
					pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
					toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
					// Each _run flag is true only while its view method runs, which lets code
					// elsewhere tell a programmatic refresh from a user edit.
					config_geral1_view_run = true; geral1_view(); config_geral1_view_run = false;
					config_es_view_run = true; config_es_view(); config_es_view_run = false;
					setX_view();
					config_geral2_view_run = true; geral2_view(); config_geral2_view_run = false;
					EnableButton();
					EnableConfig();
					// Only the events view is marked as on screen. The profile, RMS and
					// oscillography flags are cleared so that other handlers do not treat their
					// data as current.
					arquivo_lido = true;
					eventos_em_tela = true;
					perfil_em_tela = false;
					rms_em_tela = false;
					oscilo_em_tela = false;
					oscilo_binarias_em_tela = false;


					// **********
					// * eventos
					if (versao_float > 9.42f && versao_float < 9.99f || versao_float > 9.99f)
					{
						// Maximum is set before Value because a ScrollBar rejects a Value outside
						// Minimum..Maximum. The page found by localiza_ultimo_evento must
						// therefore fall within 0..10.
						hScrollBar_window_evento_perfil.Maximum = 10;
						hScrollBar_window_evento_perfil.Enabled = true;
						// The page that holds the most recent event is located first and becomes
						// the starting view.
						localiza_ultimo_evento();
						evento_perfil_pagina_view = ponto_recente_eventos_view;
						hScrollBar_window_evento_perfil.Value = evento_perfil_pagina_view;
						hScrollBar_window_evento_void();
					}
					else
					{
						// Older files draw a single graph with the fixed scale 384.0. The letter
						// in evento_em_tela_tipo selects the event type, and any other value draws
						// nothing.
						localiza_ultimo_evento_v2();
						switch (evento_em_tela_tipo)
						{
							case "A": grafico_eventos(eventos_buffer, 384.0d, 'A'); break;
							case "B": grafico_eventos(eventos_buffer, 384.0d, 'B'); break;
							case "C": grafico_eventos(eventos_buffer, 384.0d, 'C'); break;
							case "D": grafico_eventos(eventos_buffer, 384.0d, 'D'); break;
							case "E": grafico_eventos(eventos_buffer, 384.0d, 'E'); break;
							default: break;
						}

					}
					// *****************  ZERA  ***************
					// *** evento fixou_cursor_1 e fixou_cursor_2
					fixou_cursor_2 = false;
					// Both cursors are released and their picture boxes are moved back to x = 200,
					// so that earlier cursor positions do not carry over to the new file.
					fixou_cursor_1 = false;
					pictureBox3.Location = new System.Drawing.Point(200, 0);
					pictureBox4.Location = new System.Drawing.Point(200, 0);
				}
				else
				{
					// An incompatible file is closed after reading only its first four bytes, and
					// the configuration arrays keep their previous contents.
					InBinaryStream.Close();
					InFileStream.Close();
					tabControl1.SelectedTab = tabPage_medicoes;
					textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
				}
			}
		}

		/***********************************************************************************************
','	Grava eventos em arquivo 
' **********************************************************************************************
		 */
		private void button_gravar_arquivo_eventos_Click(object sender, System.EventArgs e)
		{
			// Thin wrapper that delegates to the save routine.
			gravar_arquivo_eventos_void();
		}
	}
}
