/*
 * Loads and saves relay profile files for MainForm. The binary .rpc file holds, in order: version
 * bytes, configuration tables, five fixed-width text fields, calibration and identification bytes,
 * and a buffer of 32-byte load-profile records. The same records can also be exported as a
 * semicolon-separated .txt file. ler_arquivo_pc_void reads each section straight into the form's
 * shared arrays and refreshes the views and the chart. gravar_arquivo_pc_void writes the same
 * arrays back in the same order, so the two layouts must always change together. Each profile
 * record starts with a 48-bit little-endian time count, followed by 16-bit values stored low byte
 * first and read as high byte plus low byte over 256; ler_maior_corrente_tensao_perfil scans such
 * records in work_buffer for the maxima handed to grafico_pc.
 */
namespace Microsoft.Samples.SerialTest
{
    #region (Using)
    using System;
    using System.IO;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Microsoft.Win32;
    using SerialURP;
    #endregion

    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
public partial class MainForm : System.Windows.Forms.Form
{
    #region (WindowsControl01)


        // variáveis para ler arquivos .pc
        // begin WindowsFormsControlVarDeclarations01
        // end WindowsFormsControlVarDeclarations01

        // Esta variável é compartilhada em várias funções com os maiores valores de matriz

        float versao_float_perfil;

        /// <summary>
        /// Number of 32-byte records written to the .txt export in the newer format: 4096 × 32 =
        /// 131072 bytes, the first part of perfil_buffer.
        /// </summary>
        public const long QTY_PONTOS_PC_v3 = 4096;
        /// <summary>
        /// Largest current reading found by ler_maior_corrente_tensao_perfil, in the raw units of
        /// the record (high byte + low byte/256) with no transformer ratio applied; passed to
        /// grafico_pc when older profiles are drawn.
        /// </summary>
        float maior_corrente_float;
        /// <summary>
        /// Largest of the four voltage readings in record bytes 16–23, in the same raw units.
        /// </summary>
        float maior_tensao_float;
        /// <summary>
        /// Largest of the four values in record bytes 24–31. It is reset and updated only when
        /// ImagemTermica is "IT", so in other modes it keeps its last value.
        /// </summary>
        float maior_imagem_float;

        #region ({}) Controls Definition




        #endregion
        #region (Controls Definition/Declarations)

        #region (Variaveis Registros Remotos 1)

        /// <summary>
        /// Clone gives the form its own copy of the MEDIDAS_ATRIBUTO_1 table, so writes here do not
        /// change that table. Entry 297 gives the offset in medidas_reg_1 of the 40 bytes kept in
        /// the .rpc file.
        /// </summary>
        public int  []  medidas_atributo_1 = (int[])MEDIDAS_ATRIBUTO_1.Clone();
        /// <summary>
        /// Per-form copy of MEDIDAS_ATRIBUTO_2, made the same way.
        /// </summary>
        public double[] medidas_atributo_2 = (double[])MEDIDAS_ATRIBUTO_2.Clone();
        #endregion



        /// <summary>
        /// Room for 4800 records of 32 bytes (153600 bytes), the largest profile the loader reads;
        /// other versions fill only QTY_PONTOS_PC × 32 bytes of it. In each record, bytes 0–5 hold
        /// the time count and bytes 6–31 hold thirteen 16-bit fields, low byte first.
        /// </summary>
        public byte[] perfil_buffer = new byte[153600];
        /// <summary>
        /// Set to 'T' when ImagemTermica is "IT" at load time, otherwise 'C'. It is assigned after
        /// the maxima are computed and before perfil_coseno_fi_troca runs.
        /// </summary>
        public char perfil_tipo;
        #endregion
        #region (Global Variables)

        /// <summary>
        /// Room for 960 records of 32 bytes with the same layout as perfil_buffer;
        /// ler_maior_corrente_tensao_perfil takes its maxima from here.
        /// </summary>
        public byte []  work_buffer = new byte[960 * 32];
        /// <summary>
        /// Text accumulator for the export. It first holds the header plus the first row's prefix,
        /// then each later row's prefix; in the older format it holds the whole text built by
        /// add_perfil_txt_void.
        /// </summary>
        public string work_txt = "";

        #region (Space variables)

        #endregion

        // Rotina de leitura do arquivo de registro da plataforma .pc (read)
        #region (Registro Arquivo {})






        #endregion

        #endregion
        #region (Variaveis de Tempo)
        public byte [] tipo_versao = new byte[10];

        /// <summary>
        /// Fixed-width text fields of the .rpc file. The widths 16, 16, 10, 11 and 30 must match
        /// both the read loops and the cut-or-pad widths used in gravar_arquivo_pc_void.
        /// </summary>
        public byte[] Arquivo_OA_text = new byte[16];
        public byte[] Arquivo_OS_text = new byte[16];
        public byte[] Arquivo_DATA_text = new byte[10];
        public byte[] Arquivo_Equipamento_text = new byte[11];
        public byte[] Arquivo_Responsavel_text = new byte[30];
        /// <summary>
        /// Written to the export right after each convert_data_to_string call.
        /// </summary>
        public string tmp_string = "";
        #endregion
    #endregion



        /// <summary>
        /// Asks for an .rpc file and, when its type code is accepted, reads every section in file
        /// order into the form's arrays and text boxes, then refreshes views, maxima and the
        /// profile chart. The file stores no offsets, so each section's position is the sum of the
        /// lengths read before it. That is 4 + 9 + 40 + 223 + 183 + 4×203 + 145 = 1416 bytes, then
        /// 83 text bytes, then 273 bytes only from revision 28 on, then the profile. ReadByte
        /// throws EndOfStreamException if the file ends early, and nothing here catches it.
        /// </summary>
        private void ler_arquivo_pc_void()
        {
            OpenFileDialog ler_arquivo_pc = new OpenFileDialog();

            ler_arquivo_pc.InitialDirectory = path;
            ler_arquivo_pc.ShowReadOnly = true;
            ler_arquivo_pc.Filter = "Arquivos de registro (*.rpc)|*.rpc";
            ler_arquivo_pc.Title = "Ler arquivos de registro";

            // Nothing is read when the dialog is cancelled, and the form state stays as it was.
            if (ler_arquivo_pc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file is opened with read access only, so a file marked read-only can still
                // be loaded.
                FileStream fs_ler_arquivo_pc = new FileStream(ler_arquivo_pc.FileName, FileMode.Open, FileAccess.Read);
                BinaryReader er_ler_arquivo_pc = new BinaryReader(fs_ler_arquivo_pc);

                // The first four bytes go to tipo_versao[3..6]. indice_do_atributo is a shared
                // field, so it is set explicitly before each use.
                indice_do_atributo = 3;
                tipo_versao[indice_do_atributo] = er_ler_arquivo_pc.ReadByte();
                tipo_versao[indice_do_atributo + 1] = er_ler_arquivo_pc.ReadByte();
                indice_do_atributo = 5;
                tipo_versao[indice_do_atributo] = er_ler_arquivo_pc.ReadByte();
                tipo_versao[indice_do_atributo + 1] = er_ler_arquivo_pc.ReadByte();

                // atualiza_box_tipo_versao runs once the four bytes are in place, and tipo_float
                // and versao_float are read right after it. versao_float_perfil keeps the version
                // in force at load time; the save later uses it to choose the profile length.
                atualiza_box_tipo_versao();
                versao_float_perfil = versao_float;

                // Only the listed type codes are accepted. Any other code takes the else branch,
                // which closes the file after just the four type bytes.
                if ((tipo_float == 271) ||
                    (tipo_float == 285) ||
                    (tipo_float == 278) ||
                    (tipo_float == 286) || 
                    (tipo_float == 279) || 
                    (tipo_float == 287) ||
                    (tipo_float == 280) ||
                    (tipo_float == 337) ||
                    (tipo_float == 288) || 
                    (tipo_float == 289) || 
                    (tipo_float == 301) || 
                    (tipo_float == 302) || 
                    (tipo_float == 305) || 
                    (tipo_float == 306) || 
                    (tipo_float == 311) || 
                    (tipo_float == 310))
                {
                    // Nine version bytes. Characters 6–8 are later read as the file's revision
                    // number.
                    Arquivo_Versao_text[0] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[1] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[2] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[3] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[4] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[5] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[6] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[7] = er_ler_arquivo_pc.ReadByte();
                    Arquivo_Versao_text[8] = er_ler_arquivo_pc.ReadByte();

                    // medidas_atributo_1[297] gives where in medidas_reg_1 the 40 stored bytes
                    // begin; the writer uses the same index.
                    indice_do_atributo = 295;

                    for (int i = 0; i < 40; i++)
                        medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + i] = er_ler_arquivo_pc.ReadByte();

                    // Configuration blocks come in a fixed order and size: 223, 183, four blocks
                    // of 203, then 145 bytes. The writer must keep the same sequence.
                    for (int i = 0; i < 223; i++)
                        config_geral1[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 183; i++)
                        config_es[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set1[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set2[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set3[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 203; i++)
                        config_set4[i] = er_ler_arquivo_pc.ReadByte();

                    for (int i = 0; i < 145; i++)
                        config_geral2[i] = er_ler_arquivo_pc.ReadByte();

                    // Each text field is read at its fixed width and shown byte by byte as chars
                    // 0–255, so padding spaces written by the save appear in the box.
                    for (byte i = 0; i < 16; i++)
                        Arquivo_OA_text[i] = er_ler_arquivo_pc.ReadByte();

                    this.maskedTextBox_OA.Text = Convert.ToString((char)Arquivo_OA_text[0])
                                               + Convert.ToString((char)Arquivo_OA_text[1])
                                               + Convert.ToString((char)Arquivo_OA_text[2])
                                               + Convert.ToString((char)Arquivo_OA_text[3])
                                               + Convert.ToString((char)Arquivo_OA_text[4])
                                               + Convert.ToString((char)Arquivo_OA_text[5])
                                               + Convert.ToString((char)Arquivo_OA_text[6])
                                               + Convert.ToString((char)Arquivo_OA_text[7])
                                               + Convert.ToString((char)Arquivo_OA_text[8])
                                               + Convert.ToString((char)Arquivo_OA_text[9])
                                               + Convert.ToString((char)Arquivo_OA_text[10])
                                               + Convert.ToString((char)Arquivo_OA_text[11])
                                               + Convert.ToString((char)Arquivo_OA_text[12])
                                               + Convert.ToString((char)Arquivo_OA_text[13])
                                               + Convert.ToString((char)Arquivo_OA_text[14])
                                               + Convert.ToString((char)Arquivo_OA_text[15]);


                    // OS is read and shown the same way as OA, 16 bytes wide.
                    for (byte i = 0; i < 16; i++)
                        Arquivo_OS_text[i] = er_ler_arquivo_pc.ReadByte();

                    this.maskedTextBox_OS.Text = Convert.ToString((char)Arquivo_OS_text[0])
                                               + Convert.ToString((char)Arquivo_OS_text[1])
                                               + Convert.ToString((char)Arquivo_OS_text[2])
                                               + Convert.ToString((char)Arquivo_OS_text[3])
                                               + Convert.ToString((char)Arquivo_OS_text[4])
                                               + Convert.ToString((char)Arquivo_OS_text[5])
                                               + Convert.ToString((char)Arquivo_OS_text[6])
                                               + Convert.ToString((char)Arquivo_OS_text[7])
                                               + Convert.ToString((char)Arquivo_OS_text[8])
                                               + Convert.ToString((char)Arquivo_OS_text[9])
                                               + Convert.ToString((char)Arquivo_OS_text[10])
                                               + Convert.ToString((char)Arquivo_OS_text[11])
                                               + Convert.ToString((char)Arquivo_OS_text[12])
                                               + Convert.ToString((char)Arquivo_OS_text[13])
                                               + Convert.ToString((char)Arquivo_OS_text[14])
                                               + Convert.ToString((char)Arquivo_OS_text[15]);

                    // DATA is 10 bytes wide, Equipamento 11 and Responsavel 30, each handled the
                    // same way.
                    for (byte i = 0; i < 10; i++)
                        Arquivo_DATA_text[i] = er_ler_arquivo_pc.ReadByte();

                    this.maskedTextBox_DATA.Text = Convert.ToString((char)Arquivo_DATA_text[0])
                                                 + Convert.ToString((char)Arquivo_DATA_text[1])
                                                 + Convert.ToString((char)Arquivo_DATA_text[2])
                                                 + Convert.ToString((char)Arquivo_DATA_text[3])
                                                 + Convert.ToString((char)Arquivo_DATA_text[4])
                                                 + Convert.ToString((char)Arquivo_DATA_text[5])
                                                 + Convert.ToString((char)Arquivo_DATA_text[6])
                                                 + Convert.ToString((char)Arquivo_DATA_text[7])
                                                 + Convert.ToString((char)Arquivo_DATA_text[8])
                                                 + Convert.ToString((char)Arquivo_DATA_text[9]);

                    for (byte i = 0; i < 11; i++)
                        Arquivo_Equipamento_text[i] = er_ler_arquivo_pc.ReadByte();

                    this.maskedTextBox_Equipamento.Text = Convert.ToString((char)Arquivo_Equipamento_text[0])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[1])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[2])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[3])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[4])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[5])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[6])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[7])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[8])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[9])
                                                        + Convert.ToString((char)Arquivo_Equipamento_text[10]);

                    for (byte i = 0; i < 30; i++)
                        Arquivo_Responsavel_text[i] = er_ler_arquivo_pc.ReadByte();

                    this.maskedTextBox_Responsavel.Text = Convert.ToString((char)Arquivo_Responsavel_text[0])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[1])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[2])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[3])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[4])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[5])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[6])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[7])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[8])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[9])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[10])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[11])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[12])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[13])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[14])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[15])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[16])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[17])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[18])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[19])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[20])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[21])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[22])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[23])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[24])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[25])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[26])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[27])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[28])
                                                        + Convert.ToString((char)Arquivo_Responsavel_text[29]);

                    // The last three version characters are ASCII digits, so subtracting 48 gives
                    // each digit's value: "028" gives 0×100 + 2×10 + 8 = 28.
                    revisao_arquivo = (Arquivo_Versao_text[6] - 48) * 100 +
                                      (Arquivo_Versao_text[7] - 48) * 10 +
                                      (Arquivo_Versao_text[8] - 48);

                    // Calibration (53 bytes) and identification (220 bytes) are read only from
                    // revision 28 on. For older files the profile starts right after the text
                    // fields, and calibracao and identifica_xb_rl keep their earlier contents.
                    if (revisao_arquivo >= 28)
                    {
                        for (int i = 0; i < 53; i++)
                            calibracao[i] = er_ler_arquivo_pc.ReadByte();

                        for (int i = 0; i < 220; i++)
                            identifica_xb_rl[i] = er_ler_arquivo_pc.ReadByte();

                        add_IdentificaIO_txt_void();
                        tabControl1.SelectedTab = tabPage_memoria;
                    }

                    // When versao_float_perfil is strictly between 9.42 and 9.99, the full
                    // 153600-byte buffer is read. Any other version, including 9.99 and above,
                    // reads QTY_PONTOS_PC records of 32 bytes. The save uses the same test, so a
                    // loaded file is written back with the same length.
                    if ((versao_float_perfil > 9.42f) && (versao_float_perfil < 9.99f))
                    {
                        for (int i = 0; i < 153600; i++)
                            perfil_buffer[i] = er_ler_arquivo_pc.ReadByte();
                    }
                    else
                    {
                        for (int i = 0; i < QTY_PONTOS_PC * 32; i++)
                            perfil_buffer[i] = er_ler_arquivo_pc.ReadByte();
                    }


                    // Reader and stream are closed before the UI refresh, so the file is already
                    // released if a later view call throws.
                    er_ler_arquivo_pc.Close();
                    fs_ler_arquivo_pc.Close();
                    textBox_mensagens.Text = "Programação em tela = Arquivo (" + ler_arquivo_pc.FileName + ")";
                    textBox_mensagens.BackColor = System.Drawing.Color.Yellow;
                    // Button colours follow the selected theme: dark grey for the dark theme, the
                    // system control colour otherwise.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                        button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                    }
                    else
                    {
                        button_ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
                        button_ler_arquivo_config.BackColor = System.Drawing.SystemColors.Control;
                    }
                    this.pictureBox_Comunicacao.BackgroundImage = global::SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
                    this.toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
                    // Both theme radio buttons are enabled once a file has been loaded.
                    radioButton_Tema_Claro.Enabled = true;
                    radioButton_Tema_Escuro.Enabled = true;

                    // Each view flag is true only for the duration of its view call.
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

                    // Maxima are computed before the chart calls below, because grafico_pc
                    // receives them as arguments.
                    ler_maior_corrente_tensao_perfil();

                    if (ImagemTermica == "IT")
                        perfil_tipo = 'T';
                    else
                        perfil_tipo = 'C';

                    perfil_coseno_fi_troca();

                    // This test uses versao_float, not versao_float_perfil. Every version above
                    // 9.42 except 9.99 itself gets the scroll window and localiza_ultimo_perfil.
                    // Other versions draw the profile at once with grafico_pc and the computed
                    // maxima.
                    if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
                    {
                        hScrollBar_window_evento_perfil.Enabled = true;
                        hScrollBar_window_perfil_void();
                        localiza_ultimo_perfil();            
                    }
                    else
                    {
                        localliza_ultimo_perfil_v2();
                        grafico_pc(perfil_buffer, QTY_PONTOS_PC, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);
                    }


                    // Both cursors are released and their markers moved back to x = 200, so no
                    // cursor from an earlier profile stays fixed on the new one.
                    fixou_cursor_2 = false;
                    fixou_cursor_1 = false;

                    pictureBox3.Location = new System.Drawing.Point(200, 0);
                    pictureBox4.Location = new System.Drawing.Point(200, 0);


                }
                else
                {
                    // At this point tipo_versao and versao_float_perfil already hold the rejected
                    // file's values. The file is closed, the measurements tab is shown, and the
                    // message names Produto_text.
                    er_ler_arquivo_pc.Close();
                    fs_ler_arquivo_pc.Close();
                    tabControl1.SelectedTab = tabPage_medicoes;
                    textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
                }
            }
        }

        /// <summary>
        /// Button handler; all the work is done in gravar_arquivo_pc_void.
        /// </summary>
        private void gravar_arquivo_pc_Click(object sender, System.EventArgs e)
        {
            gravar_arquivo_pc_void();
        }

        /// <summary>
        /// Writes the form's current state as an .rpc file in the layout ler_arquivo_pc_void reads,
        /// then exports the profile to a .txt file with the same base name. The 53 calibration and
        /// 220 identification bytes are always written. The reader expects them only when
        /// characters 6–8 of the saved Versao_text form a revision of 28 or more.
        /// </summary>
        private void gravar_arquivo_pc_void()
        {
            int maior_caractere = 0;
            int index_caractere = 0;
            SaveFileDialog gravar_arquivo_pc = new SaveFileDialog();
            

            gravar_arquivo_pc.InitialDirectory = path;
            gravar_arquivo_pc.Filter = "Arquivos de registro (*.rpc *.txt)|*.rpc;*.txt";
            gravar_arquivo_pc.Title = "Gravar arquivos de registro";

            // The dialog result is not checked; the save goes ahead whenever FileName is not
            // empty.
            gravar_arquivo_pc.ShowDialog();

            if (gravar_arquivo_pc.FileName != "")
            {
                // The last four characters, the dot and extension, are replaced: "perfil.txt"
                // becomes "perfil.rpc".
                gravar_arquivo_pc.FileName = gravar_arquivo_pc.FileName.Substring(0, gravar_arquivo_pc.FileName.Length - 4) + ".rpc";
            
                // Any existing file is deleted first because FileMode.CreateNew throws IOException
                // when the file already exists.
                if (System.IO.File.Exists(gravar_arquivo_pc.FileName))
                {
                    System.IO.File.Delete(gravar_arquivo_pc.FileName);
                }

                FileStream fs_gravar_arquivo_pc = new FileStream(gravar_arquivo_pc.FileName, FileMode.CreateNew);
                BinaryWriter wr_gravar_arquivo_pc = new BinaryWriter(fs_gravar_arquivo_pc);

                // Sections are written in exactly the order and sizes the reader expects, and any
                // change here must be mirrored in ler_arquivo_pc_void.
                indice_do_atributo = 3;
                wr_gravar_arquivo_pc.Write(tipo_versao[indice_do_atributo]);
                wr_gravar_arquivo_pc.Write(tipo_versao[indice_do_atributo + 1]);

                indice_do_atributo = 5;
                wr_gravar_arquivo_pc.Write(tipo_versao[indice_do_atributo]);
                wr_gravar_arquivo_pc.Write(tipo_versao[indice_do_atributo + 1]);

                // Version bytes come from Versao_text, not Arquivo_Versao_text. Each char is cast
                // to byte, which keeps its low 8 bits.
                wr_gravar_arquivo_pc.Write((byte)Versao_text[0]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[1]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[2]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[3]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[4]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[5]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[6]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[7]);
                wr_gravar_arquivo_pc.Write((byte)Versao_text[8]);



                // This is the same 40-byte slice of medidas_reg_1 that the reader fills, starting
                // at medidas_atributo_1[297].
                indice_do_atributo = 295;
                for (int i = 0; i < 40; i++)
                    wr_gravar_arquivo_pc.Write((byte)medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + i]);

                for (int i = 0; i < 223; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_geral1[i]);

                for (int i = 0; i < 183; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_es[i]);

                for (int i = 0; i < 203; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_set1[i]);

                for (int i = 0; i < 203; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_set2[i]);

                for (int i = 0; i < 203; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_set3[i]);

                for (int i = 0; i < 203; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_set4[i]);

                for (int i = 0; i < 145; i++)
                    wr_gravar_arquivo_pc.Write((byte)config_geral2[i]);

                // Text longer than 16 characters is cut to indexes 0..15
                // (15 is the last index). Shorter text is padded
                // with spaces to 16 bytes. Example: "AB" writes 'A', 'B' and then 14 spaces. Empty
                // text gives maior_caractere = -1, so all 16 bytes are spaces.
                if (this.maskedTextBox_OA.TextLength > 16)
                    maior_caractere = 15;
                else
                    maior_caractere = maskedTextBox_OA.TextLength - 1;
                index_caractere = 0;
                while(index_caractere <= maior_caractere)
                {
                    // The byte cast keeps only the low 8 bits of each char, so characters above
                    // 255 do not come back unchanged when the file is read.
                    wr_gravar_arquivo_pc.Write((byte)maskedTextBox_OA.Text[index_caractere]);
                    index_caractere++;
                }
                while (index_caractere < 16)
                {
                    wr_gravar_arquivo_pc.Write((byte)(0x20));
                    index_caractere++;
                }

                // OS follows the OA rule at width 16: a 20-character text keeps indexes 0..15.
                if (this.maskedTextBox_OS.TextLength > 16)
                    maior_caractere = 15;
                else
                    maior_caractere = maskedTextBox_OS.TextLength - 1;
                index_caractere = 0;
                while(index_caractere <= maior_caractere)
                {
                    wr_gravar_arquivo_pc.Write((byte)maskedTextBox_OS.Text[index_caractere]);
                    index_caractere++;
                }
                while(index_caractere < 16)
                {
                    wr_gravar_arquivo_pc.Write((byte)(0x20));
                    index_caractere++;
                }

                // DATA uses width 10: a 12-character text keeps indexes 0..9, and a 7-character
                // one gets 3 trailing spaces.
                if (this.maskedTextBox_DATA.TextLength > 10)
                    maior_caractere = 9;
                else
                    maior_caractere = maskedTextBox_DATA.TextLength - 1;
                index_caractere = 0;
                while (index_caractere <= maior_caractere)
                {
                    wr_gravar_arquivo_pc.Write((byte)maskedTextBox_DATA.Text[index_caractere]);
                    index_caractere++;
                }
                while (index_caractere < 10)
                {
                    wr_gravar_arquivo_pc.Write((byte)(0x20));
                    index_caractere++;
                }

                // Equipamento uses width 11: 11 or more characters keep indexes 0..10, and shorter
                // text is padded with spaces.
                if (this.maskedTextBox_Equipamento.TextLength > 11)
                    maior_caractere = 10;
                else
                    maior_caractere = maskedTextBox_Equipamento.TextLength - 1;
                index_caractere = 0;
                while (index_caractere <= maior_caractere)
                {
                    wr_gravar_arquivo_pc.Write((byte)maskedTextBox_Equipamento.Text[index_caractere]);
                    index_caractere++;
                }
                while (index_caractere < 11)
                {
                    wr_gravar_arquivo_pc.Write((byte)(0x20));
                    index_caractere++;
                }

                // Responsavel uses width 30, so empty text gives 30 spaces.
                if (this.maskedTextBox_Responsavel.TextLength > 30)
                    maior_caractere = 29;
                else
                    maior_caractere = maskedTextBox_Responsavel.TextLength - 1;
                index_caractere = 0;
                while (index_caractere <= maior_caractere)
                {
                    wr_gravar_arquivo_pc.Write((byte)maskedTextBox_Responsavel.Text[index_caractere]);
                    index_caractere++;
                }
                while (index_caractere < 30)
                {
                    wr_gravar_arquivo_pc.Write((byte)(0x20));
                    index_caractere++;
                }

                // Calibration and identification are written unconditionally, 273 bytes in all.
                for (int i = 0; i < 53; i++)
                    wr_gravar_arquivo_pc.Write((byte)calibracao[i]);

                for (int i = 0; i < 220; i++)
                    wr_gravar_arquivo_pc.Write((byte)identifica_xb_rl[i]);

                // This is the same version test as on load, on versao_float_perfil: 153600 bytes
                // for versions strictly between 9.42 and 9.99, otherwise QTY_PONTOS_PC × 32 bytes.
                if ((versao_float_perfil > 9.42f) && (versao_float_perfil < 9.99f))
                {
                    for (int i = 0; i < 153600; i++)
                        wr_gravar_arquivo_pc.Write(perfil_buffer[i]);
                }
                else
                {
                    for (int i = 0; i < QTY_PONTOS_PC * 32; i++)
                        wr_gravar_arquivo_pc.Write(perfil_buffer[i]);
                }

                // The binary file is closed before FileName is changed for the export.
                wr_gravar_arquivo_pc.Close();
                fs_gravar_arquivo_pc.Close();
                // The .txt name comes from the same base: "perfil.rpc" gives "perfil.txt".
                gravar_arquivo_pc.FileName = gravar_arquivo_pc.FileName.Substring(0, gravar_arquivo_pc.FileName.Length - 4) + ".txt";

                if (System.IO.File.Exists(gravar_arquivo_pc.FileName))
                {
                    System.IO.File.Delete(gravar_arquivo_pc.FileName);
                }
                // File.CreateText opens a UTF-8 writer for the export; any earlier .txt was
                // deleted just before.
                System.IO.StreamWriter SaveFile = System.IO.File.CreateText(gravar_arquivo_pc.FileName);
               
                // The export format follows versao_float, which may differ from
                // versao_float_perfil. For versions above 9.42 except 9.99, rows are built below;
                // other versions get their text from add_perfil_txt_void.
                if (((versao_float > 9.42f) && (versao_float < 9.99f)) || (versao_float > 9.99f))
                {
                    float medida_float = 0;
                    int ind = 0;
                    ind = 0;


                    // Header columns are: record number, date/time, five currents, four voltages,
                    // then four columns that depend on the mode, image values for "IT", otherwise
                    // three cos columns and a temperature.
                    if (ImagemTermica == "IT")
                        work_txt = "REGISTRO ;DATA/HORA               ;IA         ;IB         ;IC         ;IGS        ;IN         ;VA         ;VB         ;VC         ;VN         ;Im49 A     ;Im49 B     ;Im49 C     ;Im49 M\r\n";
                    else
                        work_txt = "REGISTRO ;DATA/HORA               ;IA         ;IB         ;IC         ;IGS        ;IN         ;VA         ;VB         ;VC         ;VN         ;cos(a)     ;cos(b)     ;cos(c)     ;Temperatura\r\n";

                    // The loop always covers 4096 records, the first 131072 bytes of
                    // perfil_buffer, whatever length was loaded.
                    for (ind= 0; ind < QTY_PONTOS_PC_v3; ind++)
                    {


                        // Bytes 0–5 of record ind form a 48-bit little-endian count: byte 0 is
                        // least significant and byte 5 is shifted left by 40 bits.
                        time_tic_dnp = ((long)perfil_buffer[ind * 32 + 5] << 40) + ((long)perfil_buffer[ind * 32 + 4] << 32) +
                           ((long)perfil_buffer[ind * 32 + 3] << 24) + ((long)perfil_buffer[ind * 32 + 2] << 16) +
                           ((long)perfil_buffer[ind * 32 + 1] << 8) + (long)perfil_buffer[ind * 32 + 0];


                        // The count is divided by 1000 before comparing, so it is held in
                        // thousandths of the bounds' unit. Only counts inside the bounds are
                        // copied to time_tic_dnp_new and passed to TIME_DNP_PARA_BCD; the date and
                        // time below are read from buffer_rel in either case.
                        if ((time_tic_dnp / 1000 > 946684800) &&   // Associado ao valor dia 1:1:2000 de data e hora sem especificação de radius ou TZ
                            (time_tic_dnp / 1000 < 3124224000))    // Associado ao valor dia 1:1:2069 de data e hora sem especificação de radius ou TZ
                        {
                            time_tic_dnp_new = time_tic_dnp;
                            TIME_DNP_PARA_BCD();

                        }


                        // Day and month get a leading "0" when they are 9 or less, so 5 prints as
                        // "05". The date prints as buffer_rel[2]/buffer_rel[1]/(buffer_rel[0] +
                        // 2000).
                        if (buffer_rel[1] > 9)
                            space_string1 = "";
                        else
                            space_string1 = "0";

                        if (buffer_rel[2] > 9)
                            space_string2 = "";
                        else
                            space_string2 = "0";

                        label_dia.Text = space_string2 + Convert.ToString(buffer_rel[2]) + "/" +
                                    space_string1 + Convert.ToString(buffer_rel[1]) + "/" +
                                    Convert.ToString(buffer_rel[0] + 2000);

                        // Hour, minute and second are padded the same way. The three sub-second
                        // digits buffer_rel[6..8] are joined without padding.
                        if (buffer_rel[3] > 9)
                            space_string0 = "";
                        else
                            space_string0 = "0";

                        if (buffer_rel[4] > 9)
                            space_string1 = "";
                        else
                            space_string1 = "0";

                        if (buffer_rel[5] > 9)
                            space_string2 = "";
                        else
                            space_string2 = "0";

                        label_hora.Text = space_string0 + Convert.ToString(buffer_rel[3]) + ":" +
                                      space_string1 + Convert.ToString(buffer_rel[4]) + ":" +
                                      space_string2 + Convert.ToString(buffer_rel[5]) + "." +
                                      Convert.ToString(buffer_rel[6]) + Convert.ToString(buffer_rel[7]) + Convert.ToString(buffer_rel[8]);


                        // On the first record work_txt still holds the header, so the header is
                        // written once, right before the first row's number and timestamp.
                        // work_txt is then cleared, and row numbers start at 1.
                        work_txt = work_txt + Convert.ToString(ind+1) + " ;" + label_dia.Text + " " + label_hora.Text + " ;";
                        SaveFile.Write(work_txt);

                        work_txt = "";

                        // Unsigned 8.8 fixed point: high byte plus low byte/256. Byte 7 = 2 and
                        // byte 6 = 128 give 2.5; with rtc_FN_float = 40 that becomes 100, or 20
                        // for products "5500-1" and "6000-1" after dividing by 5.
                        medida_float = (float)perfil_buffer[ind * 32 + 7] + (float)perfil_buffer[ind * 32 + 6] / 256;
                        medida_float = medida_float * rtc_FN_float;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
                            medida_float = medida_float / 5;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 9] + (float)perfil_buffer[ind * 32 + 8] / 256;
                        medida_float = medida_float * rtc_FN_float;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
                            medida_float = medida_float / 5;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 11] + (float)perfil_buffer[ind * 32 + 10] / 256;
                        medida_float = medida_float * rtc_FN_float;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
                            medida_float = medida_float / 5;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        // The fourth current (bytes 12–13) is scaled by rtc_GS_float instead. It
                        // is divided by 5 for the same products and by a further 4 when
                        // NaoSensivel is empty.
                        medida_float = (float)perfil_buffer[ind * 32 + 13] + (float)perfil_buffer[ind * 32 + 12] / 256;
                        medida_float = medida_float * rtc_GS_float;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
                            medida_float = medida_float / 5;
                        if (NaoSensivel == "") // 1 A     2 kV     1 A   
                        {
                            medida_float = medida_float / 4;
                        }
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 15] + (float)perfil_buffer[ind * 32 + 14] / 256;
                        medida_float = medida_float * rtc_FN_float;
                        if ((SelecaoProduto == "5500-1") || (SelecaoProduto == "6000-1"))
                            medida_float = medida_float / 5;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        // Voltages use rtp_float. In this branch versao_float is above 9.42, so
                        // the test for above 7.99 always holds and the factor of 2 always applies.
                        medida_float = (float)perfil_buffer[ind * 32 + 17] + (float)perfil_buffer[ind * 32 + 16] / 256;
                        if (((versao_float > 4.99f) && (versao_float < 6.99f)) || (versao_float > 7.99f))
                            medida_float = medida_float * rtp_float * 2;
                        else
                            medida_float = medida_float * rtp_float;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 19] + (float)perfil_buffer[ind * 32 + 18] / 256;
                        if (((versao_float > 4.99f) && (versao_float < 6.99f)) || (versao_float > 7.99f))
                            medida_float = medida_float * rtp_float * 2;
                        else
                            medida_float = medida_float * rtp_float;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 21] + (float)perfil_buffer[ind * 32 + 20] / 256;
                        if (((versao_float > 4.99f) && (versao_float < 6.99f)) || (versao_float > 7.99f))
                            medida_float = medida_float * rtp_float * 2;
                        else
                            medida_float = medida_float * rtp_float;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        medida_float = (float)perfil_buffer[ind * 32 + 23] + (float)perfil_buffer[ind * 32 + 22] / 256;
                        if (((versao_float > 4.99f) && (versao_float < 6.99f)) || (versao_float > 7.99f))
                            medida_float = medida_float * rtp_float * 2;
                        else
                            medida_float = medida_float * rtp_float;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write(";");

                        // In IT mode, bytes 24–29 hold three unsigned 8.8 values read like the
                        // currents and printed with no ratio.
                        if (ImagemTermica == "IT")
                        {
                            medida_float = perfil_buffer[ind * 32 + 25] + (float)perfil_buffer[ind * 32 + 24] / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }
                        else
                        {
                            // In the other mode, each pair is a signed 16-bit value divided by
                            // 256. Bytes 25 = 0xFF and 24 = 0x00 give 65280, which is above 32767,
                            // so it becomes −256 and then −1.0; bytes 0x00 and 0x80 give 128/256 =
                            // 0.5.
                            medida_float = (float)perfil_buffer[ind * 32 + 25] * 256 + (float)perfil_buffer[ind * 32 + 24];
                            if (medida_float > 32767)
                                medida_float = -(65536 - medida_float);
                            medida_float = medida_float / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }
                        if (ImagemTermica == "IT")
                        {
                            medida_float = (float)perfil_buffer[ind * 32 + 27] + (float)perfil_buffer[ind * 32 + 26] / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }
                        else
                        {
                            medida_float = (float)perfil_buffer[ind * 32 + 27] * 256 + (float)perfil_buffer[ind * 32 + 26];
                            if (medida_float > 32767)
                                medida_float = -(65536 - medida_float);
                            medida_float = medida_float / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }
                        if (ImagemTermica == "IT")
                        {
                            medida_float = perfil_buffer[ind * 32 + 29] + (float)perfil_buffer[ind * 32 + 28] / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }
                        else
                        {
                            medida_float = (float)perfil_buffer[ind * 32 + 29] * 256 + (float)perfil_buffer[ind * 32 + 28];
                            if (medida_float > 32767)
                                medida_float = -(65536 - medida_float);
                            medida_float = medida_float / 256;
                            convert_data_to_string(medida_float);
                            SaveFile.Write(tmp_string);
                            SaveFile.Write(";");
                        }

                        // The last column (bytes 30–31) is unsigned 8.8 in both modes. Each row
                        // ends with a lone "\r", while the header ends with "\r\n".
                        medida_float = (float)perfil_buffer[ind * 32 + 31] + (float)perfil_buffer[ind * 32 + 30] / 256;
                        convert_data_to_string(medida_float);
                        SaveFile.Write(tmp_string);
                        SaveFile.Write("\r");
                    }
                    SaveFile.Close();
                }
                else
                {
                    // Older versions: add_perfil_txt_void builds the whole export text into
                    // work_txt, and it is written in one call.
                    add_perfil_txt_void();
                    SaveFile.Write(work_txt);
                    SaveFile.Close();
                }
                // After a file is saved, the message is cleared and the icon, tooltip and button
                // colours are set again.
                textBox_mensagens.Text = "";
                textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
                if (radioButton_Tema_Escuro.Checked == true)
                {
                    button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                    button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                }
                else
                {
                    button_ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
                    button_ler_arquivo_config.BackColor = System.Drawing.SystemColors.Control;
                }
                this.pictureBox_Comunicacao.BackgroundImage = global::SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
                this.toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
            }
            // These lines run whether or not a file name was chosen, so a cancelled save still
            // resets the message colour, the buttons and the icon.
            textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
            if (radioButton_Tema_Escuro.Checked == true)
            {
                button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            }
            else
            {
                button_ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
                button_ler_arquivo_config.BackColor = System.Drawing.SystemColors.Control;
            }
            this.pictureBox_Comunicacao.BackgroundImage = global::SerialURP.Properties.Resources.Comunicação_Icone_URP_60xx;
            this.toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
        }



        /// <summary>
        /// Finds the largest raw current, voltage and image readings over the first QTY_PONTOS_PC
        /// records of work_buffer. Each 16-bit field is read as high byte + low byte/256, with no
        /// ratio applied. A reading equal to 255.9961, which is what two 0xFF bytes give (255 +
        /// 255/256), is never taken as a maximum.
        /// </summary>
        private void ler_maior_corrente_tensao_perfil()
        {
            float medida_float;
            int index = 0;
            int index2 = 0;

            // Maxima start at 0, so an all-zero buffer leaves them at 0; maior_imagem_float is
            // reset only in IT mode.
            maior_corrente_float = 0;
            maior_tensao_float = 0;
            if (ImagemTermica == "IT")
                maior_imagem_float = 0;

            for (index2 = 0; index2 < QTY_PONTOS_PC; index2++)
            {
                index = index2;

                medida_float = (float)work_buffer[index * 32 + 7] + (float)work_buffer[index * 32 + 6] / 256;
                if ((medida_float > maior_corrente_float) && (medida_float != 255.9961f))
                    maior_corrente_float = medida_float;

                medida_float = (float)work_buffer[index * 32 + 9] + (float)work_buffer[index * 32 + 8] / 256;
                if ((medida_float > maior_corrente_float) && (medida_float != 255.9961f))
                    maior_corrente_float = medida_float;

                medida_float = (float)work_buffer[index * 32 + 11] + (float)work_buffer[index * 32 + 10] / 256;
                if ((medida_float > maior_corrente_float) && (medida_float != 255.9961f))
                    maior_corrente_float = medida_float;

                // For the fourth current field (bytes 12–13), a larger reading stores half its
                // value. A reading of 10.0 against a maximum of 6.0 sets the maximum to 5.0, and
                // the next field is then compared with 5.0.
                medida_float = (float)work_buffer[index * 32 + 13] + (float)work_buffer[index * 32 + 12] / 256;
                if ((medida_float > maior_corrente_float) && (medida_float != 255.9961f))
                    maior_corrente_float = medida_float / 2;

                medida_float = (float)work_buffer[index * 32 + 15] + (float)work_buffer[index * 32 + 14] / 256;
                if ((medida_float > maior_corrente_float) && (medida_float != 255.9961f))
                    maior_corrente_float = medida_float;


                // Bytes 16–23 are four voltage fields, compared against their own maximum.
                medida_float = (float)work_buffer[index * 32 + 17] + (float)work_buffer[index * 32 + 16] / 256;
                if ((medida_float > maior_tensao_float) && (medida_float != 255.9961f))
                    maior_tensao_float = medida_float;

                medida_float = (float)work_buffer[index * 32 + 19] + (float)work_buffer[index * 32 + 18] / 256;
                if ((medida_float > maior_tensao_float) && (medida_float != 255.9961f))
                    maior_tensao_float = medida_float;

                medida_float = (float)work_buffer[index * 32 + 21] + (float)work_buffer[index * 32 + 20] / 256;
                if ((medida_float > maior_tensao_float) && (medida_float != 255.9961f))
                    maior_tensao_float = medida_float;

                medida_float = (float)work_buffer[index * 32 + 23] + (float)work_buffer[index * 32 + 22] / 256;
                if ((medida_float > maior_tensao_float) && (medida_float != 255.9961f))
                    maior_tensao_float = medida_float;
                // Bytes 24–31 are four fields counted only in IT mode, into maior_imagem_float.
                if (ImagemTermica == "IT")
                {
                    medida_float = (float)work_buffer[index * 32 + 25] + (float)work_buffer[index * 32 + 24] / 256;
                    if ((medida_float > maior_imagem_float) && (medida_float != 255.9961f))
                        maior_imagem_float = medida_float;

                    medida_float = (float)work_buffer[index * 32 + 27] + (float)work_buffer[index * 32 + 26] / 256;
                    if ((medida_float > maior_imagem_float) && (medida_float != 255.9961f))
                        maior_imagem_float = medida_float;

                    medida_float = (float)work_buffer[index * 32 + 29] + (float)work_buffer[index * 32 + 28] / 256;
                    if ((medida_float > maior_imagem_float) && (medida_float != 255.9961f))
                        maior_imagem_float = medida_float;

                    medida_float = (float)work_buffer[index * 32 + 31] + (float)work_buffer[index * 32 + 30] / 256;
                    if ((medida_float > maior_imagem_float) && (medida_float != 255.9961f))
                        maior_imagem_float = medida_float;
                }
                    
            }
        }




    }
}
