/*
 * Loads and saves the form's configuration as a fixed-layout binary .rcf file, and on save also
 * writes a .txt copy next to it. The loaders read header bytes, fixed-size blocks into shared
 * arrays, padded text fields into the masked boxes, and optional trailing blocks whose presence
 * depends on a revision number parsed from the version header. They then run the view methods so
 * the screen shows the loaded arrays. The writer emits the same fields in the same order, so any
 * change to one side's sequence or block sizes must be made on the other side too, or every later
 * field shifts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.IO;
using SerialURP;
using System.Media;

namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Variables
		/// <summary>
		/// Revision parsed from the last three version digits of a loaded file; it decides which
		/// optional trailing blocks exist. The test loader uses a local of the same name, so only
		/// the dialog loader updates this field.
		/// </summary>
		int revisao_arquivo = 0;
		private System.Windows.Forms.RadioButton radioButton_Tema_Claro;



		/// <summary>
		/// Compared in the dialog loader's compatibility check together with SelecaoProduto to
		/// decide whether a file is accepted.
		/// </summary>
		private float tipo_float;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// These five boxes map to fixed-width text fields in the file: OA 16, OS 16, DATA 10,
		/// Equipamento 11 and Responsavel 30 bytes.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_OA;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_OS;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_DATA;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_Responsavel;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_Equipamento;
		/// <summary>
		/// Starting folder for both file dialogs.
		/// </summary>
		string path;


		/// <summary>
		/// Set to true after either loader finishes; nothing in this code sets it back to false.
		/// </summary>
		public bool arquivo_lido = false;

		/// <summary>
		/// Raised only for the duration of the geral2_view call made after loading.
		/// </summary>
		public bool config_geral2_view_run = false;



        #endregion

        #region serial_methods

        /// <summary>
        /// Lets the user pick a .rcf file, checks its type against the selected product, and loads
        /// it into the arrays and screen. Cancelling the dialog changes nothing. ReadByte throws
        /// EndOfStreamException on a truncated file, and nothing here catches it, so a short file
        /// stops the load partway with some arrays already overwritten.
        /// </summary>
        private void ler_arquivo_config_void()
		{
			OpenFileDialog op = new OpenFileDialog();
			op.InitialDirectory = path;
			op.ShowReadOnly = true;
			op.Filter = "rcf files (*.rcf)|*.rcf";
			op.Title = "Ler arquivo de configuração";
			// Any result other than OK, including cancel, skips the whole load.
			if (op.ShowDialog() == DialogResult.OK)
			{
				FileStream fs;
				fs = new FileStream(op.FileName, FileMode.Open, FileAccess.Read);
				BinaryReader reader = new BinaryReader(fs);

				// The first four bytes fill tipo_versao[3], [4], [5] and [6]. indice_do_atributo
				// is a shared field reused below as a base index, so it is reassigned before each
				// use.
				indice_do_atributo = 3;
				tipo_versao[indice_do_atributo] = reader.ReadByte();
				tipo_versao[indice_do_atributo + 1] = reader.ReadByte();

				indice_do_atributo = 5;
				tipo_versao[indice_do_atributo] = reader.ReadByte();
				tipo_versao[indice_do_atributo + 1] = reader.ReadByte();
				atualiza_box_tipo_versao();

				// Only these four header bytes have been read when the compatibility test runs, so
				// a rejected file consumes nothing more.
				versao_float_em_tela = versao_float;
				// Accepted pairs: type 279, 280, 287 or 288 with product 6000-5 or 6000-1, and
				// type 335 or 337 with 6100-5. For example, type 280 with 6100-5 matches no clause
				// and goes to the rejection branch.
				if ((tipo_float == 280 && SelecaoProduto == "6000-5")
					|| (tipo_float == 280 && SelecaoProduto == "6000-1")
					|| (tipo_float == 288 && SelecaoProduto == "6000-5")
					|| (tipo_float == 288 && SelecaoProduto == "6000-1")
					|| (tipo_float == 279 && SelecaoProduto == "6000-5")
					|| (tipo_float == 279 && SelecaoProduto == "6000-1")
					|| (tipo_float == 287 && SelecaoProduto == "6000-5")
					|| (tipo_float == 287 && SelecaoProduto == "6000-1")
					|| (tipo_float == 337 && SelecaoProduto == "6100-5")
					|| (tipo_float == 335 && SelecaoProduto == "6100-5"))

				{
					// When versao_float is 0 or at least 10, the schedule tab and the E BLQ 79V
					// controls are shown. For example, 9.5 hides them instead. Removing the tab
					// before adding it prevents a second copy and places it last.
					if (versao_float == 0 || versao_float >= 10)
					{
						tabControl1.Controls.Remove(tabPage_horario);
						tabControl1.Controls.Add(tabPage_horario);
						tabControl1.SelectedTab = tabPage_config;
						groupBox171.Visible = true;
						label621.Visible = true;
						label621.Text = "E BLQ 79V";
						label621.Location = new Point(865, 500);
						maskedTextBox_E_BLQ_46.Visible = true;
						maskedTextBox_E_BLQ_46.Location = new Point(829, 500);
						panel235.Visible = true;
						panel235.Location = new Point(96, 508);
						checkBox1039.Visible = true;
						checkBox1039.Location = new Point(246, 500);
						checkBox1040.Visible = true;
						checkBox1040.Location = new Point(206, 500);
						checkBox1041.Visible = true;
						checkBox1041.Location = new Point(166, 500);
						checkBox1042.Visible = true;
						checkBox1042.Location = new Point(126, 500);
						checkBox1043.Visible = true;
						checkBox1043.Location = new Point(86, 500);
						checkBox8.Visible = true;
						checkBox8.Location = new Point(286, 500);
					}
					else
					{
						// For older versions the schedule tree node and tab are removed so that
						// part of the screen is not offered.
						treeView1.Nodes.RemoveByKey("Node_Horario");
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

					// Nine version bytes. Bytes 6 to 8 are the ASCII digits that give
					// revisao_arquivo below.
					Arquivo_Versao_text[0] = reader.ReadByte();
					Arquivo_Versao_text[1] = reader.ReadByte();
					Arquivo_Versao_text[2] = reader.ReadByte();
					Arquivo_Versao_text[3] = reader.ReadByte();
					Arquivo_Versao_text[4] = reader.ReadByte();
					Arquivo_Versao_text[5] = reader.ReadByte();
					Arquivo_Versao_text[6] = reader.ReadByte();
					Arquivo_Versao_text[7] = reader.ReadByte();
					Arquivo_Versao_text[8] = reader.ReadByte();

					indice_do_atributo = 295;
					// Forty bytes go into medidas_reg_1 starting at the offset stored in
					// medidas_atributo_1[297], not at index 0.
					for (int i = 0; i < 40; i++) medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + i] = reader.ReadByte();

					// Fixed blocks follow: 223 + 183 + 4 × 203 + 145 = 1363 bytes. After 4 header,
					// 9 version and 40 measurement bytes, config_geral1 starts at byte 53 of the
					// file.
					for (int i = 0; i < 223; i++) config_geral1[i] = reader.ReadByte();
					for (int i = 0; i < 183; i++) config_es[i] = reader.ReadByte();
					for (int i = 0; i < 203; i++) config_set1[i] = reader.ReadByte();
					for (int i = 0; i < 203; i++) config_set2[i] = reader.ReadByte();
					for (int i = 0; i < 203; i++) config_set3[i] = reader.ReadByte();
					for (int i = 0; i < 203; i++) config_set4[i] = reader.ReadByte();
					for (int i = 0; i < 145; i++) config_geral2[i] = reader.ReadByte();

					// Each byte becomes one char, so the 16 stored bytes give a 16-character
					// string. Space padding written by the save routine comes back as trailing
					// spaces.
					for (byte i = 0; i < 16; i++) Arquivo_OA_text[i] = reader.ReadByte();
					// Index 15 is the last of the 16-byte field.
					maskedTextBox_OA.Text = ((char)Arquivo_OA_text[0]).ToString() + ((char)Arquivo_OA_text[1]).ToString() + ((char)Arquivo_OA_text[2]).ToString() +((char)Arquivo_OA_text[3]).ToString()
					+ ((char)Arquivo_OA_text[4]).ToString() + ((char)Arquivo_OA_text[5]).ToString() + ((char)Arquivo_OA_text[6]).ToString() + ((char)Arquivo_OA_text[7]).ToString()
					+ ((char)Arquivo_OA_text[8]).ToString() + ((char)Arquivo_OA_text[9]).ToString() + ((char)Arquivo_OA_text[10]).ToString() + ((char)Arquivo_OA_text[11]).ToString()
					+ ((char)Arquivo_OA_text[12]).ToString() + ((char)Arquivo_OA_text[13]).ToString() + ((char)Arquivo_OA_text[14]).ToString() + ((char)Arquivo_OA_text[15]).ToString();

					for (byte i = 0; i < 16; i++) Arquivo_OS_text[i] = reader.ReadByte();
					maskedTextBox_OS.Text = ((char)Arquivo_OS_text[0]).ToString() + ((char)Arquivo_OS_text[1]).ToString() + ((char)Arquivo_OS_text[2]).ToString() + ((char)Arquivo_OS_text[3]).ToString()
					+ ((char)Arquivo_OS_text[4]).ToString() + ((char)Arquivo_OS_text[5]).ToString() + ((char)Arquivo_OS_text[6]).ToString() + ((char)Arquivo_OS_text[7]).ToString()
					+ ((char)Arquivo_OS_text[8]).ToString() + ((char)Arquivo_OS_text[9]).ToString() + ((char)Arquivo_OS_text[10]).ToString() + ((char)Arquivo_OS_text[11]).ToString()
					+ ((char)Arquivo_OS_text[12]).ToString() + ((char)Arquivo_OS_text[13]).ToString() + ((char)Arquivo_OS_text[14]).ToString() + ((char)Arquivo_OS_text[15]).ToString();

					// Date field: 10 bytes, converted the same way.
					for (byte i = 0; i < 10; i++) Arquivo_DATA_text[i] = reader.ReadByte();
					maskedTextBox_DATA.Text = ((char)Arquivo_DATA_text[0]).ToString() + ((char)Arquivo_DATA_text[1]).ToString() + ((char)Arquivo_DATA_text[2]).ToString() + ((char)Arquivo_DATA_text[3]).ToString() + ((char)Arquivo_DATA_text[4]).ToString()
					+ ((char)Arquivo_DATA_text[5]).ToString() + ((char)Arquivo_DATA_text[6]).ToString() + ((char)Arquivo_DATA_text[7]).ToString() + ((char)Arquivo_DATA_text[8]).ToString() + ((char)Arquivo_DATA_text[9]).ToString();

					// Equipment field: 11 bytes.
					for (byte i = 0; i < 11; i++) Arquivo_Equipamento_text[i] = reader.ReadByte();
					maskedTextBox_Equipamento.Text = ((char)Arquivo_Equipamento_text[0]).ToString() + ((char)Arquivo_Equipamento_text[1]).ToString() + ((char)Arquivo_Equipamento_text[2]).ToString() + ((char)Arquivo_Equipamento_text[3]).ToString()
					+ ((char)Arquivo_Equipamento_text[4]).ToString() + ((char)Arquivo_Equipamento_text[5]).ToString() + ((char)Arquivo_Equipamento_text[6]).ToString() + ((char)Arquivo_Equipamento_text[7]).ToString()
					+ ((char)Arquivo_Equipamento_text[8]).ToString() + ((char)Arquivo_Equipamento_text[9]).ToString() + ((char)Arquivo_Equipamento_text[10]).ToString();

					// Person-in-charge field: 30 bytes. With the earlier text fields this makes 83
					// bytes, ending at byte 1499.
					for (byte i = 0; i < 30; i++) Arquivo_Responsavel_text[i] = reader.ReadByte();
					maskedTextBox_Responsavel.Text = ((char)Arquivo_Responsavel_text[0]).ToString() + ((char)Arquivo_Responsavel_text[1]).ToString() + ((char)Arquivo_Responsavel_text[2]).ToString() + ((char)Arquivo_Responsavel_text[3]).ToString()
					+ ((char)Arquivo_Responsavel_text[4]).ToString() + ((char)Arquivo_Responsavel_text[5]).ToString() + ((char)Arquivo_Responsavel_text[6]).ToString() + ((char)Arquivo_Responsavel_text[7]).ToString()
					+ ((char)Arquivo_Responsavel_text[8]).ToString() + ((char)Arquivo_Responsavel_text[9]).ToString() + ((char)Arquivo_Responsavel_text[10]).ToString() + ((char)Arquivo_Responsavel_text[11]).ToString()
					+ ((char)Arquivo_Responsavel_text[12]).ToString() + ((char)Arquivo_Responsavel_text[13]).ToString() + ((char)Arquivo_Responsavel_text[14]).ToString() + ((char)Arquivo_Responsavel_text[15]).ToString()
					+ ((char)Arquivo_Responsavel_text[16]).ToString() + ((char)Arquivo_Responsavel_text[17]).ToString() + ((char)Arquivo_Responsavel_text[18]).ToString() + ((char)Arquivo_Responsavel_text[19]).ToString()
					+ ((char)Arquivo_Responsavel_text[20]).ToString() + ((char)Arquivo_Responsavel_text[21]).ToString() + ((char)Arquivo_Responsavel_text[22]).ToString() + ((char)Arquivo_Responsavel_text[23]).ToString()
					+ ((char)Arquivo_Responsavel_text[24]).ToString() + ((char)Arquivo_Responsavel_text[25]).ToString() + ((char)Arquivo_Responsavel_text[26]).ToString() + ((char)Arquivo_Responsavel_text[27]).ToString()
					+ ((char)Arquivo_Responsavel_text[28]).ToString() + ((char)Arquivo_Responsavel_text[29]).ToString();

					// Subtracting 48 turns an ASCII digit into its value. For example, bytes
					// '0','1','3' give 0*100 + 1*10 + 3 = 13.
					revisao_arquivo = (Arquivo_Versao_text[6] - 48) * 100 + (Arquivo_Versao_text[7] - 48) * 10 + (Arquivo_Versao_text[8] - 48);

					// Blocks accumulate by revision. Below 12, none is read. At 12, calibracao (53
					// bytes) is read. At 13, identifica_xb_rl (220) is added. At 62, horario (103)
					// is added. Arrays not read keep their previous contents.
					if (revisao_arquivo >= 12)
					{
						for (int i = 0; i < 53; i++) calibracao[i] = reader.ReadByte();
					}
					if (revisao_arquivo >= 13)
					{
						for (int i = 0; i < 220; i++) identifica_xb_rl[i] = reader.ReadByte();
						// Runs only after identifica_xb_rl has been filled from this file.
						add_IdentificaIO_txt_void();
					}
					if (revisao_arquivo >= 62)
					{
						for (int i = 0; i < 103; i++) horario[i] = reader.ReadByte();
					}

					// Reading is complete here, so the file is closed before the screen refresh.
					reader.Close();
					fs.Close();
					// The yellow background marks the screen as showing file data. The save
					// routine clears it.
					textBox_mensagens.Text = "Programação em tela = Arquivo (" + op.FileName + ")";
					textBox_mensagens.BackColor = Color.Yellow;

					// Resets the load buttons to the plain background of the active theme.
					if (radioButton_Tema_Escuro.Checked == true)
					{
						button_ler_config_icone.BackColor = Color.FromArgb(64, 64, 64);
						button_ler_arquivo_config.BackColor = Color.FromArgb(64, 64, 64);
					}
					else
					{
						button_ler_config_icone.BackColor = SystemColors.Control;
						button_ler_arquivo_config.BackColor = SystemColors.Control;
					}
					this.pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
					this.toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
					radioButton_Tema_Claro.Enabled = true;
					radioButton_Tema_Escuro.Enabled = true;

					arquivo_lido = true;

					// Each flag is true only during its own view call and is lowered immediately
					// afterwards.
					config_geral1_view_run = true;
					geral1_view();
					config_geral1_view_run = false;

					config_es_view_run = true;
					config_es_view();
					config_es_view_run = false;

					setX_view();

					config_geral2_view_run = true;
					geral2_view();
					config_geral2_view_run = false;
					

					// Called even when the file's revision was below 62, in which case it shows
					// whatever horario already held.
					horario_view();

					EnableButton();
					EnableConfig();

				}
				else
				{
					// Rejected files are closed without reading past the header, and the
					// measurements tab is shown with an incompatibility message.
					reader.Close();
					fs.Close();
					tabControl1.SelectedTab = tabPage_medicoes;
					textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
				}
			}
		}

		/// <summary>
		/// Loads ArquivoTeste + ".rcf" without a dialog or compatibility check and without the
		/// layout changes. It reads at most up to the identification block, so horario is never
		/// read and horario_view is not called.
		/// </summary>
		void ler_arquivo_config_teste_void()
		{
            FileStream fs;

			// A missing file makes the FileStream constructor throw FileNotFoundException, which
			// this method does not catch.
			fs = new FileStream(ArquivoTeste + ".rcf", FileMode.Open, FileAccess.Read);
			BinaryReader reader = new BinaryReader(fs);

			indice_do_atributo = 3;
			tipo_versao[indice_do_atributo] = reader.ReadByte();
			tipo_versao[indice_do_atributo + 1] = reader.ReadByte();

			indice_do_atributo = 5;
			tipo_versao[indice_do_atributo] = reader.ReadByte();
			tipo_versao[indice_do_atributo + 1] = reader.ReadByte();
			atualiza_box_tipo_versao();

			Arquivo_Versao_text[0] = reader.ReadByte();
			Arquivo_Versao_text[1] = reader.ReadByte();
			Arquivo_Versao_text[2] = reader.ReadByte();
			Arquivo_Versao_text[3] = reader.ReadByte();
			Arquivo_Versao_text[4] = reader.ReadByte();
			Arquivo_Versao_text[5] = reader.ReadByte();
			Arquivo_Versao_text[6] = reader.ReadByte();
			Arquivo_Versao_text[7] = reader.ReadByte();
			Arquivo_Versao_text[8] = reader.ReadByte();

			indice_do_atributo = 295;
			for (int i = 0; i < 40; i++) medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + i] = reader.ReadByte();

			for (int i = 0; i < 223; i++) config_geral1[i] = reader.ReadByte();
			for (int i = 0; i < 183; i++) config_es[i] = reader.ReadByte();
			for (int i = 0; i < 203; i++) config_set1[i] = reader.ReadByte();
			for (int i = 0; i < 203; i++) config_set2[i] = reader.ReadByte();
			for (int i = 0; i < 203; i++) config_set3[i] = reader.ReadByte();
			for (int i = 0; i < 203; i++) config_set4[i] = reader.ReadByte();
			for (int i = 0; i < 145; i++) config_geral2[i] = reader.ReadByte();

			for (byte i = 0; i < 16; i++) Arquivo_OA_text[i] = reader.ReadByte();
			maskedTextBox_OA.Text = ((char)Arquivo_OA_text[0]).ToString() + ((char)Arquivo_OA_text[1]).ToString() + ((char)Arquivo_OA_text[2]).ToString() + ((char)Arquivo_OA_text[3]).ToString()
			+ ((char)Arquivo_OA_text[4]).ToString() + ((char)Arquivo_OA_text[5]).ToString() + ((char)Arquivo_OA_text[6]).ToString() + ((char)Arquivo_OA_text[7]).ToString()
			+ ((char)Arquivo_OA_text[8]).ToString() + ((char)Arquivo_OA_text[9]).ToString() + ((char)Arquivo_OA_text[10]).ToString() + ((char)Arquivo_OA_text[11]).ToString()
			+ ((char)Arquivo_OA_text[12]).ToString() + ((char)Arquivo_OA_text[13]).ToString() + ((char)Arquivo_OA_text[14]).ToString() + ((char)Arquivo_OA_text[15]).ToString();

			for (byte i = 0; i < 16; i++) Arquivo_OS_text[i] = reader.ReadByte();
			maskedTextBox_OS.Text = ((char)Arquivo_OS_text[0]).ToString() + ((char)Arquivo_OS_text[1]).ToString() + ((char)Arquivo_OS_text[2]).ToString() + ((char)Arquivo_OS_text[3]).ToString()
			+ ((char)Arquivo_OS_text[4]).ToString() + ((char)Arquivo_OS_text[5]).ToString() + ((char)Arquivo_OS_text[6]).ToString() + ((char)Arquivo_OS_text[7]).ToString()
			+ ((char)Arquivo_OS_text[8]).ToString() + ((char)Arquivo_OS_text[9]).ToString() + ((char)Arquivo_OS_text[10]).ToString() + ((char)Arquivo_OS_text[11]).ToString()
			+ ((char)Arquivo_OS_text[12]).ToString() + ((char)Arquivo_OS_text[13]).ToString() + ((char)Arquivo_OS_text[14]).ToString() + ((char)Arquivo_OS_text[15]).ToString();

			for (byte i = 0; i < 10; i++) Arquivo_DATA_text[i] = reader.ReadByte();
			maskedTextBox_DATA.Text = ((char)Arquivo_DATA_text[0]).ToString() + ((char)Arquivo_DATA_text[1]).ToString() + ((char)Arquivo_DATA_text[2]).ToString() + ((char)Arquivo_DATA_text[3]).ToString() + ((char)Arquivo_DATA_text[4]).ToString()
			+ ((char)Arquivo_DATA_text[5]).ToString() + ((char)Arquivo_DATA_text[6]).ToString() + ((char)Arquivo_DATA_text[7]).ToString() + ((char)Arquivo_DATA_text[8]).ToString() + ((char)Arquivo_DATA_text[9]).ToString();

			for (byte i = 0; i < 11; i++) Arquivo_Equipamento_text[i] = reader.ReadByte();
			maskedTextBox_Equipamento.Text = ((char)Arquivo_Equipamento_text[0]).ToString() + ((char)Arquivo_Equipamento_text[1]).ToString() + ((char)Arquivo_Equipamento_text[2]).ToString() + ((char)Arquivo_Equipamento_text[3]).ToString()
			+ ((char)Arquivo_Equipamento_text[4]).ToString() + ((char)Arquivo_Equipamento_text[5]).ToString() + ((char)Arquivo_Equipamento_text[6]).ToString() + ((char)Arquivo_Equipamento_text[7]).ToString()
			+ ((char)Arquivo_Equipamento_text[8]).ToString() + ((char)Arquivo_Equipamento_text[9]).ToString() + ((char)Arquivo_Equipamento_text[10]).ToString();

			for (byte i = 0; i < 30; i++) Arquivo_Responsavel_text[i] = reader.ReadByte();
			maskedTextBox_Responsavel.Text = ((char)Arquivo_Responsavel_text[0]).ToString() + ((char)Arquivo_Responsavel_text[1]).ToString() + ((char)Arquivo_Responsavel_text[2]).ToString() + ((char)Arquivo_Responsavel_text[3]).ToString()
			+ ((char)Arquivo_Responsavel_text[4]).ToString() + ((char)Arquivo_Responsavel_text[5]).ToString() + ((char)Arquivo_Responsavel_text[6]).ToString() + ((char)Arquivo_Responsavel_text[7]).ToString()
			+ ((char)Arquivo_Responsavel_text[8]).ToString() + ((char)Arquivo_Responsavel_text[9]).ToString() + ((char)Arquivo_Responsavel_text[10]).ToString() + ((char)Arquivo_Responsavel_text[11]).ToString()
			+ ((char)Arquivo_Responsavel_text[12]).ToString() + ((char)Arquivo_Responsavel_text[13]).ToString() + ((char)Arquivo_Responsavel_text[14]).ToString() + ((char)Arquivo_Responsavel_text[15]).ToString()
			+ ((char)Arquivo_Responsavel_text[16]).ToString() + ((char)Arquivo_Responsavel_text[17]).ToString() + ((char)Arquivo_Responsavel_text[18]).ToString() + ((char)Arquivo_Responsavel_text[19]).ToString()
			+ ((char)Arquivo_Responsavel_text[20]).ToString() + ((char)Arquivo_Responsavel_text[21]).ToString() + ((char)Arquivo_Responsavel_text[22]).ToString() + ((char)Arquivo_Responsavel_text[23]).ToString()
			+ ((char)Arquivo_Responsavel_text[24]).ToString() + ((char)Arquivo_Responsavel_text[25]).ToString() + ((char)Arquivo_Responsavel_text[26]).ToString() + ((char)Arquivo_Responsavel_text[27]).ToString()
			+ ((char)Arquivo_Responsavel_text[28]).ToString() + ((char)Arquivo_Responsavel_text[29]).ToString();

			// This local hides the field, so the field revisao_arquivo keeps the value from the
			// last dialog load.
			int revisao_arquivo = (Arquivo_Versao_text[6] - 48) * 100 + (Arquivo_Versao_text[7] - 48) * 10 + (Arquivo_Versao_text[8] - 48);
			if (revisao_arquivo >= 12)
			{
				for (int i = 0; i < 53; i++) calibracao[i] = reader.ReadByte();
			}
			if (revisao_arquivo >= 13)
			{
				for (int i = 0; i < 220; i++) identifica_xb_rl[i] = reader.ReadByte();
				add_IdentificaIO_txt_void();
			}

			reader.Close();
			fs.Close();

			// The same flag-wrapped view sequence as the dialog loader, minus the schedule view.
			arquivo_lido = true;
			
			config_geral1_view_run = true;
			geral1_view();
			config_geral1_view_run = false;

			config_es_view_run = true;
			config_es_view();
			config_es_view_run = false;
			
			setX_view();
			
			config_geral2_view_run = true;
			geral2_view();
			config_geral2_view_run = false;

			EnableButton();
			EnableConfig();
		}

		/// <summary>
		/// Both save buttons call the same routine.
		/// </summary>
		private void button_gravar_arquivo_config_icone_Click(object sender, EventArgs e)
		{
			gravar_arquivo_config_void();
		}

		private void button_gravar_arquivo_config_Click(object sender, EventArgs e)
		{
			gravar_arquivo_config_void();
		}

		/// <summary>
		/// Writes the current arrays and text boxes to a .rcf file in the reader's field order,
		/// then writes a .txt file with the same base name.
		/// </summary>
		private void gravar_arquivo_config_void()
		{
			int j = 0;
			int i = 0;
			textBox1.Text = "Gravando Arquivo";
			SaveFileDialog op = new SaveFileDialog();
			op.InitialDirectory = path;
			op.Filter = "rcf files (*.rcf *.txt)|*.rcf;*.txt";
			op.Title = "Gravar arquivo de configuração";
			// The dialog result is ignored. A cancel is caught only because FileName stays empty.
			op.ShowDialog();
			if (op.FileName != "")
			{
				// Removes the chosen file even if it is the .txt, since that file is rewritten
				// below.
				if (File.Exists(op.FileName)) // se já existir o arquivo, será deletado e gerado um novo já com a configuração atual
				{
					File.Delete(op.FileName);
				}

				// Replaces the last four characters with .rcf, so "cfg.txt" becomes "cfg.rcf". The
				// code expects a four-character extension.
				op.FileName = op.FileName.Substring(0, op.FileName.Length - 4) + ".rcf";
				if (File.Exists(op.FileName)) // se já existir o arquivo, será deletado e gerado um novo já com a configuração atual
				{
					File.Delete(op.FileName);
				}

				FileStream fs;
				// CreateNew throws if the file exists, which is why both possible names are
				// deleted first.
				fs = new FileStream(op.FileName, FileMode.CreateNew);
				BinaryWriter writer = new BinaryWriter(fs);

                indice_do_atributo = 3;
				// Header order mirrors the four tipo_versao reads in the loaders.
				writer.Write(tipo_versao[indice_do_atributo]);
				writer.Write(tipo_versao[indice_do_atributo + 1]);

				indice_do_atributo = 5;
				writer.Write(tipo_versao[indice_do_atributo]);
				writer.Write(tipo_versao[indice_do_atributo + 1]);

				// The version written comes from Versao_text, not from the loaded file's
				// Arquivo_Versao_text. Its digits 6 to 8 therefore set the revision a later load
				// will use. Each char is cast to byte, keeping its low 8 bits.
				writer.Write((byte)Versao_text[0]);
				writer.Write((byte)Versao_text[1]);
				writer.Write((byte)Versao_text[2]);
				writer.Write((byte)Versao_text[3]);
				writer.Write((byte)Versao_text[4]);
				writer.Write((byte)Versao_text[5]);
				writer.Write((byte)Versao_text[6]);
				writer.Write((byte)Versao_text[7]);
				writer.Write((byte)Versao_text[8]);

				indice_do_atributo = 295;
				// The same 40-value measurement region and base offset the loaders fill.
				for (int k = 0; k < 40; k++) writer.Write(medidas_reg_1[(medidas_atributo_1[indice_do_atributo + 2]) + k]);
				for (int k = 0; k < 223; k++) writer.Write(config_geral1[k]);
				for (int k = 0; k < 183; k++) writer.Write(config_es[k]);
				for (int k = 0; k < 203; k++) writer.Write(config_set1[k]);
				for (int k = 0; k < 203; k++) writer.Write(config_set2[k]);
				for (int k = 0; k < 203; k++) writer.Write(config_set3[k]);
				for (int k = 0; k < 203; k++) writer.Write(config_set4[k]);
				for (int k = 0; k < 145; k++) writer.Write(config_geral2[k]);

				// Copies at most 16 characters and pads with spaces (32) to exactly 16. For
				// example, "AB12" gives j = 3, writes 4 chars and then 12 spaces. Empty text gives
				// j = -1, so 16 spaces are written.
				if (maskedTextBox_OA.TextLength <= 16) j = maskedTextBox_OA.TextLength - 1;
				else j = 15;
				i = 0;
				while (i <= j)
				{
					writer.Write((byte)maskedTextBox_OA.Text[i]);
					i++;
				}
				while (i < 16)
				{
					writer.Write((byte)32);
					i++;
				}
				// OS: same scheme, width 16.
				if (maskedTextBox_OS.TextLength <= 16) j = maskedTextBox_OS.TextLength - 1;
				else j = 15;
				i = 0;
				while (i <= j)
				{
					writer.Write((byte)maskedTextBox_OS.Text[i]);
					i++;
				}
				while (i < 16)
				{
					writer.Write((byte)32);
					i++;
				}
				// DATA: width 10. Longer text is cut after index 9.
				if (maskedTextBox_DATA.TextLength <= 10) j = maskedTextBox_DATA.TextLength - 1;
				else j = 9;
				i = 0;
				while (i <= j)
				{
					writer.Write((byte)maskedTextBox_DATA.Text[i]);
					i++;
				}
				while (i < 10)
				{
					writer.Write((byte)32);
					i++;
				}
				// Equipamento: width 11.
				if (maskedTextBox_Equipamento.TextLength <= 11) j = maskedTextBox_Equipamento.TextLength - 1;
				else j = 10;
				i = 0;
				while (i <= j)
				{
					writer.Write((byte)maskedTextBox_Equipamento.Text[i]);
					i++;
				}
				while (i < 11)
				{
					writer.Write((byte)32);
					i++;
				}
				// Responsavel: width 30.
				if (maskedTextBox_Responsavel.TextLength <= 30) j = maskedTextBox_Responsavel.TextLength - 1;
				else j = 29;
				i = 0;
				while (i <= j)
				{
					writer.Write((byte)maskedTextBox_Responsavel.Text[i]);
					i++;
				}
				while (i < 30)
				{
					writer.Write((byte)32);
					i++;
				}

				// The trailing blocks are written unconditionally. The loaders read them only when
				// the stored revision reaches 12, 13 and 62 respectively.
				for (int k = 0; k < 53; k++) writer.Write(calibracao[k]);
				for (int k = 0; k < 220; k++) writer.Write(identifica_xb_rl[k]);
				for (int k = 0; k < 103; k++) writer.Write(horario[k]);

				writer.Close();
				fs.Close();

				//---------------------------------------------------- Salva no mesmo arquivo em texto

				op.FileName = op.FileName.Substring(0, op.FileName.Length - 4) + ".txt";

				// add_config_txt_void runs before work_txt is written below as the text copy.
				add_config_txt_void();

				if (File.Exists(op.FileName)) // se já existir o arquivo, será deletado e gerado um novo já com a configuração atual
				{
					File.Delete(op.FileName);
				}

                // The text copy is written to the same base name with a .txt extension.
                System.IO.StreamWriter txtfile = System.IO.File.CreateText(op.FileName);
                txtfile.Write(work_txt);
                txtfile.Close();

                // Clears the yellow "from file" message set by the loader.
                this.textBox_mensagens.Text = "";
				textBox_mensagens.BackColor = SystemColors.Window;

				if (radioButton_Tema_Escuro.Checked == true)
				{
					button_ler_config_icone.BackColor = Color.FromArgb(64, 64, 64);
					button_ler_arquivo_config.BackColor = Color.FromArgb(64, 64, 64);
				}
				else
				{
					button_ler_config_icone.BackColor = SystemColors.Control;
					button_ler_arquivo_config.BackColor = SystemColors.Control;
				}
				// Restores the communication icon and tooltip, and re-enables the theme choices,
				// as the dialog loader does.
				this.pictureBox_Comunicacao.BackgroundImage = SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
				this.toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
				radioButton_Tema_Claro.Enabled = true;
				radioButton_Tema_Escuro.Enabled = true;
            }

        }
        #endregion
    }
}
