/*
 * Sets up the main form at load time, mostly by writing control properties. It validates numeric
 * setpoint fields and fills default communication settings. It then branches on SelecaoProduto,
 * SelecaoProduto_IO and ImagemTermica to hide, move, relabel and reparent controls, and to set the
 * path fields used by the later steps. Those paths are shared state: path_ini decides whether
 * termo_aceito runs at once, and path names the folder created before criar_fabrica_cfg, so the
 * product branches must run first. After that it builds the product and disclaimer texts, lists
 * serial ports, rebuilds the oscillography selector, sets blank indicator images and draws an
 * empty chart. Accepting the term through button4_Click writes path_ini so later starts skip the
 * prompt, and refusing through button5_Click closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;   //backgroundworker é responsável pelo processamento em background

using System.IO;
using System.IO.Ports;
using System.Threading;         //usada para a oscilografia especificamente e a classe sleep
using System.Drawing;           //usada para a oscilografia especificamente e para o printdocument
using System.Windows.Forms.DataVisualization.Charting;  //usada para a oscilografia especificamente
using System.Runtime.CompilerServices;
using SerialURP.Properties;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Inicializadores de programa

		/// <summary>
		/// Form setup keyed on the product selection fields. The product branches compare fixed
		/// strings exactly, so a SelecaoProduto value that matches none of them skips every layout
		/// change: the designer layout stays as it is and the path fields keep whatever values they
		/// already hold. The order of regions matters. Layout and paths come first. The term and
		/// folder checks that read path_ini and path come next. The texts built from Produto_text
		/// come last, because the product branches write Produto_text.
		/// </summary>
		void MainForm_Load(object sender, System.EventArgs e)
		{
			#region Inicializador_Checktab_selecionada

			// With owner drawing the system no longer paints the tab headers. Each header is drawn
			// through the TabControl's DrawItem event, so whatever handles that event decides how
			// every tab caption looks, including the selected one.
			tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            #endregion

            #region Inicializador_definições_setores_setpoints

            // Index 0 needs the combo to hold at least one item from the designer. If the Items
            // list is empty, this assignment throws ArgumentOutOfRangeException while the form
            // loads.
            comboBox_SetVisualizado.SelectedIndex = 0;

            //Parte 1.3            
            // Setores Medição '50'
            maskedTextBox161.ValidatingType = Type.GetType("System.Int32");
            // Setting ValidatingType to Int32 makes each MaskedTextBox try to parse its text as an
            // integer when it validates, and report the result through TypeValidationCompleted.
            // Type.GetType with the full name returns the same type as typeof(int). Only the
            // fields listed in these groups get integer parsing, so a sector field added to the
            // layout needs its own line here or it keeps accepting text unchecked.
            maskedTextBox162.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox63.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '50N'
            maskedTextBox84.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox88.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '51'
            maskedTextBox86.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox92.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox90.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '51N'
            maskedTextBox96.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox94.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '67'
            maskedTextBox100.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox98.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '67N'  
            maskedTextBox135.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox133.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox139.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox137.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição 'BLK GS'
            maskedTextBox143.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox141.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição 'BLK N'           
            maskedTextBox147.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox145.ValidatingType = Type.GetType("System.Int32");

            //Parte 2.3   
            // Setores Medição '50'
            maskedTextBox74.ValidatingType = Type.GetType("System.Int32");
            // The second part repeats the same integer validation for its own fields. Unlike the
            // first part it has no BLK groups, and both its 67 and 67N groups hold four fields
            // each. In the first part the 67 group has two fields and the 67N group has four.
            maskedTextBox83.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox87.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '50N'
            maskedTextBox85.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox91.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '51'
            maskedTextBox89.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox95.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox93.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '51N'
            maskedTextBox99.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox97.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '67'
            maskedTextBox134.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox128.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox138.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox136.ValidatingType = Type.GetType("System.Int32");
            //Setores Medição '67N'
            maskedTextBox142.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox140.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox146.ValidatingType = Type.GetType("System.Int32");
            maskedTextBox144.ValidatingType = Type.GetType("System.Int32");
            #endregion

            #region Inicializador_RadioButton_Medicoes
            // Both radio buttons are placed by code on the same row, y 524, at x 670 and x 775,
            // which is 105 pixels apart. This overrides whatever position the designer gave them.
            radioButton_Instantaneo.Location = new System.Drawing.Point(670, 524); //Parte 2 aba medições
            radioButton_RMS.Location = new System.Drawing.Point(775, 524);
            // Checking RMS makes it the default reading mode. Radio buttons that share a parent
            // are mutually exclusive, so the instantaneous option ends up unchecked when both sit
            // in the same container.
            radioButton_RMS.Checked = true;

            #endregion

            #region Inicializador_de_iteradores

            // The default retransmission time is text with a comma as decimal separator. Whatever
            // later turns this field into a number has to accept the comma as the decimal point,
            // or the value will not read as 0.12.
            maskedTextBox_tempo_retransmissao.Text = "0,12";
            // timer_ciclico holds the cycle period and is copied into timerMain.Interval, which
            // counts milliseconds, so the main timer ticks every 60 ms. The two are set together
            // here, and changing only one of them leaves the variable and the timer out of step.
            timer_ciclico = 60;
            timerMain.Interval = timer_ciclico;

            // The retry limit tentativas_prog and the text in maskedTextBox_tentativas are both
            // set to 50, so field and variable agree at start. The counter starts at zero, so the
            // first exchange begins with no attempts used.
            tentativas_prog = 50;               // Iteradores de quantidade de tentativas
            maskedTextBox_tentativas.Text = "50"; // de comunicação serial
            tentativas_counter = 0;             // com o relé.

            #endregion

            #region Inicializadores_de_campos_da_inicialização

            // The device address box starts at "1". The same value is written again, together with
            // rele_address, after all product branches, so the text and the numeric address agree
            // once load ends.
            maskedTextBox_endereco_comp.Text = "1";

            // This index and the two below pick defaults from the designer lists for baud rate,
            // parity and stop bits. Each list must hold more entries than its index: at least ten
            // for the rate, one for parity and two for stop bits. Otherwise the assignment throws
            // during load.
            comboBox_seleciona_BPS.SelectedIndex = 9;

            comboBox_paridade_comp.SelectedIndex = 0;

            comboBox_stopbit_comp.SelectedIndex = 1;

            #endregion

            #region Inicializador do estado (enabled ou disabled) dos botões

            // DisableButton_inicial and DisableConfig run before the explicit Enabled assignments
            // below. Because of that order, the two read buttons and their cyclic checkboxes end
            // up enabled whatever these calls do to them. Swapping the order would let these calls
            // decide their state instead.
            DisableButton_inicial();

            DisableConfig();

            //DISABILITAR UTILIZADO PARA NÃO PERMITIR O USO SEM LIGAÇÃO!!!
            button_ler_medidas_sinalizacoes.Enabled = true;
            checkBox_ciclico.Enabled = true;
            button_Ler_Estados_Religador.Enabled = true;
            checkBox_ciclico_religador.Enabled = true;

            // Both selectors take a start index from their designer lists. The oscillography
            // choice made here is temporary: the same combo is cleared, refilled from
            // ComboBox_seleciona_oscilo_80 and set to index 79 near the end of this method.
            comboBox_seleciona_perfil.SelectedIndex = 0;
            comboBox_seleciona_oscilo.SelectedIndex = 15;

            // comboBox_casas gets its default through Text rather than SelectedIndex, so the value
            // is matched by its text "3" and not by its position in the list.
            comboBox_casas.Text = "3";

            realocar_pontos_DNP_analogicos();

            #endregion

            #region Inicializador se versão engenharia
            //Inicialização das opções de engenharia
            if (SelecaoVersao == "ENGENHARIA")
            {
                // The engineering build shows the serial-number write button and groupBox172,
                // enables the serial field and hides the register-read button. The test is an
                // exact, case-sensitive match, so any other SelecaoVersao value leaves the
                // designer visibility as it is.
                button_gravar_numero_serie.Visible = true;
                maskedTextBox_serie.Enabled = true;
                button_ler_reg_prog.Visible = false;
                groupBox172.Visible = true;
            }

            #endregion

            #region Inicializador se seleção do produto 5500
            // Both 5500 variants share this block. The extra braces only group statements; they
            // hold no declarations, so they change nothing. The group box coordinates are the same
            // as in the feeder and motor lists further down. They are kept as three separate
            // copies, so a layout change has to be made in each place to keep the products alike.
            if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
            {
                {
                    { groupBox37.Location = new System.Drawing.Point(4, 4); }
                    { groupBox30.Location = new System.Drawing.Point(4, 54); }
                    { groupBox34.Location = new System.Drawing.Point(4, 129); }
                    { groupBox39.Location = new System.Drawing.Point(191, 130); }
                    { groupBox35.Location = new System.Drawing.Point(4, 185); }
                    { groupBox117.Location = new System.Drawing.Point(240, 185); }
                    { groupBox118.Location = new System.Drawing.Point(4, 241); }
                    { groupBox122.Location = new System.Drawing.Point(240, 241); }
                    { groupBox131.Location = new System.Drawing.Point(4, 296); }
                    { groupBox130.Location = new System.Drawing.Point(240, 296); }
                    { groupBox136.Location = new System.Drawing.Point(360, 296); }
                    { groupBox14.Location = new System.Drawing.Point(240, 351); }
                    { groupBox135.Location = new System.Drawing.Point(240, 400); }
                    { groupBox50.Location = new System.Drawing.Point(240, 465); }
                    { groupBox29.Location = new System.Drawing.Point(494, 4); }
                    { groupBox_relig_79I.Location = new System.Drawing.Point(532, 185); }
                    { groupBox40.Location = new System.Drawing.Point(532, 415); }

                    // Every path for these variants sits under one fixed folder on drive C. path
                    // is the folder itself and the others are files inside it. This matters
                    // because the folder step near the end of the method creates path but no other
                    // directory.
                    path = "c:\\Calvano\\VCR5500";
                    path_72a250_default = "c:\\Calvano\\VCR5500\\VCR550x_72a250_default.rcf";
                    path_20a80_default = "c:\\Calvano\\VCR5500\\VCR550x_20a80_default.rcf";
                    path_oscilo1 = "c:\\Calvano\\VCR5500\\Oscilo_1A_6A_10A_20V_60V_100V_14a.ros";
                    path_oscilo_v3
                    = "c:\\Calvano\\VCR5500\\Oscilo_v3_Pre_falta_23.ros";
                    path_eventos1 = "c:\\Calvano\\VCR5500\\Eventos.rev";
                    path_eventos_v3
                    = "c:\\Calvano\\VCR5500\\Eventos_v3.rev";
                    path_perfil1 = "c:\\Calvano\\VCR5500\\Perfil.rpc";
                    path_perfil_v3
                    = "c:\\Calvano\\VCR5500\\Perfil_v3.rpc";
                    path_ini
                    = "c:\\Calvano\\VCR5500\\VCR5500.ini";
                    path_log = "c:\\Calvano\\VCR5500\\LOG.txt";
                    if (SelecaoProduto_IO != "VCR")
                    {//SEM LOGISTICA REVERSA: OS MESMOS ARQUIVOS, COM O NOME E NA PASTA DO URP5500
                        // String.Replace changes every occurrence of the first literal in each
                        // path. The folder name and any file name that contains the literal both
                        // switch; the default configuration paths carry it twice and change in
                        // both places. Each path is listed by hand, so a new path field added
                        // above has to be added here as well.
                        path = path.Replace("VCR", "URP");
                        path_72a250_default = path_72a250_default.Replace("VCR", "URP");
                        path_20a80_default = path_20a80_default.Replace("VCR", "URP");
                        path_oscilo1 = path_oscilo1.Replace("VCR", "URP");
                        path_oscilo_v3 = path_oscilo_v3.Replace("VCR", "URP");
                        path_eventos1 = path_eventos1.Replace("VCR", "URP");
                        path_eventos_v3 = path_eventos_v3.Replace("VCR", "URP");
                        path_perfil1 = path_perfil1.Replace("VCR", "URP");
                        path_perfil_v3 = path_perfil_v3.Replace("VCR", "URP");
                        path_ini = path_ini.Replace("VCR", "URP");
                        path_log = path_log.Replace("VCR", "URP");
                    }
                    // This test is the exact complement of the one above, so in any run exactly
                    // one of the two blocks executes. Either the paths are renamed, or these grid
                    // and tooltip changes are applied, never both.
                    if (SelecaoProduto_IO == "VCR")
                    {//PARA VERSÃO COM LOGISTICA REVERSA

						//REMOVE OPÇÕES FORA DE SERVIÇO DA GRADE [48,66,49] E FORÇA HABILITAÇÃO DOS POTENCIAL/CORRENTE -> OSCILO
						checkBox381.Visible = false;
						// Hiding a checkbox only stops the user from seeing and changing it. Its
						// Checked state stays as it was, so any code that reads these boxes still
						// reads whatever they hold. The 6kio8 block hides the first six of these
						// as well.
						checkBox362.Visible = false;
						checkBox343.Visible = false;
						checkBox324.Visible = false;
						checkBox305.Visible = false;
						checkBox286.Visible = false;
						checkBox380.Visible = false;
						checkBox361.Visible = false;
						checkBox342.Visible = false;
						checkBox323.Visible = false;
						checkBox304.Visible = false;
						checkBox285.Visible = false;
						checkBox379.Visible = false;
						checkBox360.Visible = false;
						checkBox341.Visible = false;
						checkBox322.Visible = false;
						checkBox303.Visible = false;
						checkBox284.Visible = false;
						checkBox796.Visible = false;
						checkBox789.Visible = false;
						checkBox782.Visible = false;
						checkBox775.Visible = false;
						checkBox768.Visible = false;
						checkBox761.Visible = false;
						// The label's caption and its position change together. The new, longer
						// caption is placed from the point (36, 527).
						label571.Text = "BLQ N x BLQ GS";
						label571.Location = new System.Drawing.Point(36, 527);
						
						//TOOLTIP ALTERA DE BLQGS para BLQ N x BLQ GS
						toolTip1.SetToolTip(checkBox_XB23_NGS, "Habilitado:\r\nBLQN = BLQGS = BI-ESTÁVEL\r\nBLQN = Ativa BLQN e BLQGS / Desativa BLQN \r\nBLQGS = Ativa BLQGS / Desativa BLQN e BLQGS \r\n");
					}

					#region Inicializador_comuns_5500
					//REMOVE PARTES RELACIONADA AO 79 RELIGADOR PELO NÃO USO [OSCLIO,GRADE,79,REGISTROS]
					groupBox50.Visible = false; //REMOVÃO 79 FUNCIONAL DO SET GERAL
					// groupBox50 from the general set and groupBox_hab_79V from set 1 are hidden
					// for both 5500 variants. groupBox50 was positioned a few lines above and
					// keeps that location while it is invisible.
					groupBox_hab_79V.Visible = false;//Remove 79 funcional do set 1
				
					//REALOCA 79 INST/IOC PARA TROCA DE POSIÇÃO COM 79 FUNCIONAL
					groupBox_hab_79I.Location = new System.Drawing.Point(groupBox_hab_79V.Location.X, groupBox_hab_79V.Location.Y);
					// groupBox_hab_79I takes the exact X and Y of groupBox_hab_79V, which was
					// hidden just before. An invisible control still reports its Location, so the
					// copy works. The order matters: if 79V were moved after this line, 79I would
					// not follow it.
					groupBox_hab_79I.Visible = true;

					//REALOCA 79_INST/IOC IOC PARA POSIÇÃO LIVRE
					groupBox_relig_79I.Visible = true;

					//ESCONDE INFORMAÇÕES RELATIVO A 79 FUNCIONAL
					checkBox217.Visible = false;
					// The 6kio8 block hides checkBox217 and checkBox216 too, so both product
					// families drop them.
					checkBox216.Visible = false;

					#endregion

					#region Inicializador_somente_5500-1
					//RENOMEIA BLOQUEIO 79 -> BLOQ RELIGAMENTO	
					tabPage_religador.Text = "79 I2t";


					//Remove habilitação 37 entrada tensão (?)
					checkBox_REG_HAB_BLQ_27.Visible = false;

					//REMOVE GROUP BOX SEQUENCIA DE FASE PELO NÃO USO. SOMENTE 6KIO8 EXECUTA ESSAS FUNÇÕES -> OSCILO
					groupBox_sequencia_de_fase.Visible = false;

					//REMOVE GROUP BOX FUNÇÕES LOGÍSTICAS !!!!!! SEMPRE DEFAULT !!!! 5527 PRA CIMA
					groupBox143.Visible = false;
					// The changes from the tab rename down to here carry a 5500-1 region label.
					// They sit inside the block entered for both 5500-1 and 5500-5, so they apply
					// to both variants.
					groupBox144.Visible = false;

					//REMOVE BLOCO DE INFORMAÇÕES FUNÇÕES LOGÍSTICAS !!!!!! SEMPRE DEFAULT !!!! 5527 PRA CIMA
					groupBox150.Visible = false; //EXCEÇÃO: 6KIO8 COM INFORMAÇÕES 27X2/FREQ 
					#endregion

					// The two variant checks differ only in which text constants they use, and
					// both remove tabPage_motor. Removing a page from the tab control takes it off
					// screen, but its child controls remain fields of the form, so later code can
					// still set their properties without error.
					if (SelecaoProduto == "5500-1")
						{
						tabControl1.Controls.Remove(tabPage_motor);
						// Produto_text is the product constant plus a fixed version suffix. A
						// constant "ABC" gives "ABC V2.xx ou V3.xx". The same value later feeds
						// textBox8, textBox9 and the disclaimer text, so it must be final before
						// that region runs.
						if(SelecaoProduto_IO == "VCR"){//PARA VERSÃO COM LOGISTICA REVERSA								
							maskedTextBox_Rele.Text = Produto_text_VCR5500_1;
							Produto_text = Produto_text_VCR5500_1 + " V2.xx ou V3.xx";
						}
						else //PARA TODAS AS OUTRAS VERSÕES
						{
							maskedTextBox_Rele.Text = Produto_text_5500_1;
							Produto_text = Produto_text_5500_1 + " V2.xx ou V3.xx";
						}
					}
					if (SelecaoProduto == "5500-5")
					{
						tabControl1.Controls.Remove(tabPage_motor);
						if (SelecaoProduto_IO == "VCR")
						{//PARA VERSÃO COM LOGISTICA REVERSA								
							maskedTextBox_Rele.Text = Produto_text_VCR5500_5;
							Produto_text = Produto_text_VCR5500_5 + " V2.xx ou V3.xx";
						}
						else//PARA TODAS AS OUTRAS VERSÕES
						{
							maskedTextBox_Rele.Text = Produto_text_5500_5;
							Produto_text = Produto_text_5500_5 + " V2.xx ou V3.xx";
						}
					}
				}
            }
            #endregion

            #region Inicializador se seleção do produto 6kio8
            // Inicialização somente para a 6kio8 alimentador
            if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5" || SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
            {
                // CRIAÇÃO DA SELEÇÃO POR REE E POR VERSÃO V10.0.0 -> TAMANHO DAS DNP 6000/6KIO8 REDUZIDA (SELEC 64 REGISTROS = 128 BYTES)
                treeView1.Nodes[1].Nodes[8].Remove(); //Equacionamento 50/VR
                // Removing by index shifts the later siblings down. The second removal under
                // Nodes[1] therefore sees the list after the first one: the child at index 10 here
                // was at index 11 before Nodes[1].Nodes[8] went away. Reordering these lines, or
                // adding nodes in the designer, changes which nodes are removed.
                treeView1.Nodes[1].Nodes[10].Remove(); //Equacionamento 67
                treeView1.Nodes[4].Nodes[15].Remove();// *Funções logísticas remove
                // Calling Remove on index 15 twice takes out two consecutive children of Nodes[4].
                // After the first removal, the next child moves into index 15, and the second call
                // removes it.
                treeView1.Nodes[4].Nodes[15].Remove();// *Faixas configuráveis
                // Top-level node 5 is removed together with all its children. The removals above
                // only touched children of nodes 1 and 4, so the top-level indexes have not
                // shifted yet. If the tree has fewer than six top nodes, or the child lists are
                // shorter than these indexes, the indexers throw during load.
                treeView1.Nodes[5].Remove(); //Grade Telecontrole

                #region Inicializador_comuns_6kio8
                // Informação exclusiva da 6000                    
                checkBox_TripOscH_S79x.Visible = false; //Remove 79 funcional da oscilografia
                // The \r\n pairs split the caption over three lines. The motor path and the 6000
                // path each assign this caption again later, so for those selections the later
                // text is what shows. Only the 6100 selections keep this one.
                button_BINARIAS_B.Text = ("Binárias\r\nGS  46+37 32\r\n  25  2H"); //Remove 37Q E 32Q remove
                // These three general-set group boxes stay hidden for all four 6kio8 selections,
                // whichever of the later branches runs.
                groupBox125.Visible = false; //Remove 32Q funcional do set geral
                groupBox126.Visible = false; //Remove 32p funcional do set geral
                groupBox127.Visible = false; //Remove 46+37 funcional do set geral

                // Informação exclusiva da 6000-5RE (BINÁRIAS E DNP)
                // DO LUGAR "I2t + IOC" PARA "I2t"
                button_Ler_Estados_Religador.Text = "Ler I2t <>";
                // The religador tab stays in the tab control but gets a new caption and tooltip.
                // TabPage.ToolTipText only shows when the owning TabControl has ShowToolTips
                // enabled.
                tabPage_religador.Text = "I2t (52)";
                tabPage_religador.ToolTipText = "Reserva de expansão";

                //REMOVE 98 RESERVA DE EXPANSÃO
                label752.Visible = false;
                button11.Visible = false;
                // RENOMEIA 101 -COMPATIBILIDADE REVERSA- PARA 101 
                label188.Visible = false;

                // Esconde elementos de grupo de caixa relacionado ao 79           (USO DO MENU 95%)
                groupBox_hab_79V.Visible = false;
                // Hiding a group box or panel also hides every control inside it, because a child
                // shows only while its parent is visible. The feeder and motor lists later give
                // groupBox_relig_79I a new Location, and the 6000 path moves groupBox_hab_79V, but
                // both stay hidden.
                groupBox_hab_79I.Visible = false;
                groupBox_relig_79I.Visible = false;
                panel58.Visible = false;
                maskedTextBox_ELBLQ_79.Visible = false;
                maskedTextBox_EHBLQ_79.Visible = false;
                label639.Visible = false;

                #region HABILITAÇÕES PARA CAIXA PARA OSCILOGRAFIA
                //MUDA OSCILOGRAFIAS PARA REFLETIR GRADE REDUZIDA(OSCILO USO 100%)
                //Remove o 67_1 e 67_2 sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte
                //Remove o 67t1 e 67t2 sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte
                //Remove o 67N1 e 67N2 sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte
                //Remove o 67Nt1 e 67Nt2 sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte
                //Remove o 67P sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte
                //Remove o 67Q sem obrigatório da caixa osciolografia -> Serão filtrados pelo comando no fonte

                checkBox381.Visible = false;
                // These are the same six checkboxes the 5500 block hides in its SelecaoProduto_IO
                // branch. Here they go for every 6kio8 selection.
                checkBox362.Visible = false;
                checkBox343.Visible = false;
                checkBox324.Visible = false;
                checkBox305.Visible = false;
                checkBox286.Visible = false;

                // Hiding these entries only changes what the user can see and tick. Their Checked
                // values are left as they are, and panel15 hides whatever it contains along with
                // it.
                checkBox839.Visible = false;
                checkBox860.Visible = false;
                checkBox865.Visible = false;
                checkBox866.Visible = false;
                checkBox864.Visible = false;
                checkBox863.Visible = false;
                checkBox862.Visible = false;
                checkBox861.Visible = false;
                panel15.Visible = false;
                #endregion

                #region HABILITAÇÕES PARA CAIXA PARA LEDS
                //Remove 67NIOC e 67N IOC 2 sem obrigatório da caixa LEDs.                                     (6K ALIMEN LED 95% 5K REARRANCHA A CAIXA)
                //Remove 27,59,59N sem obrigatório da caixa LEDS -> Serão filtrados pelo comando no fonte.      (TODOS OS EQUIP. = 100%)
                //Remove 81,Q,60Q sem obrigatório da box LEDS -> Serão filtrados pelo comando no fonte.
                //Remove 86 TRIP sem obrigatório da box LEDS -> Não serve pra 6kio8 
                //Remove Sincro e HLT sem obrigatório da box LEDS -> Não serve pra 6kio8
                //Remove Falha, Log request, falha comunicação, Falha AS  sem obrigatório da box LEDS -> Serão filtrados pelo comando no fonte.
                //Remove RL6 e RL7 sem obrigatório da box LEDS -> Não serve pra 6kio8

                // Esconde elementos de grupo de caixa LED                  (USO DO MENU 100%)
                label614.Visible = false;

                // checkBox217 and checkBox216 are hidden as in the 5500 block.
                checkBox217.Visible = false;
                checkBox216.Visible = false;

                // The 6000 path later gives checkBox213, checkBox214, checkBox246 and checkBox247
                // new coordinates. They stay hidden there, since this method never sets them
                // visible again.
                checkBox213.Visible = false;
                checkBox246.Visible = false;
                checkBox214.Visible = false;
                checkBox247.Visible = false;

                //Oculta leds relativos a 67NIOC 2 
                checkBox212.Visible = false;
                // Each unit is a run of seven consecutive names: 212 down to 206, then 205 down to
                // 199. Several of them, such as 207, 211, 206, 210, 205 and 204, are repositioned
                // on the 6000 path and remain hidden there as well.
                checkBox211.Visible = false;
                checkBox210.Visible = false;
                checkBox209.Visible = false;
                checkBox208.Visible = false;
                checkBox207.Visible = false;
                checkBox206.Visible = false;

                //Oculta leds relativos a 67NIOC 1
                checkBox205.Visible = false;
                checkBox204.Visible = false;
                checkBox203.Visible = false;
                checkBox202.Visible = false;
                checkBox201.Visible = false;
                checkBox200.Visible = false;
                checkBox199.Visible = false;

                //Oculta leds relativos a 59 59N e 27
                checkBox198.Visible = false;
                checkBox197.Visible = false;
                checkBox196.Visible = false;
                checkBox195.Visible = false;
                checkBox194.Visible = false;

                checkBox218.Visible = false;
                checkBox254.Visible = false;
                checkBox261.Visible = false;
                checkBox268.Visible = false;
                checkBox803.Visible = false;

                //REMOVE BINÁRIAS PARA [SET A B E D] DEPENDENTES DE 6100 (GERALMENTE IHM RELACIONADO)
                //Remove 25V sem obrigatório da box LEDS (Oculta 87T3) -> Utiliza a própria da 6100 para teste de síncrono
                //Remove 25V1 sem obrigatório da box LEDS (Oculta 87T1) -> Utiliza a própria da 6100 para teste de síncrono
                //Remove 25V2 sem obrigatório da box LEDS (Oculta 87T2) -> Utiliza a própria da 6100 para teste de síncrono
                checkBox1015.Visible = false;
                // checkBox1015 and checkBox1016 are hidden here. The 6000 path hides them again,
                // together with checkBox1017 to 1021 and maskedTextBox61, when it clears its fixed
                // 67P row.
                checkBox1016.Visible = false;
                maskedTextBox_reg113.Visible = false;
                maskedTextBox_reg114.Visible = false;
                maskedTextBox_reg115.Visible = false;

                //POG restorando nomes dos botões e leds para SET3
                panel40.Visible = false;
                // panel40, panel37 and panel38 hide along with every control they contain. The
                // checkboxes and labels after them are hidden one by one.
                panel37.Visible = false;
                panel38.Visible = false;
                checkBox31.Visible = false;
                checkBox44.Visible = false;
                checkBox77.Visible = false;
                checkBox110.Visible = false;
                checkBox158.Visible = false;
                checkBox191.Visible = false;
                checkBox224.Visible = false;
                checkBox32.Visible = false;
                checkBox43.Visible = false;
                checkBox76.Visible = false;
                checkBox109.Visible = false;
                checkBox157.Visible = false;
                checkBox190.Visible = false;
                checkBox223.Visible = false;
                checkBox33.Visible = false;
                checkBox42.Visible = false;
                checkBox75.Visible = false;
                checkBox108.Visible = false;
                checkBox156.Visible = false;
                checkBox189.Visible = false;
                checkBox222.Visible = false;
                label606.Visible = false;
                label602.Visible = false;
                label715.Visible = false;
                button11.Visible = false;
                label752.Visible = false;
                //Remove 98 RESERVA DE EXPANSÃO                
                #endregion

                #region HABILITAÇÕES PARA CAIXA PARA GRADE                
                //REMOVE CONTEÚDO 25V, 25V1, 25V2 GRADE(INTERNO 100% INTERFACE REMOVIDA)
                //REMOVE CONTEÚDO 59P, 27P GRADE(99% - 51P/67P depedentes blk)              
                groupBox16.Visible = false;
                #endregion
                #endregion

                //Esconde containeres de paginação 
                //ALIMENTADOR
                //IMAGEM ESCONDE MENU DE TERMOIMAGEM
                if (ImagemTermica != "IT")
                {
                    // Without the thermal image setting, the motor tab is removed and the feeder
                    // layout is applied. The test is an exact match on "IT", so any other
                    // ImagemTermica value takes this path.
                    tabControl1.Controls.Remove(tabPage_motor);
                    #region Inicializador_todos_os_containeres_ALIMEN
                    //Volta a posição as informações retiradas do configurar relé 50% - SET GERAL

                    {
                        // The feeder layout puts each general-set group box at the same pixel
                        // coordinates as the 5500 and motor lists. Because the lists are separate
                        // copies, all three must change together to keep the products aligned.
                        groupBox37.Location = new System.Drawing.Point(4, 4); //Regra? (alterar aqui o posicionamento)
                    }

                    {
                        groupBox30.Location = new System.Drawing.Point(4, 54); //82(50 Inst)/IOC 2
                    }

                    {
                        groupBox34.Location = new System.Drawing.Point(4, 129); //82N(50INST/IOC N) 2
                    }

                    {
                        groupBox39.Location = new System.Drawing.Point(191, 130); //Retirado 27/59P 
                    }

                    {
                        groupBox35.Location = new System.Drawing.Point(4, 185);  //25? Sim = 25 via sincrono
                    }

                    {//REMOVE CONTEÚDO 37P 37 CAIXA REGISTROS (27 38) VIA REGISTRO DO AS
                        groupBox117.Location = new System.Drawing.Point(240, 185);
                    }

                    {
                        groupBox118.Location = new System.Drawing.Point(4, 241);
                    }

                    {
                        groupBox122.Location = new System.Drawing.Point(240, 241); //POSSÍVEL MUDANÇAS!Retirado 32P/Q 
                    }

                    {
                        groupBox131.Location = new System.Drawing.Point(4, 296);
                    }

                    {
                        groupBox130.Location = new System.Drawing.Point(240, 296);
                    }

                    {
                        groupBox136.Location = new System.Drawing.Point(360, 296);
                    }

                    {
                        groupBox14.Location = new System.Drawing.Point(240, 351); //Retirado 79 [II] inst/IOC; POSSÍVEL MUDANÇAS!
                    }

                    {
                        groupBox135.Location = new System.Drawing.Point(240, 400);
                    }

                    {
                        groupBox50.Location = new System.Drawing.Point(240, 465);//Retirado 79 COMPLETO; POSSÍVEL MUDANÇAS!
                    }

                    {
                        groupBox29.Location = new System.Drawing.Point(494, 4);//Retirado PT/CT-> BLK
                    }
                    
                    {
                        groupBox_relig_79I.Location = new System.Drawing.Point(532, 185);
                    }
                    {
                        groupBox40.Location = new System.Drawing.Point(532, 415); //LEVA ENTRADA BLOQUEIO PARA MENU ENTRADAS
                    }

                    //OCULTA OPÇÕES DO 79 E 25 MENU DE REGISTROS DE BINÁRIAS
                    button_coil35.Visible = false;
                    // On this feeder path the coil buttons 35 to 38 and label725, label289,
                    // label290 and label298 are hidden. The motor path relabels those four labels
                    // instead and leaves them visible. The hidden buttons still get the blank
                    // square image near the end of the method; setting Image on a hidden button
                    // just stores the image.
                    button_coil36.Visible = false;
                    button_coil37.Visible = false;
                    button_coil38.Visible = false;
                    label725.Visible = false;
                    label289.Visible = false;
                    label290.Visible = false;
                    label298.Visible = false;
                    checkBox1037.Visible = false; //REMOVE DISJUNTOR ABERTO 79
                    label1144.Visible = false;    //REMOVE DISJUNTOR FECHADO 79
                    checkBox1038.Visible = false;
                    label1145.Visible = false;
                    checkBox368.Visible = false;
                    checkBox349.Visible = false;
                    checkBox330.Visible = false;
                    checkBox311.Visible = false;
                    checkBox292.Visible = false;
                    checkBox273.Visible = false;
                    panel71.Visible = false;
                    maskedTextBox_EBCLOSE.Visible = false;

                    //OCULTA
                    label762.Visible = false;
                    //Remove 98 RESERVA DE EXPANSÃO
                    groupBox150.Visible = false;
                    #endregion
                    


                }//FIM IMAGEM ESCONDE MENU DE TERMOIMAGEM
                #region INICIO MOTOR TEMPO /NÃO INVERSA FASE / 5007 /NÃO    
                // This test and the one above are complementary, so exactly one of them runs. The
                // else after the region marker belongs to this if, so the 6100 and 6000 blocks
                // below run only when ImagemTermica is not "IT". A 6000 selection with the thermal
                // image therefore gets its paths and layout from this block alone, and urp6000 is
                // never assigned on that path.
                if (ImagemTermica == "IT")
                {//MUDAR TODAS AS COORDENADAS E CONTEÚDOS DAS MEDIÇÕES

                    #region Inicializador_todos_os_containeres_MOTOR
                    //Volta a posição as informações retiradas do configurar relé 50%                  

                    {
                        // These are the same coordinates as the feeder list above, kept as a
                        // separate copy. An edit here changes only the motor layout.
                        groupBox37.Location = new System.Drawing.Point(4, 4); //Regra? (alterar aqui o posicionamento)
                    }

                    {
                        groupBox30.Location = new System.Drawing.Point(4, 54);
                    }

                    {
                        groupBox34.Location = new System.Drawing.Point(4, 129); //GS + IEC
                    }

                    {
                        groupBox39.Location = new System.Drawing.Point(191, 130); //Restitui 27/59P 
                    }

                    {
                        groupBox35.Location = new System.Drawing.Point(4, 185);  //USA 25 GERAL
                    }

                    {
                        // groupBox117 is positioned here and hidden a little further down, so on
                        // the motor path this position has no visible effect.
                        groupBox117.Location = new System.Drawing.Point(240, 185);
                    }

                    {
                        groupBox118.Location = new System.Drawing.Point(4, 241);
                    }

                    {
                        groupBox122.Location = new System.Drawing.Point(240, 241); //POSSÍVEL MUDANÇAS!Retirado 32P/Q 
                    }

                    {
                        groupBox131.Location = new System.Drawing.Point(4, 296);
                    }

                    {
                        groupBox130.Location = new System.Drawing.Point(240, 296);
                    }

                    {
                        groupBox136.Location = new System.Drawing.Point(360, 296);
                    }

                    {
                        groupBox14.Location = new System.Drawing.Point(240, 351); //Retirado 79 [II] inst/IOC; POSSÍVEL MUDANÇAS!
                    }

                    {
                        groupBox135.Location = new System.Drawing.Point(240, 400);
                    }

                    {
                        groupBox50.Location = new System.Drawing.Point(240, 465);//Retirado 79 COMPLETO; POSSÍVEL MUDANÇAS!
                    }

                    {
                        groupBox29.Location = new System.Drawing.Point(494, 4);//Retirado PT/CT-> BLK
                    }

                    {
                        groupBox_relig_79I.Location = new System.Drawing.Point(532, 185);
                    }
                    {
                        groupBox40.Location = new System.Drawing.Point(532, 415); //LEVA ENTRADA BLOQUEIO PARA MENU ENTRADAS
                    }
                    #endregion

                    //DESCONTANDO REGISTROS 79

                    checkBox826.Visible = true;
                    // checkBox826, label1421 and label1422 are made visible only on the motor
                    // path. No other branch of this method shows them.
                    label1421.Visible = true;
                    label1422.Visible = true;

                    // The motor path points every path field at its own folder. It also fills the
                    // V4 and V5 default configuration fields, which no other branch of this method
                    // sets. The two oscillography file names differ only in their trip suffix.
                    path = "c:\\Calvano\\URP6402";
                    path_20a80_default = "c:\\Calvano\\URP6402\\URP640x_20a80_default.rcf";
                    path_72a250_default = "c:\\Calvano\\URP6402\\URP640x_72a250_default.rcf";

                    path_72a250_V4_default = "c:\\Calvano\\URP6402\\URP640x_72a250_V4_default.rcf";
                    path_20a80_V4_default = "c:\\Calvano\\URP6402\\URP640x_20a80_V4_default.rcf";

                    path_72a250_V5_default = "c:\\Calvano\\URP6402\\URP640x_72a250_V5_default.rcf";
                    path_20a80_V5_default = "c:\\Calvano\\URP6402\\URP640x_20a80_V5_default.rcf";
                    
                    path_oscilo1 = "c:\\Calvano\\URP6402\\Oscilo_v3_Pre_falta_23_TRIP32.ros";
                    path_oscilo_v3
                    = "c:\\Calvano\\URP6402\\Oscilo_v3_Pre_falta_23_TRIP50.ros";
                    path_eventos1 = "c:\\Calvano\\URP6402\\Eventos.rev";
                    path_eventos_v3
                    = "c:\\Calvano\\URP6402\\Eventos_v3.rev";
                    path_perfil1 = "c:\\Calvano\\URP6402\\Perfil.rpc";
                    path_perfil_v3
                    = "c:\\Calvano\\URP6402\\Perfil_v3.rpc";
                    path_ini
                    = "c:\\Calvano\\URP6402\\URP6000.ini";
                    path_log = "c:\\Calvano\\URP6402\\LOG.txt";

                    //Oculta caixa de alerta e revés opcionais para não dar bloqueio (79 pré defino False e 98 Krex extrangeiro)
                    groupBox_CHECK_BOBINA.Visible = false;
                    // groupBox_CHECK_BOBINA and groupBox117 are hidden, so their settings cannot
                    // be edited on the motor path. The Location given to groupBox117 above no
                    // longer shows.
                    groupBox117.Visible = false;

                    //Configuração relé motor
                    //Oculta botões desnecessários para o 6402 no séttup
                    button_falha_de_B_A.Visible = false;
                    button39.Visible = false; //OCULTA BOTÃO 1 DISJUNTOR ABERTO
                    button35.Visible = false; //OCULTA BOTÃO 2  DISJUNTOR FECHADO
                    //REMOVE OCULTA SET - RELIGADOR
                    panel52.Visible = false;
                    // panel52, checkBox1056 and the set-1 checkboxes below are hidden for the
                    // motor product. Their Checked states are kept, so hidden options still hold
                    // their values.
                    checkBox1056.Visible = false;
                    //Binárias do SET1                
                    checkBox37.Visible = false;
                    checkBox326.Visible = false;
                    checkBox325.Visible = false;
                    checkBox324.Visible = false;
                    checkBox323.Visible = false;
                    checkBox322.Visible = false;
                    checkBox321.Visible = false;
                    checkBox320.Visible = false;
                    checkBox319.Visible = false;
                    checkBox318.Visible = false;
                    checkBox317.Visible = false;
                    checkBox316.Visible = false;
                    checkBox315.Visible = false;
                    checkBox314.Visible = false;
                    checkBox313.Visible = false;
                    checkBox312.Visible = false;
                    checkBox311.Visible = false;
                    checkBox310.Visible = false;
                    checkBox309.Visible = false;
                    checkBox308.Visible = false;
                    checkBox751.Visible = false;
                    checkBox775.Visible = false;
                    checkBox774.Visible = false;
                    checkBox807.Visible = false;
                    checkBox773.Visible = false;
                    checkBox772.Visible = false;
                    checkBox771.Visible = false;
                    checkBox770.Visible = false;
                    checkBox769.Visible = false;
                    checkBox1076.Visible = false;
                    checkBox311.Visible = false;
                    checkBox1040.Visible = false;
                    checkBox1218.Visible = false;
                    checkBox1045.Visible = false;
                    checkBox1208.Visible = false;


                    //OCULTA BINÁRIAS DE 49 DA GRADE
                    label599.Visible = false;
                    // The XB4 identification field, coil button and checkboxes are hidden.
                    // checkBox996 and checkBox1004 are made visible again in the motor groups
                    // further down, and since the last Visible write wins, those two end up shown.
                    maskedTextBox_Identifica_XB4.Visible = false;
                    label277.Visible = false;
                    button_coil_59.Visible = false;
                    checkBox_XB4.Visible = false;
                    checkBox986.Visible = false;
                    checkBox996.Visible = false;
                    checkBox1004.Visible = false;
                    //Configuração do SET2
                    button38.Visible = false; //OCULTA BOTÃO 1 DISJUNTOR ABERTO - PT USAR DE VAS
                    button32.Visible = false; //OCULTA BOTÃO 2  DISJUNTOR FECHADO - CT USAR DE IAS
                    //REMOVE OCULTA SET - TEMPERATURA
                    panel51.Visible = false;
                    checkBox1054.Visible = false;
                    checkBox71.Visible = false;
                    checkBox307.Visible = false;
                    checkBox306.Visible = false;
                    checkBox305.Visible = false;
                    checkBox304.Visible = false;
                    checkBox303.Visible = false;
                    checkBox302.Visible = false;
                    checkBox301.Visible = false;
                    checkBox300.Visible = false;
                    checkBox299.Visible = false;
                    checkBox298.Visible = false;
                    checkBox297.Visible = false;
                    checkBox296.Visible = false;
                    checkBox295.Visible = false;
                    checkBox294.Visible = false;
                    checkBox293.Visible = false;
                    checkBox291.Visible = false;
                    checkBox290.Visible = false;
                    checkBox289.Visible = false;
                    checkBox752.Visible = false;
                    checkBox768.Visible = false;
                    checkBox767.Visible = false;
                    checkBox806.Visible = false;
                    checkBox766.Visible = false;
                    checkBox765.Visible = false;
                    checkBox764.Visible = false;
                    checkBox763.Visible = false;
                    checkBox762.Visible = false;
                    checkBox1075.Visible = false;
                    checkBox292.Visible = false;
                    checkBox1039.Visible = false;
                    checkBox1217.Visible = false;
                    checkBox1044.Visible = false;
                    checkBox1049.Visible = false;


                    //Configuração da grade
                    //Remove binária 49 de tempo para dar lugar a 49 padrão -> Permitir casar com a 6100 
                    checkBox_XB5.Visible = false;
                    // As with XB4, checkBox995 and checkBox1003 are hidden here and shown again
                    // further down. These hides must stay before the visible block for the final
                    // state to show them.
                    label579.Visible = false;
                    maskedTextBox_Identifica_XB5.Visible = false;
                    label282.Visible = false;
                    button_coil_60.Visible = false;
                    checkBox985.Visible = false;
                    checkBox995.Visible = false;
                    checkBox1003.Visible = false;

                    //Configuração led
                    label193.Visible = false; //OCULTA LABEL 1 DISJUNTOR ABERTO
                    button43.Visible = false; //OCULTA BOTÃO 2  DISJUNTOR FECHADO
                    button56.Visible = false;
                    //REMOVE OCULTA LEDS - RELIGADOR
                    panel21.Visible = false;
                    checkBox1053.Visible = false;
                    checkBox72.Visible = false;
                    checkBox288.Visible = false;
                    checkBox287.Visible = false;
                    checkBox286.Visible = false;
                    checkBox285.Visible = false;
                    checkBox284.Visible = false;
                    checkBox283.Visible = false;
                    checkBox282.Visible = false;
                    checkBox281.Visible = false;
                    checkBox280.Visible = false;
                    checkBox279.Visible = false;
                    checkBox278.Visible = false;
                    checkBox277.Visible = false;
                    checkBox276.Visible = false;
                    checkBox275.Visible = false;
                    checkBox274.Visible = false;
                    checkBox272.Visible = false;
                    checkBox271.Visible = false;
                    checkBox270.Visible = false;
                    checkBox753.Visible = false;
                    checkBox761.Visible = false;
                    checkBox760.Visible = false;
                    checkBox805.Visible = false;
                    checkBox759.Visible = false;
                    checkBox758.Visible = false;
                    checkBox757.Visible = false;
                    checkBox756.Visible = false;
                    checkBox755.Visible = false;
                    checkBox1074.Visible = false;
                    checkBox273.Visible = false;

                    //OCULTA LEDS DE 49
                    label613.Visible = false;
                    maskedTextBox_Identifica_XB6.Visible = false;

                    // checkBox994 and checkBox1001 follow the same pattern: they are hidden here
                    // and set visible again in the motor groups below, so they end up shown.
                    checkBox_XB6.Visible = false;
                    button_coil_61.Visible = false;
                    label283.Visible = false;
                    checkBox984.Visible = false;
                    checkBox994.Visible = false;
                    checkBox1001.Visible = false;
                    //Retira GS timer 62 
                    panel14.Visible = false;
                    label_E_BLQ_60.Visible = false;
                    button46.Visible = false;
                    button37.Visible = false;
                    button51.Visible = false;
                    checkBox184.Visible = false;
                    checkBox183.Visible = false;
                    checkBox182.Visible = false;
                    checkBox179.Visible = false;
                    checkBox178.Visible = false;
                    checkBox177.Visible = false;
                    checkBox176.Visible = false;
                    checkBox175.Visible = false;
                    checkBox174.Visible = false;
                    checkBox173.Visible = false;
                    checkBox172.Visible = false;
                    checkBox171.Visible = false;
                    checkBox170.Visible = false;
                    checkBox169.Visible = false;
                    checkBox168.Visible = false;
                    checkBox167.Visible = false;
                    checkBox166.Visible = false;
                    checkBox165.Visible = false;
                    checkBox164.Visible = false;
                    checkBox163.Visible = false;
                    checkBox162.Visible = false;
                    checkBox219.Visible = false;
                    checkBox255.Visible = false;
                    checkBox262.Visible = false;
                    checkBox269.Visible = false;
                    checkBox804.Visible = false;



                    checkBox161.Visible = false;
                    checkBox158.Visible = false;
                    checkBox157.Visible = false;
                    checkBox156.Visible = false;
                    checkBox159.Visible = false;
                    checkBox40.Visible = false;
                    checkBox154.Visible = false;
                    checkBox160.Visible = false;


                   // These hidden checkboxes sit next to ones the motor groups below show. For
                   // example, checkBox1345 is hidden while 1344 and 1346 to 1348 are shown, and
                   // 1339 is hidden while 1340 to 1343 are shown. Each number has to be checked
                   // against both lists before changing either.
                   checkBox1058.Visible = false;
                    checkBox1065.Visible = false;
                    checkBox1212.Visible = false;
                    checkBox1345.Visible = false;
                    checkBox1222.Visible = false;
                    checkBox1350.Visible = false;
                    checkBox1339.Visible = false;

                    //REMOVE OCULTA E REMOVE BOTÃO 99 E 63 GS
                    checkBox104.Visible = false;
                    maskedTextBox_E_XB_RL5.Visible = false;

                    //Opcionais
                    panel162.Visible = false;
                    // panel162 and the RL5 identification, label, button and checkboxes are hidden
                    // on the motor path. checkBox182_ESPELHO goes with them.
                    checkBox815.Visible = false;
                    checkBox790.Visible = false;
                    checkBox783.Visible = false;
                    checkBox776.Visible = false;
                    maskedTextBox_IdentificaRele5.Visible = false;
                    label859.Visible = false;
                    label574.Visible = false;
                    button_saida_RL5.Visible = false;
                    checkBox_RL5.Visible = false;
                    checkBox182_ESPELHO.Visible = false;
                    checkBox951.Visible = false;
                    checkBox974.Visible = false;

                    // EDIÇÃO GROUP BOX MÓVEL PARA MENU DESTINOS
                    groupBox_motor_gerador.Visible = true;

                    // GROUPBOX DEDICADO A FUNÇÃO MOTOR
                    checkBox_REG_HAB_DISP_I49.Visible = true;
                    // From here on the motor path makes controls visible, some of which were
                    // hidden a few lines above. Visibility keeps the last value written, so these
                    // lines must come after the hides for the shared checkboxes to appear.
                    checkBox_REG_HAB_DSP_66.Visible = true;
                    maskedTextBox72.Visible = true;
                    panel236.Visible = true;
                    label1455.Visible = true;
                    checkBox980.Visible = true;
                    checkBox1000.Visible = true;
                    checkBox1001.Visible = true;
                    checkBox1002.Visible = true;
                    checkBox1003.Visible = true;
                    checkBox1004.Visible = true;

                    maskedTextBox71.Visible = true;
                    panel235.Visible = true;
                    label1456.Visible = true;
                    checkBox994.Visible = true;
                    checkBox995.Visible = true;
                    checkBox996.Visible = true;
                    checkBox997.Visible = true;
                    checkBox998.Visible = true;
                    checkBox999.Visible = true;

                    // Each group below is one input field, one panel, one label and three or four
                    // checkboxes, made visible together. checkBox1043, 1042 and 1041 also get
                    // tooltips on the 6100 and 6000 paths, but those paths never run when this
                    // motor block does.
                    maskedTextBox_E_BLQ_46.Visible = true;
                    panel167.Visible = true;
                    label621.Visible = true;
                    checkBox1043.Visible = true;
                    checkBox1042.Visible = true;
                    checkBox1041.Visible = true;

                    maskedTextBox_E_BLQ_49.Visible = true;
                    panel181.Visible = true;
                    label777.Visible = true;
                    checkBox1221.Visible = true;
                    checkBox1220.Visible = true;
                    checkBox1219.Visible = true;

                    maskedTextBox_E_R49.Visible = true;
                    panel177.Visible = true;
                    label731.Visible = true;
                    checkBox1048.Visible = true;
                    checkBox1047.Visible = true;
                    checkBox1046.Visible = true;

                    maskedTextBox_E_R66.Visible = true;
                    panel178.Visible = true;
                    label732.Visible = true;
                    checkBox1211.Visible = true;
                    checkBox1210.Visible = true;
                    checkBox1209.Visible = true;

                    maskedTextBox7.Visible = true;
                    panel179.Visible = true;
                    label733.Visible = true;
                    checkBox1216.Visible = true;
                    checkBox1215.Visible = true;
                    checkBox1214.Visible = true;
                    checkBox1213.Visible = true;

                    maskedTextBox11.Visible = true;
                    panel184.Visible = true;
                    label1147.Visible = true;
                    checkBox1348.Visible = true;
                    checkBox1347.Visible = true;
                    checkBox1346.Visible = true;
                    checkBox1344.Visible = true;

                    maskedTextBox9.Visible = true;
                    panel182.Visible = true;
                    label778.Visible = true;
                    checkBox1338.Visible = true;
                    checkBox1337.Visible = true;
                    checkBox1336.Visible = true;
                    checkBox1223.Visible = true;

                    maskedTextBox12.Visible = true;
                    panel185.Visible = true;
                    label1148.Visible = true;
                    checkBox1353.Visible = true;
                    checkBox1352.Visible = true;
                    checkBox1351.Visible = true;
                    checkBox1349.Visible = true;

                    maskedTextBox10.Visible = true;
                    panel183.Visible = true;
                    label1146.Visible = true;
                    checkBox1343.Visible = true;
                    checkBox1342.Visible = true;
                    checkBox1341.Visible = true;
                    checkBox1340.Visible = true;


                    // GRID MENU
                    groupBox33.Visible = true; //DESTINO 1 - 30M (KEREX)
                    // groupBox33 and groupBox153 become visible here. No other branch of this
                    // method shows them.
                    groupBox153.Visible = true; //DESTINO 2 - 30P (UFTAM)

                    label1441.Visible = true;
                    checkBox983.Visible = true;
                    checkBox982.Visible = true;
                    checkBox981.Visible = true;
                    checkBox979.Visible = true;

                    // maskedTextBox58 and panel207 are shown without a label or checkboxes of
                    // their own in this list.
                    maskedTextBox58.Visible = true;
                    panel207.Visible = true;

                    maskedTextBox70.Visible = true;
                    panel234.Visible = true;
                    label1454.Visible = true;
                    checkBox993.Visible = true;
                    checkBox992.Visible = true;
                    checkBox991.Visible = true;




                    //AJUSTAR LOGICAS DE OITO RELÉ
                    label869.Text = "BLQ 49"; //BO(N) Bloqueio do 94
                    // These labels keep their positions and only their text changes, so the
                    // existing grid slots are reused under motor captions.
                    label923.Text = "BLQ 46"; //BO(N) Bloqueio do 94
                    label1090.Text = "R 49"; //RC(N) Rearme Of 90
                    label1091.Text = "R 66"; //RC(N) Rearme Of 90
                    label1349.Text = "S 48"; //S(n) Sinal 
                    label1350.Text = "S 66"; //S(n) Sinal
                    label1351.Text = "S 49"; //S(n) Sinal
                    label1352.Text = "S 46"; //S(n) Sinal
                    label1353.Text = "E BLQ49"; //E(n) Estado Remoto Remoto
                    label1354.Text = "E BLQ46"; //E(n) Estado Remoto Local
                    label1339.Text = "RES144"; //RES 144
                    label1340.Text = "RES145"; //RES 145
                    label1315.Text = "S Alm49";
                    label1158.Text = "Im49 A"; //V Im49 A
                    label1159.Text = "Im49 B"; //V Im49 B
                    label1160.Text = "Im49 C"; //V Im49 C
                    label1161.Text = "Im49 I1"; //V Im49 I1
                    label1162.Text = "TBPS"; //V TBPS
                    // label725, label289, label290 and label298 are hidden on the feeder path but
                    // renamed here, so on the motor path they stay visible with these captions.
                    label725.Text = "48"; //E(n) Estado Remoto Remo Disjuntor                    
                    label289.Text = "66"; //E(n) Estado Remoto Remo Disjuntor
                    label290.Text = "49"; //E(n) Estado Remoto Remo Disjuntor
                    label298.Text = "46"; //E(n) Estado Remoto Remo Disjuntor

                    // MENU EVENTOS > NOMES DOS EVENTOS 
                    label1313.Text = "RES150"; //Sistema_ representa RC(N) 86

                    label1320.Text = "RES157"; //Sistema_ rotação invertida fase (balan motor) 

                    label1321.Text = "RES158";
                    label1322.Text = "RES159";



                    // OSCILOGRAFIA GRAFICO
                    //Carrega graficos de nomenclatura diferente
                    label_draw_8_gray.Text = "Im49RT";
                    // The gray and the green chart label for trace 8 get the same caption, so the
                    // trace keeps one name whichever of the two labels is shown.
                    label_draw_8_green.Text = "Im49RT";


                    //OSCILOGRAFIA PARÂMETROS
                    button_BINARIAS_B.Text = "Binárias\r\n32 37 46 49\r\nGS 25 2H";
                    // This caption replaces the one set for all 6kio8 selections above.
                    // button_BINARIAS_E moves to x 871, the column the 6000 path uses for buttons
                    // A to D.
                    button_BINARIAS_E.Location = new System.Drawing.Point(871, 280);

                    // SERIAL
                    checkBox_fixa_ajustes.Visible = true; // HABILITA REGISTRO 204
                    // checkBox_fixa_ajustes and label1408 are shown only on the motor path.
                    label1408.Visible = true;
                }//FIM MOTOR TEMPO /INVERSA FASE 5007 (IMAGEM TRUE)

                #endregion
                else //INICIO OSCILO SENSIVEL 6000-5 E 6000-1
                {
                    // Reached only when ImagemTermica is not "IT". The 6100 and 6000 tests are
                    // mutually exclusive, so at most one of the two blocks runs for a selection.
                    if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
                    {

                        #region Inicialiozador_somente_6100
                        //REMOVE MEDIÇÕES PERTINENTE A GRID COM MUITOS OSCILOGRAFICOS
                        tabControl1.Controls.Remove(tabPage_Graficos); //Print elementos de movimento

                        //DECLARA SELÊÇÃO COMO FALSO PARA JUSTAR FORMATO DE APRESENTAÇÃO
                        urp6000 = false;

                        //POG para agilizar o lançamento V9.xx
                        path = "c:\\Calvano\\URP6100";
                        // The 6100 selection sets only some path fields. path_oscilo1,
                        // path_eventos1, path_perfil1 and the default configuration paths other
                        // than path_72a250_5A_V10_11_12_default keep whatever values they held
                        // before this method. urp6000 is false for this selection.
                        path_perfil_v3 = "c:\\Calvano\\URP6100\\Exemplo_Perfil.rpc";
                        path_oscilo_v3
                         = "c:\\Calvano\\URP6100\\Oscilo_V7_8_9_Pre_falta_23.ros";
                        path_eventos_v3
                        = "c:\\Calvano\\URP6100\\Exemplo_Eventos.rev";
                        path_72a250_5A_V10_11_12_default
                        = "c:\\Calvano\\URP6100\\URP610x_72a250_5A_V10_11_12_default.rcf";
                        path_ini
                         = "c:\\Calvano\\URP6100\\URP6100.ini";
                        path_log = "c:\\Calvano\\URP6100\\LOG.txt";
                        #endregion
                        #region INICIO REMOVE FORMATO ESPECIFICO DE APRESENTAÇÃO SOMENTE DA 6100!
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: REGISTROS->CAIXA 52
                        // Hiding both radio buttons takes two choices out of view. If one of them
                        // was checked, it stays checked while hidden.
                        radioButton_BM_VAeVBeVC.Visible = false; //REMOVE DEDICADO GRAPHIC 6100
                        radioButton_BM_VAeVBeVCeVAs.Visible = false; //REMOVE DEDICADO GRAPHIC 6100
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: OSCILOGRAFIA->CAIXA GRADE
                        // These start and trip boxes are hidden on 6100. The 6000 block below
                        // keeps them and moves them to new coordinates instead.
                        checkBox_PartOscL_S50x.Visible = false;
                        checkBox_PartOscL_S50N.Visible = false;
                        checkBox_PartOscL_S51x.Visible = false;
                        checkBox_PartOscL_S51N.Visible = false;
                        checkBox_TripOscL_S50x.Visible = false;
                        checkBox_TripOscL_S50N.Visible = false;
                        checkBox_TripOscL_S51x.Visible = false;
                        checkBox_TripOscL_S51N.Visible = false;
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: REGISTROS->CAIXA 50x
                        // The 50x box loses its labels, three register fields and a row of
                        // checkboxes. On the 6000 path the same fields and checkBox2000, 67, 100,
                        // 148 and 181 are moved instead of hidden.
                        label285.Visible = false;
                        label1498.Visible = false;
                        label1499.Visible = false;
                        label1500.Visible = false;
                        label1501.Visible = false;
                        maskedTextBox_reg169.Visible = false;
                        maskedTextBox_reg170.Visible = false;
                        maskedTextBox_reg172.Visible = false;
                        checkBox2000.Visible = false;
                        checkBox67.Visible = false;
                        checkBox100.Visible = false;
                        checkBox148.Visible = false;
                        checkBox181.Visible = false;
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: REGISTROS->CAIXA 50N
                        // The 50N box is cleared the same way. checkBox213 and checkBox246 were
                        // already hidden by the 6kio8 section, and checkBox2002 and checkBox2003
                        // are also hidden on the 6000 path.
                        label1539.Visible = false;
                        maskedTextBox_reg91.Visible = false;
                        panel209.Visible = false;
                        checkBox2001.Visible = false;
                        checkBox66.Visible = false;
                        checkBox99.Visible = false;
                        checkBox132.Visible = false;
                        checkBox180.Visible = false;
                        checkBox213.Visible = false;
                        checkBox246.Visible = false;
                        maskedTextBox_reg92.Visible = false;
                        panel210.Visible = false;
                        checkBox2002.Visible = false;
                        checkBox2003.Visible = false;
                        panel211.Visible = false;
                        panel214.Visible = false;
                        panel215.Visible = false;
                        panel217.Visible = false;
                        panel241.Visible = false;
                        panel242.Visible = false;
                        panel243.Visible = false;
                        panel244.Visible = false;
                        button_coil13.Visible = false;
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: REGISTROS->CAIXA FIGURA
                        button_coil12.Visible = false;
                        button_coil12.Visible = false;
                        panel245.Visible = false;
                        panel246.Visible = false;
                        panel247.Visible = false;
                        panel157.Visible = false;
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: REGISTROS->CAIXA HABILITAÇÕES 67P

                        //EXCEÇÃO PARA SETAR APRESENTAÇÃO
                        label107.Visible = false;
                        checkBox107.Visible = false;

                        //Remove 67P e 67Pt1 da lista de 67
                        checkBox853.Visible = false;
                        checkBox846.Visible = false;

                        //Remove binárias inicio 67P e 67Pt1 da listas
                        checkBox860.Visible = false;
                        // The numbers run in steps of seven from 860 to 944, then jump to 958 and
                        // 965. checkBox8 closes the list. Their Checked states remain as they are.
                        checkBox867.Visible = false;
                        checkBox874.Visible = false;
                        checkBox881.Visible = false;
                        checkBox888.Visible = false;
                        checkBox895.Visible = false;
                        checkBox902.Visible = false;
                        checkBox909.Visible = false;
                        checkBox916.Visible = false;
                        checkBox923.Visible = false;
                        checkBox930.Visible = false;
                        checkBox937.Visible = false;
                        checkBox944.Visible = false;
                        checkBox958.Visible = false;
                        checkBox965.Visible = false;
                        checkBox8.Visible = false;
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: TOOL TIP
                        //Altera informações da tooltip 
                        toolTip1.SetToolTip(checkBox_REG_HAB_32Q, "Habilita 32 Unidade 2 (Direcional de Potência Ativa)");

                        //Altera informações da tooltip de bloqueios 66x - Remove 67P e 67pt1
                        toolTip1.SetToolTip(checkBox378, "Entrada XB1 bloqueia 67N unidade 1");
                        // SetToolTip replaces any earlier text for the same control, so these
                        // strings are what the user sees on 6100. The 6000 path gives the same
                        // checkboxes different tooltips, but only one of the two branches runs.
                        toolTip1.SetToolTip(checkBox359, "Entrada XB2 bloqueia 67N unidade 1");
                        toolTip1.SetToolTip(checkBox340, "Entrada XB3 bloqueia 67N unidade 1");
                        toolTip1.SetToolTip(checkBox321, "Entrada XB4 bloqueia 67N unidade 1");
                        toolTip1.SetToolTip(checkBox302, "Entrada XB5 bloqueia 67N unidade 1");
                        toolTip1.SetToolTip(checkBox283, "Entrada XB6 bloqueia 67N unidade 1");

                        toolTip1.SetToolTip(checkBox380, "Entrada XB1 bloqueia 67N unidade 2");
                        toolTip1.SetToolTip(checkBox361, "Entrada XB2 bloqueia 67N unidade 2");
                        toolTip1.SetToolTip(checkBox342, "Entrada XB3 bloqueia 67N unidade 2");
                        toolTip1.SetToolTip(checkBox323, "Entrada XB4 bloqueia 67N unidade 2");
                        toolTip1.SetToolTip(checkBox304, "Entrada XB5 bloqueia 67N unidade 2");
                        toolTip1.SetToolTip(checkBox285, "Entrada XB6 bloqueia 67N unidade 2");

                        toolTip1.SetToolTip(checkBox374, "Entrada XB1 bloqueia 32 unidade 1");
                        toolTip1.SetToolTip(checkBox355, "Entrada XB2 bloqueia 32 unidade 1");
                        toolTip1.SetToolTip(checkBox336, "Entrada XB3 bloqueia 32 unidade 1");
                        toolTip1.SetToolTip(checkBox317, "Entrada XB4 bloqueia 32 unidade 1");
                        toolTip1.SetToolTip(checkBox298, "Entrada XB5 bloqueia 32 unidade 1");
                        toolTip1.SetToolTip(checkBox279, "Entrada XB6 bloqueia 32 unidade 1");

                        toolTip1.SetToolTip(checkBox376, "Entrada XB1 bloqueia 32 unidade 2");
                        toolTip1.SetToolTip(checkBox357, "Entrada XB2 bloqueia 32 unidade 2");
                        toolTip1.SetToolTip(checkBox338, "Entrada XB3 bloqueia 32 unidade 2");
                        toolTip1.SetToolTip(checkBox319, "Entrada XB4 bloqueia 32 unidade 2");
                        toolTip1.SetToolTip(checkBox300, "Entrada XB5 bloqueia 32 unidade 2");
                        toolTip1.SetToolTip(checkBox281, "Entrada XB6 bloqueia 32 unidade 2");

                        toolTip1.SetToolTip(checkBox375, "Entrada XB1 bloqueia 67 unidade 2");
                        toolTip1.SetToolTip(checkBox356, "Entrada XB2 bloqueia 67 unidade 2");
                        toolTip1.SetToolTip(checkBox337, "Entrada XB3 bloqueia 67 unidade 2");
                        toolTip1.SetToolTip(checkBox318, "Entrada XB4 bloqueia 67 unidade 2");
                        toolTip1.SetToolTip(checkBox299, "Entrada XB5 bloqueia 67 unidade 2");
                        toolTip1.SetToolTip(checkBox280, "Entrada XB6 bloqueia 67 unidade 2");

                        toolTip1.SetToolTip(checkBox1043, "Entrada XB1 bloqueia 46");
                        toolTip1.SetToolTip(checkBox1042, "Entrada XB2 bloqueia 46");
                        toolTip1.SetToolTip(checkBox1041, "Entrada XB3 bloqueia 46");
                        toolTip1.SetToolTip(checkBox1040, "Entrada XB4 bloqueia 46");
                        toolTip1.SetToolTip(checkBox1039, "Entrada XB5 bloqueia 46");
                        toolTip1.SetToolTip(checkBox8, "Entrada XB6 bloqueia 46");
                        #endregion
                        #region REMOVE ESPECIFICO GRAPHIC IN 6100 ABA: CONFIGURAR RELÉ->SET1->GRID RELIGADOR
                        //7000 - BLOQUEIOS REGISTROS ACIONADOS SETTUP
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Curva_Fase_(51)");
                        // RemoveByKey finds a child by its Name and does nothing when no child has
                        // that key, so a missing node is skipped without error. The
                        // Nodes["Node_SET_1"] indexer, however, returns null when that top node is
                        // absent, and the call on it would then throw.
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Definido_Fase_(51)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Direc_Fase(67)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Direc_Neutro_(67N)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Bloqueio_relig_auto(79)");
                        #endregion
                        #region MUDA LOCALIZAÇÃO - REMOVE 67P E DESLOCA CAIXA PARA ESQUERDA
                        // groupBox29 moves to (630, 4). The 6000 block ends with the same
                        // assignment, so both non-motor 6kio8 paths replace the (494, 4) set in
                        // the feeder list.
                        groupBox29.Location = new System.Drawing.Point(630, 4);
                        #endregion
                        #endregion
                    }
                    #region INICIO REMOVE FORMATO ESPECIFICO DE APRESENTAÇÃO SOMENTE DA 52 000 !
                    // urp6000 is assigned only here and in the 6100 block. Under the motor path it
                    // keeps whatever value it had before.
                    if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                    {
                        #region Inicializador_somente_6000 = URP640X

                        //DECLARA SELÊÇÃO COMO VERDADEIRO PARA JUSTAR FORMATO DE APRESENTAÇÃO
                        urp6000 = true;

                        //POG para agilizar o lançamento V7.4.0
                        path = "c:\\Calvano\\URP6000";
                        // The 6000 path fills the largest set of path fields, including the 400V
                        // default files named for V6, V7_8_9 and V10_11_12.
                        // path_72a250_5A_V10_11_12_default is not assigned here.
                        path_20a80_default = "c:\\Calvano\\URP6000\\URP600x_20a80_250V_default.rcf";
                        path_72a250_default = "c:\\Calvano\\URP6000\\URP600x_72a250_250V_default.rcf";
                        path_72a250_400V_V7_8_9_default = "c:\\Calvano\\URP6000\\URP600x_72a250_400V_V7_8_9_default.rcf";
                        path_20a80_400V_V7_8_9_default = "c:\\Calvano\\URP6000\\URP600x_20a80_400V_V7_8_9_default.rcf";
                        path_72a250_400V_V6_default = "c:\\Calvano\\URP6000\\URP600x_72a250_400V_V6_default.rcf";
                        path_20a80_400V_V6_default = "c:\\Calvano\\URP6000\\URP600x_20a80_400V_V6_default.rcf";
                        path_72a250_400V_V10_11_12_default = "c:\\Calvano\\URP6000\\URP600x_72a250_400V_V10_11_12_default.rcf";
                        path_oscilo1 = "c:\\Calvano\\URP6000\\Oscilo_1A_6A_10A_20V_60V_100V.ros";
                        path_oscilo_v3
                        = "c:\\Calvano\\URP6000\\Oscilo_V7_8_9_Pre_falta_23.ros";
                        path_eventos1 = "c:\\Calvano\\URP6000\\Eventos.rev";
                        path_eventos_v3
                        = "c:\\Calvano\\URP6000\\Eventos_V7_8_9.rev";
                        path_perfil1 = "c:\\Calvano\\URP6000\\Perfil.rpc";
                        path_perfil_v3
                        = "c:\\Calvano\\URP6000\\Perfil_V7_8_9.rpc";
                        path_ini
                        = "c:\\Calvano\\URP6000\\URP6000.ini";
                        path_log = "c:\\Calvano\\URP6000\\LOG.txt";
                        #endregion



                        #region REMOVE ESPECIFICO GRAPHIC IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> LOCALIZAÇÃO SEQUENCIA DE FASE [48,66,25 e 37Q]
                        //ALTERA POSIÇÃO GROUPBOX (EXCETO EM RELAÇÃO A 6100)
                        groupBox_sequencia_de_fase.Location = new System.Drawing.Point(4, 460);
                        #endregion

                        #region REMOVE ESPECIFICO GRAPHIC IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> LOCALIZAÇÃO HABILITAÇÃO PT CT + 27S 3%n
                        //ALTERA POSIÇÃO GROUPBOX
                        groupBox27.Location = new System.Drawing.Point(7, 278);
                        //ALTERA POSIÇÃO CHECKBOX 27
                        checkBox_REG_HAB_BLQ_27.Location = new System.Drawing.Point(110, 25);

                        //ALTERA TAMANHO DA CAIXA PARA ENCAIXAR AS DEMAIS
                        groupBox27.Size = new System.Drawing.Size(207, 200);

                        //RESTAURA POSIÇÃO HABILITAÇÃO PV0
                        checkBox_REG_HAB_PV0.Location = new System.Drawing.Point(13, 170);
                        #endregion

                        #region REMOVE ESPECIFICO GRAPHIC IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> LOCALIZAÇÃO 50Q,51Q,67_1/51_1,67_2/51_2,67P,67Nt1/51N_1, 67N_2/51N_2,32Q, 37Q, 46+37, 79 Religador
                        //RELOCAÇÃO VARIAS GROUPBOX
                        groupBox_sequencia_de_fase.Location = new System.Drawing.Point(7, 490);
                        // groupBox_sequencia_de_fase was placed at (4, 460) a few lines up and is
                        // moved again here to (7, 490). Only this second Location takes effect.
                        groupBox26.Location = new System.Drawing.Point(7, 8);
                        groupBox26.Size = new System.Drawing.Size(207, 260);

                        //ALTERANDO CHECKS
                        checkBox_REG_HAB_50Q.Location = new System.Drawing.Point(13, 46);
                        checkBox_REG_HAB_51Q.Location = new System.Drawing.Point(13, 96);

                        checkBox_REG_HAB_51GS.Location = new System.Drawing.Point(13, 173);
                        checkBox_REG_HAB_51GS.Text = "Habilita 50/51GS";
                        checkBox_REG_HAB_37.Location = new System.Drawing.Point(13, 198);
                        checkBox_REG_HAB_67_1.Location = new System.Drawing.Point(11, 47);
                        checkBox_REG_HAB_67_1.Text = "Habilita 67";
                        checkBox_REG_HAB_67N_1.Location = new System.Drawing.Point(11, 73);
                        checkBox_REG_HAB_67N_1.Text = "Habilita 67N";
                        checkBox9.Visible = false;
                        checkBox_REG_HAB_67Nt2_50N_2.Visible = false;
                        groupBox28.Size = new System.Drawing.Size(265, 99);
                        // The group boxes to the right of groupBox26 stack near x 220, at y 112,
                        // 169, 225, 281 and 337, which is roughly 56 pixels apart.
                        groupBox115.Location = new System.Drawing.Point(220, 112);
                        groupBox31.Location = new System.Drawing.Point(220, 169);
                        groupBox116.Location = new System.Drawing.Point(218, 225);
                        groupBox120.Location = new System.Drawing.Point(220, 281);
                        groupBox_hab_79V.Location = new System.Drawing.Point(219, 337);
                        groupBox38.Location = new System.Drawing.Point(505, 8);  //Livre
                        groupBox124.Location = new System.Drawing.Point(502, 327); //Livre

                        //removendo checks fantasmas
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67t1_50_1);
                        // Controls.Remove followed by Controls.Add moves a checkbox from
                        // groupBox28 into groupBox26. A control has one parent at a time, and its
                        // Location is then measured from groupBox26's corner, which is why each
                        // moved checkbox gets new coordinates a few lines later.
                        groupBox26.Controls.Add(checkBox_REG_HAB_67t1_50_1);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67t2_50_2);
                        groupBox26.Controls.Add(checkBox_REG_HAB_67t2_50_2);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67t1_50_1);
                        groupBox26.Controls.Add(checkBox_REG_HAB_67t1_50_1);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67N_2);
                        groupBox26.Controls.Add(checkBox_REG_HAB_67N_2);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67_2);
                        groupBox26.Controls.Add(checkBox_REG_HAB_67_2);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_67Nt1_50_1);
                        groupBox26.Controls.Add(checkBox_REG_HAB_67Nt1_50_1);
                        groupBox28.Controls.Remove(checkBox_REG_HAB_51V);
                        groupBox26.Controls.Add(checkBox_REG_HAB_51V);

                        //movendo checks para lugar relativo
                        checkBox_REG_HAB_67t1_50_1.Location = new System.Drawing.Point(13, 21);
                        // The moved checkboxes keep their field names but get the plain 50, 51,
                        // 50N and 51N captions. Code that reads these controls still finds them
                        // under their original field names.
                        checkBox_REG_HAB_67t1_50_1.Text = "Habilita 50";

                        checkBox_REG_HAB_67_2.Location = new System.Drawing.Point(13, 71);
                        checkBox_REG_HAB_67_2.Text = "Habilita 51";

                        checkBox_REG_HAB_67Nt1_50_1.Location = new System.Drawing.Point(13, 122);
                        checkBox_REG_HAB_67Nt1_50_1.Text = "Habilita 50N";

                        checkBox_REG_HAB_67N_2.Location = new System.Drawing.Point(13, 148);
                        checkBox_REG_HAB_67N_2.Text = "Habilita 51N";

                        checkBox_REG_HAB_32P.Location = new System.Drawing.Point(11, 21);
                        checkBox_REG_HAB_32P.Text = "Habilita 32P";

                        checkBox_REG_HAB_32Q.Location = new System.Drawing.Point(155, 19);
                        checkBox_REG_HAB_32Q.Text = "Habilita 32Q";

                        // checkBox_REG_HAB_67t2_50_2 was moved into groupBox26 above and is hidden
                        // here, so it stays in that box without showing.
                        checkBox_REG_HAB_67t2_50_2.Visible = false;
                        checkBox_REG_HAB_51V.Location = new System.Drawing.Point(13, 224);
                        checkBox_REG_HAB_51V.Text = "Habilita restrição 50v/51v/67v";
                        checkBox_REG_HAB_47.Text = "Habilita 47";
                        // tabPage_Graficos is removed for both the 6100 and the 6000 selections
                        // whenever the motor path is not taken.
                        tabControl1.Controls.Remove(tabPage_Graficos); //Print elementos de movimento
                        toolTip1.SetToolTip(checkBox_REG_HAB_32Q, "Habilita 32Q (Direcional de potência reativa)");
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51 VIA GROUPBOX 1
                        //DEFINDO INFORMÇÃO CAIXA 51 FASE 
                        groupBox1.Location = new System.Drawing.Point(7, 5);
                        // The curve-phase box is moved to (7, 5) and sized 152 by 223, and its
                        // parameter labels get new captions. Only the label texts change; the
                        // fields beside them stay where they are.
                        groupBox1.Size = new System.Drawing.Size(152, 223);
                        groupBox1.Text = "Curva Fase (51)";
                        //DEFINIR INFORMAÇÕES E ORDEM DAS CAIXAS RETIRADAS
                        //Rotulo Ip 
                        label268.Text = "I>F ip";
                        //Rotulo K 
                        label264.Text = "I>F curva";
                        //Rotulo K 
                        label147.Text = "I>F alfa";
                        //Rotulo K 
                        label178.Text = "I>F beta";
                        //Rotulo K 
                        label146.Text = "I>F delta";
                        //Rotulo K 
                        label176.Text = "I>F K";
                        //Rotulo t 
                        label262.Text = "I>F dt"; //Mudou nomenclatura de "Rotulo t"
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51 VIA GROUPBOX 4
                        //DEFINDO INFORMÇÃO CAIXA 51 NEUTRO PARA TRANSFORMAR EM 67N
                        groupBox4.Location = new System.Drawing.Point(169, 4);
                        // The neutral curve box mirrors the phase box one column to the right, at
                        // (169, 4), with the same 152 by 223 size.
                        groupBox4.Size = new System.Drawing.Size(152, 223);
                        groupBox4.Text = "Curva Neutro (51N)";
                        //DEFINIR INFORMAÇÕES E ORDEM DAS CAIXAS RETIRADAS - 67N
                        //Rotulo Ip 
                        label208.Text = "I>N ip";
                        //Rotulo K 
                        label207.Text = "I>N curva";
                        //Rotulo K 
                        label204.Text = "I>N alfa";
                        //Rotulo K 
                        label200.Text = "I>N beta";
                        //Rotulo K 
                        label145.Text = "I>N delta";
                        //Rotulo K 
                        label22.Text = "I>N K";
                        //Rotulo t 
                        label206.Text = "I>N dt"; //Mudou nomenclatura de "Rotulo t"

                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 67 VIA GROUPBOX43
                        // groupBox43 and groupBox44 both become 162 wide and 421 tall. Their label
                        // captions follow the same pattern as the curve boxes, with d added to
                        // each prefix.
                        groupBox43.Location = new System.Drawing.Point(477, 5);
                        groupBox43.Size = new System.Drawing.Size(162, 421);
                        groupBox43.Text = "Direcional Fase (67)";
                        //Rotulo Ip 
                        label228.Text = "I>Fd ip";
                        //Rotulo K 
                        label318.Text = "I>Fd cuv";
                        //Rotulo K 
                        label219.Text = "I>Fd alfa";
                        //Rotulo K 
                        label203.Text = "I>Fd beta";
                        //Rotulo K 
                        label199.Text = "I>Fd delta";
                        //Rotulo K 
                        label18.Text = "I>Fd K";
                        //Rotulo t 
                        label226.Text = "I>Fd dt";

                        #endregion
                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 67Nt1 VIA GROUPBOX44
                        groupBox44.Location = new System.Drawing.Point(635, 5);
                        groupBox44.Size = new System.Drawing.Size(162, 421);
                        groupBox44.Text = "Direc. Neutro (67N)";

                        //Rotulo Ip 
                        label252.Text = "I>Nd ip";
                        //Rotulo Cuv 
                        label319.Text = "I>Nd cuv";
                        //Rotulo K 
                        label238.Text = "I>Nd alfa";
                        //Rotulo K 
                        label235.Text = "I>Nd beta";
                        //Rotulo K 
                        label234.Text = "I>Nd delta";
                        //Rotulo K 
                        label233.Text = "I>Nd K";
                        //Rotulo t 
                        label240.Text = "I>Nd dt";

                        #endregion
                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51FD/67FD(-) VIA GROUPBOX103 (DEF 51)
                        // groupBox103 and groupBox160 sit at y 234, below the two curve boxes.
                        // Those boxes start at y 5 and y 4 and are 223 tall, so they end at y 228
                        // and 227, which leaves a gap of six or seven pixels.
                        groupBox103.Location = new System.Drawing.Point(7, 234);
                        groupBox103.Text = "Definido Fase (51)";

                        maskedTextBox_reg165.Location = new System.Drawing.Point(68, 23);
                        maskedTextBox_reg166.Location = new System.Drawing.Point(68, 51);

                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label258.Text = "I>>F ip";
                        label260.Text = "I>>F t";

                        #endregion
                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51FDN/67FDN(+) VIA GROUP160 (DEF 51N)
                        groupBox160.Location = new System.Drawing.Point(165, 234);
                        groupBox160.Text = "Def. Neutro (51N)";

                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label251.Text = "I>>N ip";
                        label250.Text = "I>>N t";
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51- VIA GROUPBOX7
                        groupBox7.Location = new System.Drawing.Point(322, 325);
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 51/51N/67/67N - ESCONDENDO NÃO DIRECIONAIS
                        label205.Visible = false; //remoção 67N direcional
                        label209.Visible = false; //remoção 67 direcional
                        label256.Visible = false; //remoção 67_1 direcional
                        checkBox_set1_DF1_nd.Visible = false;
                        checkBox_set1_DF2_nd.Visible = false;
                        checkBox_set1_DF2_inv.Visible = false;
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 50 VIA GROUPBOX159 (IST 50)
                        //Realocar posicionamento da caixa
                        groupBox159.Location = new System.Drawing.Point(7, 325);
                        // groupBox159 goes to (7, 325), under groupBox103, and shrinks to 152 by
                        // 101. Its labels go to y 43 and 71 and its fields to y 38 and 66, so all
                        // four sit inside the smaller height.
                        groupBox159.Size = new System.Drawing.Size(152, 101);
                        groupBox159.Text = "Instantâneo de Fase (50)";

                        label317.Location = new System.Drawing.Point(7, 43);
                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label317.Text = "I>>>F ip";
                        label269.Location = new System.Drawing.Point(7, 71);
                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label269.Text = "I>>>F t";

                        //remover info de teste
                        maskedTextBox_reg169.Location = new System.Drawing.Point(68, 38);
                        maskedTextBox_reg170.Location = new System.Drawing.Point(68, 66);

                        //Jogando o 67P-FALTA-I> FASE para a caixa intante de fase
                        groupBox83.Location = new System.Drawing.Point(7, 432);
                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA 50N VIA  GROUPBOX104 (IST 50N)
                        // groupBox104 mirrors groupBox159 one column to the right, at x 165, with
                        // the same 152 by 101 size.
                        groupBox104.Location = new System.Drawing.Point(165, 325);
                        groupBox104.Size = new System.Drawing.Size(152, 101);
                        groupBox104.Text = "Instantâneo de Neutro (50N)";

                        label259.Location = new System.Drawing.Point(7, 43);
                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label259.Text = "I>>>N ip";

                        //POG especifico para 6000, pois, mantém voltagem e tempo fixo e remove a orientação
                        label263.Location = new System.Drawing.Point(7, 71);
                        //EXCEÇÃO ALTERANDO O NOME DOS ROTULOS
                        label263.Text = "I>>>N t";
                        // groupBox2 is moved here and hidden later in this block, after two of its
                        // fields and labels have been moved into groupBox43. Controls that have
                        // left it stay visible when it hides.
                        groupBox2.Location = new System.Drawing.Point(481, 233);


                        //remoção informação Neutro fantasma
                        groupBox45.Controls.Remove(maskedTextBox_reg171);
                        // maskedTextBox_reg171 moves from groupBox45 into groupBox104 and is
                        // placed at (68, 38). That is the same relative spot the 50 box uses for
                        // its first field.
                        groupBox104.Controls.Add(maskedTextBox_reg171);
                        maskedTextBox_reg171.Location = new System.Drawing.Point(68, 38);

                        //remover info
                        maskedTextBox_reg172.Location = new System.Drawing.Point(68, 66);

                        #endregion

                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> BOTÃO COPIAR[BINARIA - HAB 27]
                        //remover info
                        comboBox_COPIAR_1.Location = new System.Drawing.Point(802, 483);
                        label721.Location = new System.Drawing.Point(740, 487);
                        #endregion
                        #region REMOÇÃO 51N, 50N FANTASMA -  TRANSFERINDO 67P-FALTA-IN PARA CAIXA 51N  EXCLUSIVO 
                        //EXCEÇÃO - REALOCANDO 50N> BLQ POR EQUIPTO NÃO POSSUIR 67P
                        label714.Location = new System.Drawing.Point(780, 518);
                        groupBox12.Location = new System.Drawing.Point(333, 494);

                        //EXCEÇÃO REMOVENDO 67P-FALTA-IN> ALTERANDO A COR DA CAIXA
                        groupBox45.Location = new System.Drawing.Point(333, 431);
                        #endregion

                        #region REMOÇÃO 51N, 50N FANTASMA -  TRANSFERINDO 67P-FALTA-IN PARA CAIXA 51N EXCLUSIVO 6000
                        // Some neutral direction options are hidden. The ones kept are moved out
                        // of panel39 and groupBox3 into groupBox44. groupBox3 is hidden further
                        // down, and controls that have left it by then stay visible.
                        checkBox_set1_DN1_nd.Visible = false;
                        checkBox_set1_DN2_nd.Visible = false;
                        checkBox_set1_DN2_inv.Visible = false;
                        label243.Visible = false;
                        label270.Visible = false;
                        label201.Visible = false;

                        //Txt - Remove e passa o checbox para outra caixa
                        panel39.Controls.Remove(checkBox_set1_DN1_inv);
                        // Each move takes a field together with its caption label, then sets both
                        // locations in groupBox44 coordinates: the field at x 77 and the label at
                        // x 7, about three pixels lower. For example, the field at y 248 has its
                        // label at y 251.
                        groupBox44.Controls.Add(checkBox_set1_DN1_inv);
                        panel39.Controls.Remove(label734);
                        groupBox44.Controls.Add(label734);
                        checkBox_set1_DN1_inv.Location = new System.Drawing.Point(77, 225);
                        label734.Location = new System.Drawing.Point(7, 223);
                        label734.Text = "dN exp";

                        //VALORES - REMOVE E PASSA O CHECKBOX E SEUS VALORES PARA OUTRA CAIXA GROUPBOX2 (espelhada na 51N)
                        //PARA 51ND [FASE#N] (DIR SENSE)
                        groupBox3.Controls.Remove(maskedTextBox_reg213);
                        // The three register fields go to y 248, 304 and 332 in groupBox44. Each
                        // label follows its field at x 7.
                        groupBox44.Controls.Add(maskedTextBox_reg213);
                        groupBox3.Controls.Remove(label255);
                        groupBox44.Controls.Add(label255);
                        maskedTextBox_reg213.Location = new System.Drawing.Point(77, 248);
                        label255.Location = new System.Drawing.Point(7, 251);
                        //PARA COEF. TORQUE
                        groupBox3.Controls.Remove(maskedTextBox_reg216);
                        groupBox44.Controls.Add(maskedTextBox_reg216);
                        groupBox3.Controls.Remove(label257);
                        groupBox44.Controls.Add(label257);
                        maskedTextBox_reg216.Location = new System.Drawing.Point(77, 332);
                        label257.Location = new System.Drawing.Point(7, 335);
                        //PARA EXP DE DIRC.
                        groupBox3.Controls.Remove(maskedTextBox_reg215);
                        groupBox44.Controls.Add(maskedTextBox_reg215);
                        groupBox3.Controls.Remove(label227);
                        groupBox44.Controls.Add(label227);
                        maskedTextBox_reg215.Location = new System.Drawing.Point(77, 304);
                        label227.Location = new System.Drawing.Point(7, 307);
                        #endregion
                        #region Correção caixas graphic 6000 set1 67P
                        //CORREÇÃO PARA CAIXA 67P [FALTA NÃO] - REMOVE O CHECKBOX E SEUS VALORES DA CAIXA GROUPBOX44, E PASSA PARA CAIXA 67P
                        panel39.Controls.Remove(checkBox_set1_DF1_inv);
                        // The same pattern moves the phase direction controls from panel39 and
                        // groupBox2 into groupBox43. Fields go to x 70 and labels to x 2, at y
                        // 225, 304 and 332.
                        groupBox43.Controls.Add(checkBox_set1_DF1_inv);
                        panel39.Controls.Remove(label742);
                        groupBox43.Controls.Add(label742);

                        //REALOCAR ESPAÇO
                        checkBox_set1_DF1_inv.Location = new System.Drawing.Point(70, 225);
                        label742.Location = new System.Drawing.Point(2, 223);
                        label742.Text = "dF con";

                        //REMOVE O MASKEDTEXTBOX - DIREC-FASE-SENSE DA CAIXA GROUPBOX44, E PASSA PARA CAIXA 67P*********
                        groupBox2.Controls.Remove(maskedTextBox_reg203);
                        groupBox43.Controls.Add(maskedTextBox_reg203);
                        groupBox2.Controls.Remove(label253);
                        groupBox43.Controls.Add(label253);
                        maskedTextBox_reg203.Location = new System.Drawing.Point(70, 304);
                        label253.Location = new System.Drawing.Point(2, 307);


                        //REMOVE O MASKEDTEXTBOX - Ta=COEF-TORQUE  DA CAIXA GROUPBOX44, E PASSA PARA CAIXA 67P
                        groupBox2.Controls.Remove(maskedTextBox_reg202);
                        groupBox43.Controls.Add(maskedTextBox_reg202);
                        groupBox2.Controls.Remove(label254);
                        groupBox43.Controls.Add(label254);
                        maskedTextBox_reg202.Location = new System.Drawing.Point(70, 332);
                        label254.Location = new System.Drawing.Point(2, 335);

                        //REALOCAR ESPAÇO - REMOVE O MASKEDTEXTBOX COM O LABEL NÃO FUNCIONAL NA CAIXA 67P - REMOVE O MASKEDTEXTBOX COM O LABEL NÃO FUNCIONAL NA CAIXA 67P
                        groupBox104.Controls.Remove(maskedTextBox_reg212);
                        groupBox43.Controls.Add(maskedTextBox_reg212);
                        // maskedTextBox_reg211 gets its Location before it is moved. A control
                        // keeps its Location when its parent changes, so the point (70, 361)
                        // applies inside groupBox43 all the same.
                        maskedTextBox_reg211.Location = new System.Drawing.Point(70, 361);
                        groupBox104.Controls.Remove(maskedTextBox_reg211);
                        groupBox43.Controls.Add(maskedTextBox_reg211);
                        maskedTextBox_reg212.Location = new System.Drawing.Point(70, 389);
                        #endregion
                        #region Correção caixas graphic 6000 set1 67N1 
                        //REMOVE O MASKEDTEXTBOX - DIREC-FASE-SENSE DA CAIXA GROUPBOX159, E PASSA PARA CAIXA 67Nt1
                        groupBox159.Controls.Remove(maskedTextBox_reg224);
                        // reg224 and reg225 go from groupBox159 into groupBox44 and continue its
                        // column at y 360 and 388. That is 28 pixels apart, like the fields above
                        // them at 304 and 332.
                        groupBox44.Controls.Add(maskedTextBox_reg224);
                        maskedTextBox_reg224.Location = new System.Drawing.Point(77, 360);

                        //EXCEÇÃO - REMOVE O MASKEDTEXTBOX - Ta=COEF-TORQUE  DA CAIXA GROUPBOX159, E PASSA PARA CAIXA 67Nt1
                        groupBox159.Controls.Remove(maskedTextBox_reg225);
                        groupBox44.Controls.Add(maskedTextBox_reg225);
                        maskedTextBox_reg225.Location = new System.Drawing.Point(77, 388);
                        #endregion
                        #region Ajuste das caixas definido 67P 67N1 67N2 PARA INCOMPORTAR EQUIPAMENTO
                        //FORÇANDO O DESLOCAMENTO PARA O 67N1[+] CASO INCOMPORTE COM AS ANTERIORES
                        groupBox44.Size = new System.Drawing.Size(162, 421);
                        // groupBox44 and groupBox43 were already given this size earlier in the
                        // block, so assigning it again leaves both unchanged.
                        groupBox43.Size = new System.Drawing.Size(162, 421);

                        #endregion
                        #region ALTERAÇÕES EM INFORMAÇÕES IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> GROUP 25 22 e 2 e 37 32 (FUNÇÕES SUPERVISÃO)
                        //EXCEÇÃO - REMOVENDO AS CAIXAS 51N e 51N, POIS FICARÁ VAZIA;
                        groupBox2.Visible = false;
                        // After the moves above, groupBox2 and groupBox3 are hidden. Any controls
                        // still inside them disappear with them.
                        groupBox3.Visible = false;

                        //EXCEÇÃO PARA MANTER O 67P na mesma localização do Set1[garantir visiblidade]                      
                        groupBox15.Text = "Direcional de potência ativa (32P)";

                        //EXCEÇÃO PARA MANTER O 32Q na mesma localização do Set1[garantir visiblidade]   
                        groupBox146.Text = "Direcional de potência reativa (32Q)";

                        //Modificnado direcional de fase fixo[2% do relé - groupBox16] por direcionais variável
                        label741.Text = "dP con";
                        label17.Text = "Pr>>F Pp";
                        label16.Text = "Pr>>F t";

                        //Modificnado direcional de fase fixo[2% do relé - groupBox146] por direcionais variável                            
                        label1436.Text = "dQ con";
                        label1438.Text = "Qr>>F Qp";
                        label1437.Text = "Qr>>F t";

                        //ALTERAÇÕES EM NOMECALTURA IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> GROUP 25 22 e 2 - DESLOCAR AS INFORMAÇÕES TRETIRADAS DAS PROTEÇÕES FALTAS
                        label1499.Text = "I>>>Fd t"; //Mudou "I>>>22t" para "I>>>Fd t"

                        //ALTERAÇÕES EM NOMECALTURA IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA OSCILOGRAFIA     
                        label248.Visible = false; //Remove btn pick-up 67x

                        //[OSCILO]MUDANÇAS EM NOMECALTURA IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA OSCILOGRAFIA TRANSFORMANDO I/FSI EM I>F VR
                        label220.Text = "I>F VR"; // Modificações realizadas pelo equipamento, no texto da caixa oscilografia

                        //[LED'S][GRADE]
                        //MUDAM O LOCAL DE IMPRESSÃO DO LED COMPATIBILIZANDO GROUPBOX 50Q e 51Q DE 6000 COM RELÉS SUBSEQUENTES
                        label593.Text = "S 50"; //BO(N) Bloqueio do 94
                        // These LED and grid labels get new captions on 6000. label1539 is hidden
                        // on the 6100 path, but on this path it stays visible with the caption "S
                        // 67".
                        label280.Text = "S 50N"; //BO(N) Bloqueio do 94
                        label592.Text = "S 51"; //BO(N) Bloqueio do 94
                        label581.Text = "S 51N"; //BO(N) Bloqueio do 94 
                        label1539.Text = "S 67";
                        label589.Text = "S 67N";
                        label585.Text = "S 37<<"; //BO(N) Bloqueio do 94
                        label1443.Text = "S 32";
                        label583.Text = "S 46+37"; //Especial

                        #endregion
                        #region AJUSTANDO PROPORÇÃO PARA OS PAINÉIS COMPLEXOS
                        // The 50Q and 51Q start and trip boxes and checkBox2002 and checkBox2003
                        // are hidden. The remaining boxes are then moved to fill their rows.
                        panel6.Visible = false;
                        panel216.Visible = false;
                        checkBox_TripOscL_S50Q.Visible = false;
                        checkBox_PartOscL_S50Q.Visible = false;
                        checkBox_TripOscL_S51Q.Visible = false;
                        checkBox_PartOscL_S51Q.Visible = false;
                        checkBox2002.Visible = false;
                        checkBox2003.Visible = false;

                        checkBox_PartOscL_S32x.Location = new System.Drawing.Point(140, 284); //265
                        checkBox_TripOscL_S32x.Location = new System.Drawing.Point(190, 284); //265
                        checkBox_PartOscL_S32_2.Visible = false;
                        checkBox_TripOscL_S32_2.Visible = false;
                        checkBox_PartOscL_S67_2.Visible = false;
                        checkBox_PartOscL_S67N_2.Visible = false;
                        checkBox_TripOscL_S67_2.Visible = false;
                        checkBox_TripOscL_S67N_2.Visible = false;
                        // Start boxes sit at x 140 and trip boxes at x 190. The rows are 15 pixels
                        // apart: 119 and 134 for 50 and 50N, 164 and 179 for 51 and 51N, 224 and
                        // 239 for 67 and 67N. The output checkboxes below are moved to exactly
                        // these y values, so each output row lines up with its start and trip
                        // boxes.
                        checkBox_PartOscL_S50x.Location = new System.Drawing.Point(140, 119); //49
                        checkBox_PartOscL_S50N.Location = new System.Drawing.Point(140, 134); //64
                        checkBox_PartOscL_S51x.Location = new System.Drawing.Point(140, 164); //124
                        checkBox_PartOscL_S51N.Location = new System.Drawing.Point(140, 179); //139
                        checkBox_TripOscL_S50x.Location = new System.Drawing.Point(190, 119); //49
                        checkBox_TripOscL_S50N.Location = new System.Drawing.Point(190, 134); //64
                        checkBox_TripOscL_S51x.Location = new System.Drawing.Point(190, 164); //124
                        checkBox_TripOscL_S51N.Location = new System.Drawing.Point(190, 179); //139
                        checkBox_PartOscL_S67x.Location = new System.Drawing.Point(140, 224);
                        checkBox_TripOscL_S67x.Location = new System.Drawing.Point(190, 224);
                        checkBox_PartOscL_S67N_1.Location = new System.Drawing.Point(140, 239);
                        checkBox_TripOscL_S67N_1.Location = new System.Drawing.Point(190, 239);
                        checkBox_PartOscH_S37.Location = new System.Drawing.Point(137, 211);
                        checkBox_TripOscH_S37.Location = new System.Drawing.Point(187, 211);

                        //REMOVE AS HABILITAÇÕES BINÁRIAS DE 50Q E 51Q DE TODOS O OSCILOGRAMAS DESCARTADOS E DESLOCA CASO ACHE-SE NECESSÁRIO
                        #region REALOCAÇÃO BINÁRIAS 50, 67 e 67N - 3 1x[42]
                        checkBox15.Location = new System.Drawing.Point(311, 224);
                        // Each output row has seven checkboxes 40 pixels apart, from x 311 to 551,
                        // followed by its register field. The 67 row, for example, runs at y 224
                        // with maskedTextBox_reg98 at (572, 219), five pixels above the
                        // checkboxes.
                        checkBox60.Location = new System.Drawing.Point(351, 224);
                        checkBox93.Location = new System.Drawing.Point(391, 224);
                        checkBox126.Location = new System.Drawing.Point(431, 224);
                        checkBox174.Location = new System.Drawing.Point(471, 224);
                        checkBox207.Location = new System.Drawing.Point(511, 224);
                        checkBox240.Location = new System.Drawing.Point(551, 224);
                        maskedTextBox_reg98.Location = new System.Drawing.Point(572, 219);

                        checkBox11.Location = new System.Drawing.Point(311, 164);
                        checkBox64.Location = new System.Drawing.Point(351, 164);
                        checkBox97.Location = new System.Drawing.Point(391, 164);
                        checkBox130.Location = new System.Drawing.Point(431, 164);
                        checkBox178.Location = new System.Drawing.Point(471, 164);
                        checkBox211.Location = new System.Drawing.Point(511, 164);
                        checkBox244.Location = new System.Drawing.Point(551, 164);
                        maskedTextBox_reg94.Location = new System.Drawing.Point(572, 159);

                        checkBox16.Location = new System.Drawing.Point(311, 239);
                        checkBox59.Location = new System.Drawing.Point(351, 239);
                        checkBox92.Location = new System.Drawing.Point(391, 239);
                        checkBox125.Location = new System.Drawing.Point(431, 239);
                        checkBox173.Location = new System.Drawing.Point(471, 239);
                        checkBox206.Location = new System.Drawing.Point(511, 239);
                        checkBox239.Location = new System.Drawing.Point(551, 239);
                        // The register fields for the 67N, 51N and 50 rows go to x 628, while the
                        // other rows use x 572.
                        maskedTextBox_reg99.Location = new System.Drawing.Point(628, 234);

                        checkBox12.Location = new System.Drawing.Point(311, 179);
                        checkBox63.Location = new System.Drawing.Point(351, 179);
                        checkBox96.Location = new System.Drawing.Point(391, 179);
                        checkBox129.Location = new System.Drawing.Point(431, 179);
                        checkBox177.Location = new System.Drawing.Point(471, 179);
                        checkBox210.Location = new System.Drawing.Point(511, 179);
                        checkBox243.Location = new System.Drawing.Point(551, 179);
                        maskedTextBox_reg95.Location = new System.Drawing.Point(628, 174);

                        checkBox2000.Location = new System.Drawing.Point(311, 119);
                        checkBox67.Location = new System.Drawing.Point(351, 119);
                        checkBox100.Location = new System.Drawing.Point(391, 119);
                        checkBox148.Location = new System.Drawing.Point(431, 119);
                        checkBox181.Location = new System.Drawing.Point(471, 119);
                        checkBox214.Location = new System.Drawing.Point(511, 119);
                        checkBox247.Location = new System.Drawing.Point(551, 119);
                        maskedTextBox_reg91.Location = new System.Drawing.Point(628, 114);

                        checkBox18.Location = new System.Drawing.Point(311, 284);
                        checkBox57.Location = new System.Drawing.Point(351, 284);
                        checkBox90.Location = new System.Drawing.Point(391, 284);
                        checkBox123.Location = new System.Drawing.Point(431, 284);
                        checkBox171.Location = new System.Drawing.Point(471, 284);
                        checkBox204.Location = new System.Drawing.Point(511, 284);
                        checkBox237.Location = new System.Drawing.Point(551, 284);
                        maskedTextBox_reg101.Location = new System.Drawing.Point(572, 279);

                        //REMOVE 67P FIXO 1% DO OSCILOGRAMA
                        checkBox1021.Visible = false;
                        // The seven fixed 67P checkboxes and maskedTextBox61 are hidden. This
                        // includes checkBox1015 and checkBox1016, which the 6kio8 section hid
                        // already.
                        checkBox1020.Visible = false;
                        checkBox1019.Visible = false;
                        checkBox1018.Visible = false;
                        checkBox1017.Visible = false;
                        checkBox1016.Visible = false;
                        checkBox1015.Visible = false;
                        maskedTextBox61.Visible = false;

                        checkBox17.Location = new System.Drawing.Point(311, 254);
                        checkBox58.Location = new System.Drawing.Point(351, 254);
                        checkBox91.Location = new System.Drawing.Point(391, 254);
                        checkBox124.Location = new System.Drawing.Point(431, 254);
                        checkBox172.Location = new System.Drawing.Point(471, 254);
                        checkBox205.Location = new System.Drawing.Point(511, 254);
                        checkBox238.Location = new System.Drawing.Point(551, 254);
                        maskedTextBox_reg100.Location = new System.Drawing.Point(572, 249);

                        checkBox2001.Location = new System.Drawing.Point(311, 134);
                        checkBox66.Location = new System.Drawing.Point(351, 134);
                        checkBox99.Location = new System.Drawing.Point(391, 134);
                        checkBox132.Location = new System.Drawing.Point(431, 134);
                        checkBox180.Location = new System.Drawing.Point(471, 134);
                        checkBox213.Location = new System.Drawing.Point(511, 134);
                        checkBox246.Location = new System.Drawing.Point(551, 134);
                        maskedTextBox_reg92.Location = new System.Drawing.Point(572, 129);

                        // The 46+37 row has five checkboxes at y 524 with the same 40-pixel
                        // spacing. maskedTextBox60 and label583 join it, and label583 got its "S
                        // 46+37" caption above.
                        checkBox1014.Location = new System.Drawing.Point(311, 524);
                        checkBox1013.Location = new System.Drawing.Point(351, 524);
                        checkBox1012.Location = new System.Drawing.Point(391, 524);
                        checkBox1011.Location = new System.Drawing.Point(431, 524);
                        checkBox1010.Location = new System.Drawing.Point(471, 524);

                        checkBox_PartOscH_S37_46.Location = new System.Drawing.Point(138, 481);
                        checkBox_TripOscH_S37_46.Location = new System.Drawing.Point(187, 481);
                        maskedTextBox60.Location = new System.Drawing.Point(572, 519);
                        label583.Location = new System.Drawing.Point(235, 521);

                        //REALOCAÇÃO DE PAINÉIS

                        panel7.Visible = false; //Remove painel mansor 37Q que é o proprio do gerador
                        panel6.Visible = false; //Deita os registros do 32P e 32Q sobre o grafico
                        panel5.Visible = false;

                        //Aumen tamanho caixa de grafico
                        #endregion

                        groupBox21.Size = new System.Drawing.Size(344, 210);
                        #region REALOCAÇÃO BINÁRIAS 27,37,32 - 3 BLK
                        //Realocar painel 1Coil[27[22] P] Modificação de posição do do painelCoil 6000
                        panel246.Location = new System.Drawing.Point(18, 150);
                        // panel246 and panel247 are hidden on the 6100 path. Here they stay
                        // visible and move, and label191 is moved and later captioned "37".
                        panel247.Location = new System.Drawing.Point(193, 116);
                        label191.Location = new System.Drawing.Point(298, 95);

                        //Realoca retângulo coil 6000 [27] do 6kio8s
                        label180.Text = "27";

                        //Realoca retângulo coil da 6000 [32]
                        label236.Text = "32";

                        //Realoca retângulo coil da 6000 [37]
                        label191.Text = "37";
                        #endregion
                        #region Realocar posição de locatização e limpar painel de grafico 6000
                        //REALOCAÇÃO COLOPASE PARA 6000
                        button_coil0.Location = new System.Drawing.Point(263, 41);
                        // These nine coil buttons form a three-by-three grid. The columns are at x
                        // 193, 228 and 263 (35 pixels apart) and the rows at y 41, 68 and 95 (27
                        // pixels apart). The rows at y 122 and 162 below use the same columns.
                        button_coil1.Location = new System.Drawing.Point(228, 41);
                        button_coil2.Location = new System.Drawing.Point(193, 41);
                        button_coil8.Location = new System.Drawing.Point(263, 68);
                        button_coil9.Location = new System.Drawing.Point(228, 68);
                        button_coil10.Location = new System.Drawing.Point(193, 68);
                        button_coil16.Location = new System.Drawing.Point(263, 95);
                        button_coil17.Location = new System.Drawing.Point(228, 95);
                        button_coil18.Location = new System.Drawing.Point(193, 95);

                        //Realocação 27-59-81- Q do 6kio8: Tentativa de apagar graficos. 
                        button_coil26.Location = new System.Drawing.Point(193, 122);
                        // Each coil button gets a caption label 15 pixels below it; button_coil26
                        // at y 122, for example, has label197 at y 137. The labels sit up to three
                        // pixels left of their buttons.
                        label197.Location = new System.Drawing.Point(190, 137);
                        label197.Text = "81";

                        button_coil25.Location = new System.Drawing.Point(228, 122);
                        label727.Location = new System.Drawing.Point(228, 137);
                        label727.Text = "Q";

                        button_coil24.Location = new System.Drawing.Point(263, 122);
                        label726.Location = new System.Drawing.Point(260, 137);

                        //Realocação 27-59-81- Q do 6kio8: Tentativa de apagar graficos. 
                        button_coil34.Location = new System.Drawing.Point(193, 162);
                        label301.Location = new System.Drawing.Point(190, 177);

                        button_coil33.Location = new System.Drawing.Point(228, 162);
                        label291.Location = new System.Drawing.Point(225, 177);

                        button_coil32.Location = new System.Drawing.Point(263, 162);
                        label297.Location = new System.Drawing.Point(260, 177);

                        button_bandeirola_27_0.Location = new System.Drawing.Point(303, 162);
                        label848.Location = new System.Drawing.Point(302, 177);

                        //Realocação Label 51,50,67,59 do 6Kio8
                        label194.Text = "51";
                        // The row labels at x 13 line up with the coil rows at y 41, 68, 95 and
                        // 122, reading 51, 50, 67 and 59 from top to bottom.
                        label194.Location = new System.Drawing.Point(13, 41);
                        label190.Text = "50";
                        label190.Location = new System.Drawing.Point(13, 68);
                        label189.Text = "67";
                        label189.Location = new System.Drawing.Point(13, 95);
                        label192.Text = "59";
                        label192.Location = new System.Drawing.Point(13, 122);
                        //redifinindo pro peações 6KIO8
                        {//51 BO (X2) (ALM) (IOC) (IST) 
                            // The left block repeats the grid leftwards at x 153, 118, 83 and 48,
                            // again 35 pixels apart, so each row runs from x 48 to 263 across both
                            // blocks.
                            button_coil3.Location = new System.Drawing.Point(153, 41);
                            button_coil4.Location = new System.Drawing.Point(118, 41);
                            button_coil5.Location = new System.Drawing.Point(83, 41);
                            button_coil6.Location = new System.Drawing.Point(48, 41);
                        }
                        {//50 BO (X2) (ALM) (IOC) (IST)
                            button_coil11.Location = new System.Drawing.Point(153, 68);
                            button_coil12.Location = new System.Drawing.Point(118, 68);
                            button_coil13.Location = new System.Drawing.Point(83, 68);
                            button_coil14.Location = new System.Drawing.Point(48, 68);
                        }
                        {//67 BO (X2) (ALM) (IOC) (IST)
                            button_coil19.Location = new System.Drawing.Point(153, 95);
                            button_coil20.Location = new System.Drawing.Point(118, 95);
                            button_coil21.Location = new System.Drawing.Point(83, 95);
                            button_coil22.Location = new System.Drawing.Point(48, 95);
                        }
                        {//59 BO (X2) (ALM) (IOC) (IST) 
                            button_coil27.Location = new System.Drawing.Point(153, 122);
                            button_coil28.Location = new System.Drawing.Point(118, 122);
                            button_coil29.Location = new System.Drawing.Point(83, 122);
                            button_coil30.Location = new System.Drawing.Point(48, 122);
                        }
                        #endregion

                        #endregion

                        #region INICIO REMOVE FORMATO ESPECIFICO DE APRESENTAÇÃO SOMENTE DO IHM POSTERIOR 1.2.0    [48,66,49]!
                        #region REMOVE ESPECIFICO GRAPHIC IN 6000 (DATE POSTERIOR 08/JULHO/2022) ABA: REGISTROS->MANTENHO BINÁRIAS BLK N com GAP 
                        label286.Text = " S\r\n67N"; //Mudou Ltto "S 86" para "S\r\n67N"
                        // Each caption contains \r\n, so each label shows two lines. The two
                        // labels move to y 0 at x 435 and 474, which is 39 pixels apart.
                        label286.Location = new System.Drawing.Point(474, 0);
                        label600.Text = " S\r\n51N"; //Mudou Ltti "S 50N/51N" para "S\r\n51N"
                        label600.Location = new System.Drawing.Point(435, 0);
                        #endregion

                        #region REMOVE ESPECIFICO GRAPHIC IN 6000 ABA: REGISTROS->MANTENHO BINÁRIAS BLK N
                        //[LED']ALTERAÇÕES EM NOMECALTURA ESCONDENDO BLOQUEIO DE NEUTRO IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> GRADET
                        label635.Text = "E BLQ N"; //BO(N) Bloqueio do 94

                        //[OSCILO]MUDANÇAS EM NOMECALTURA IN 6000 ABA: CONFIGURAR RELÉ(SET1) -> CAIXA OSCILOGRAFIA PARA DEIXAR O TEXTO MAIS LEGÍVEL
                        label638.Text = "E BLQ 67N";
                        label628.Text = "E BLQ 50";
                        label630.Text = "E BLQ 32";
                        label629.Text = "E BLQ 67";
                        label627.Text = "E BLQ 51";

                        //[OSCILO]GANHOS OSCILOGRAMAS, testes, ALTERAÇÕES EM POSIÇÕES TESTES DE PAINÉIS
                        #region MUDANÇA DE COORDENADA PAINÉIS OSCILOGRAMA E ESCONDENDO OSCILOGRAMA
                        checkBox971.Location = new System.Drawing.Point(486, 318);
                        // The first two lists place one column at x 486 and one at x 447, by row.
                        // The lists after them place whole rows on the same grid, with columns
                        // about 40 pixels apart from x 366 to 646.
                        checkBox964.Location = new System.Drawing.Point(486, 303);
                        checkBox950.Location = new System.Drawing.Point(486, 288);
                        checkBox943.Location = new System.Drawing.Point(486, 273);
                        checkBox936.Location = new System.Drawing.Point(486, 258);
                        checkBox929.Location = new System.Drawing.Point(486, 243);
                        checkBox908.Location = new System.Drawing.Point(486, 228);
                        checkBox901.Location = new System.Drawing.Point(486, 213);
                        checkBox922.Location = new System.Drawing.Point(486, 197);
                        checkBox915.Location = new System.Drawing.Point(486, 182);
                        checkBox894.Location = new System.Drawing.Point(486, 166);
                        checkBox873.Location = new System.Drawing.Point(486, 151);
                        checkBox880.Location = new System.Drawing.Point(486, 136);
                        checkBox887.Location = new System.Drawing.Point(486, 121);
                        checkBox866.Location = new System.Drawing.Point(486, 106);
                        checkBox852.Location = new System.Drawing.Point(486, 91);
                        checkBox859.Location = new System.Drawing.Point(486, 76);
                        checkBox845.Location = new System.Drawing.Point(486, 60);
                        checkBox970.Location = new System.Drawing.Point(447, 318);
                        checkBox963.Location = new System.Drawing.Point(447, 303);
                        checkBox949.Location = new System.Drawing.Point(447, 288);
                        checkBox942.Location = new System.Drawing.Point(447, 273);
                        checkBox935.Location = new System.Drawing.Point(447, 258);
                        checkBox928.Location = new System.Drawing.Point(447, 243);
                        checkBox907.Location = new System.Drawing.Point(447, 228);
                        checkBox900.Location = new System.Drawing.Point(447, 213);
                        checkBox921.Location = new System.Drawing.Point(447, 197);
                        checkBox914.Location = new System.Drawing.Point(447, 182);
                        checkBox893.Location = new System.Drawing.Point(447, 166);
                        checkBox872.Location = new System.Drawing.Point(447, 151);
                        checkBox879.Location = new System.Drawing.Point(447, 136);
                        checkBox886.Location = new System.Drawing.Point(447, 121);
                        checkBox865.Location = new System.Drawing.Point(447, 106);
                        checkBox851.Location = new System.Drawing.Point(447, 91);
                        checkBox858.Location = new System.Drawing.Point(447, 76);
                        checkBox844.Location = new System.Drawing.Point(447, 60);
                        // checkBox886, 887, 872 and 873 were positioned in the column lists above
                        // and are placed again here in the row lists. The later Location wins, so
                        // checkBox887 ends at (447, 151) rather than (486, 121).
                        checkBox882.Location = new System.Drawing.Point(646, 151);
                        checkBox883.Location = new System.Drawing.Point(606, 151);
                        checkBox884.Location = new System.Drawing.Point(566, 151);
                        checkBox885.Location = new System.Drawing.Point(526, 151);
                        checkBox886.Location = new System.Drawing.Point(486, 151);
                        checkBox887.Location = new System.Drawing.Point(447, 151);
                        checkBox881.Location = new System.Drawing.Point(405, 151);
                        checkBox836.Location = new System.Drawing.Point(366, 151);
                        checkBox868.Location = new System.Drawing.Point(646, 121);
                        checkBox869.Location = new System.Drawing.Point(606, 121);
                        checkBox870.Location = new System.Drawing.Point(566, 121);
                        checkBox871.Location = new System.Drawing.Point(526, 121);
                        checkBox872.Location = new System.Drawing.Point(486, 121);
                        checkBox873.Location = new System.Drawing.Point(447, 121);
                        checkBox867.Location = new System.Drawing.Point(405, 121);
                        checkBox838.Location = new System.Drawing.Point(366, 121);
                        checkBox378.Location = new System.Drawing.Point(86, 151);
                        checkBox359.Location = new System.Drawing.Point(126, 151);
                        checkBox340.Location = new System.Drawing.Point(166, 151);
                        checkBox321.Location = new System.Drawing.Point(206, 151);
                        checkBox302.Location = new System.Drawing.Point(246, 151);
                        checkBox283.Location = new System.Drawing.Point(286, 151);
                        checkBox380.Location = new System.Drawing.Point(86, 121);
                        checkBox361.Location = new System.Drawing.Point(126, 121);
                        checkBox342.Location = new System.Drawing.Point(166, 121);
                        checkBox323.Location = new System.Drawing.Point(206, 121);
                        checkBox304.Location = new System.Drawing.Point(246, 121);
                        checkBox285.Location = new System.Drawing.Point(286, 121);

                        //CORREÇÃO DE POSIÇÃO PARA CAIXA BLOQUEIOS '67N' 
                        maskedTextBox_ELBLQ67N.Location = new System.Drawing.Point(678, 146); //Altera posição coil álarme IOC
                        // Each row ends with its pair of block fields at x 678 and 714, 36 apart,
                        // five to seven pixels above the row's checkboxes; the row at y 151 has
                        // its fields at y 146. The 51 and 67 pairs sit further right, at x 829 and
                        // 865.
                        maskedTextBox_EHBLQ67N.Location = new System.Drawing.Point(714, 146); //Altera posição coil álarme IOC
                        maskedTextBox_ELBLQ_N.Location = new System.Drawing.Point(678, 116); //Altera posição coil álarme IOC 
                        maskedTextBox_EHBLQ_N.Location = new System.Drawing.Point(714, 116); //Altera posição coil álarme IOC

                        //Remoção do 67pt1 no Oscilográma [PREFERÊNCIA 5%] -> Consistência na fórmula
                        checkBox871.Visible = false;
                        // checkBox871, 873, 872, 867 and 886 are hidden, while checkBox881 and
                        // checkBox885 are set visible. Those two therefore show whatever state the
                        // designer gave them.
                        checkBox873.Visible = false;
                        checkBox872.Visible = false;
                        checkBox867.Visible = false;
                        checkBox881.Visible = true;
                        checkBox885.Visible = true;
                        checkBox886.Visible = false;

                        // The rows for 50 (y 182), 51 (y 197), 32 (y 213) and 67 (y 228) share one
                        // pattern. Six input checkboxes run from x 86 to 286 in steps of 40, one
                        // sits at x 366, and seven more run from x 405 to 646.
                        checkBox376.Location = new System.Drawing.Point(86, 182);
                        checkBox357.Location = new System.Drawing.Point(126, 182);
                        checkBox338.Location = new System.Drawing.Point(166, 182);
                        checkBox319.Location = new System.Drawing.Point(206, 182);
                        checkBox300.Location = new System.Drawing.Point(246, 182);
                        checkBox281.Location = new System.Drawing.Point(286, 182);
                        checkBox834.Location = new System.Drawing.Point(366, 182);
                        checkBox895.Location = new System.Drawing.Point(405, 182);
                        checkBox900.Location = new System.Drawing.Point(446, 182);
                        checkBox901.Location = new System.Drawing.Point(486, 182);
                        checkBox899.Location = new System.Drawing.Point(526, 182);
                        checkBox898.Location = new System.Drawing.Point(566, 182);
                        checkBox897.Location = new System.Drawing.Point(606, 182);
                        checkBox896.Location = new System.Drawing.Point(646, 182);
                        //CORREÇÃO DE POSIÇÃO PARA CAIXA BLOQUEIOS '50'
                        maskedTextBox_ELBLQ_50.Location = new System.Drawing.Point(678, 176); //Altera posição coil álarme IOC 
                        maskedTextBox_EHBLQ_50.Location = new System.Drawing.Point(714, 176); //Altera posição coil álarme IOC 

                        checkBox375.Location = new System.Drawing.Point(86, 197);
                        checkBox356.Location = new System.Drawing.Point(126, 197);
                        checkBox337.Location = new System.Drawing.Point(166, 197);
                        checkBox318.Location = new System.Drawing.Point(206, 197);
                        checkBox299.Location = new System.Drawing.Point(246, 197);
                        checkBox280.Location = new System.Drawing.Point(286, 197);
                        checkBox833.Location = new System.Drawing.Point(366, 197);
                        checkBox902.Location = new System.Drawing.Point(405, 197);
                        checkBox907.Location = new System.Drawing.Point(446, 197);
                        checkBox908.Location = new System.Drawing.Point(486, 197);
                        checkBox906.Location = new System.Drawing.Point(526, 197);
                        checkBox905.Location = new System.Drawing.Point(566, 197);
                        checkBox904.Location = new System.Drawing.Point(606, 197);
                        checkBox903.Location = new System.Drawing.Point(646, 197);
                        //CORREÇÃO DE POSIÇÃO PARA CAIXA BLOQUEIOS '51'
                        maskedTextBox_ELBLQ_51.Location = new System.Drawing.Point(829, 190); //Altera posição coil álarme IOC 
                        maskedTextBox_EHBLQ_51.Location = new System.Drawing.Point(865, 190); //Altera posição coil álarme IOC 

                        checkBox373.Location = new System.Drawing.Point(86, 228);
                        checkBox354.Location = new System.Drawing.Point(126, 228);
                        checkBox335.Location = new System.Drawing.Point(166, 228);
                        checkBox316.Location = new System.Drawing.Point(206, 228);
                        checkBox297.Location = new System.Drawing.Point(246, 228);
                        checkBox278.Location = new System.Drawing.Point(286, 228);
                        checkBox831.Location = new System.Drawing.Point(366, 228);
                        checkBox916.Location = new System.Drawing.Point(405, 228);
                        checkBox921.Location = new System.Drawing.Point(446, 228);
                        checkBox922.Location = new System.Drawing.Point(486, 228);
                        checkBox920.Location = new System.Drawing.Point(526, 228);
                        checkBox919.Location = new System.Drawing.Point(566, 228);
                        checkBox918.Location = new System.Drawing.Point(606, 228);
                        checkBox917.Location = new System.Drawing.Point(646, 228);
                        //POSIÇÃO CORRETA DE POSIÇÃO PARA CAIXA BLOQUEIOS '67'
                        maskedTextBox_ELBLQ_67.Location = new System.Drawing.Point(829, 221); //Altera posição coil álarme IOC 
                        maskedTextBox_EHBLQ_67.Location = new System.Drawing.Point(865, 221); //Altera posição coil álarme IOC 

                        checkBox374.Location = new System.Drawing.Point(86, 213);
                        checkBox355.Location = new System.Drawing.Point(126, 213);
                        checkBox336.Location = new System.Drawing.Point(166, 213);
                        checkBox317.Location = new System.Drawing.Point(206, 213);
                        checkBox298.Location = new System.Drawing.Point(246, 213);
                        checkBox279.Location = new System.Drawing.Point(286, 213);
                        checkBox832.Location = new System.Drawing.Point(366, 213);
                        checkBox909.Location = new System.Drawing.Point(405, 213);
                        checkBox914.Location = new System.Drawing.Point(446, 213);
                        checkBox915.Location = new System.Drawing.Point(486, 213);
                        checkBox913.Location = new System.Drawing.Point(526, 213);
                        checkBox912.Location = new System.Drawing.Point(566, 213);
                        checkBox911.Location = new System.Drawing.Point(606, 213);
                        checkBox910.Location = new System.Drawing.Point(646, 213);
                        //POSIÇÃO CORRETA DE POSIÇÃO PARA CAIXA BLOQUEIOS '32'
                        maskedTextBox_ELBLQ_32.Location = new System.Drawing.Point(678, 208); //Altera posição coil álarme IOC 
                        maskedTextBox_EHBLQ_32.Location = new System.Drawing.Point(714, 208); //Altera posição coil álarme IOC 
                        #endregion
                        #region ALTERAR EXPRESSÃO DO BOTÃO DOS LABEL COIL PARA ARQUITETURA NOVA BINÁRIA DN 47x2, UTILIZANDO LOCALIZAÇÕES VAZIAS
                        button_BINARIAS_A.Text = "Binárias\n50 51";
                        // The four binary buttons stack in one column at x 871, at y 16, 82, 148
                        // and 214, 66 pixels apart. Each "\n" breaks a caption into lines.
                        button_BINARIAS_A.Location = new System.Drawing.Point(871, 16);
                        button_BINARIAS_B.Text = "Binárias\nGS 37 32\n 25 2H";
                        button_BINARIAS_B.Location = new System.Drawing.Point(871, 82);
                        button_BINARIAS_C.Text = "Binárias\n67 67N\n78 81 47";
                        button_BINARIAS_C.Location = new System.Drawing.Point(871, 148);
                        button_BINARIAS_D.Text = "Binárias\n27 59 59N";
                        button_BINARIAS_D.Location = new System.Drawing.Point(871, 214);
                        #endregion
                        #endregion
                        #endregion
                        #region Ajuste Saída de  Relés Tooltip
                        // These tooltips match the row meaning of the moved output checkboxes. In
                        // each row the first five are RL1 to RL5, the sixth refers to the 79 start
                        // permission, and the seventh gets no tooltip here. SetToolTip overwrites
                        // any text set earlier for the same control.
                        toolTip1.SetToolTip(checkBox11, "Saída 51 em RL1");
                        toolTip1.SetToolTip(checkBox64, "Saída 51 em RL2");
                        toolTip1.SetToolTip(checkBox97, "Saída 51 em RL3");
                        toolTip1.SetToolTip(checkBox130, "Saída 51 em RL4");
                        toolTip1.SetToolTip(checkBox178, "Saída 51 em RL5");
                        toolTip1.SetToolTip(checkBox211, "Saída 51 ativa a permissão de partida do 79");
                        toolTip1.SetToolTip(checkBox12, "Saída 51N em RL1");
                        toolTip1.SetToolTip(checkBox63, "Saída 51N em RL2");
                        toolTip1.SetToolTip(checkBox96, "Saída 51N em RL3");
                        toolTip1.SetToolTip(checkBox129, "Saída 51N em RL4");
                        toolTip1.SetToolTip(checkBox177, "Saída 51N em RL5");
                        toolTip1.SetToolTip(checkBox210, "Saída 51N ativa a permissão de partida do 79");
                        toolTip1.SetToolTip(checkBox15, "Saída 67 em RL1");
                        toolTip1.SetToolTip(checkBox60, "Saída 67 em RL2");
                        toolTip1.SetToolTip(checkBox93, "Saída 67 em RL3");
                        toolTip1.SetToolTip(checkBox126, "Saída 67 em RL4");
                        toolTip1.SetToolTip(checkBox174, "Saída 67 em RL5");
                        toolTip1.SetToolTip(checkBox207, "Saída 67 ativa a permissão de partida do 79");
                        toolTip1.SetToolTip(checkBox16, "Saída 67N em RL1");
                        toolTip1.SetToolTip(checkBox59, "Saída 67N em RL2");
                        toolTip1.SetToolTip(checkBox92, "Saída 67N em RL3");
                        toolTip1.SetToolTip(checkBox125, "Saída 67N em RL4");
                        toolTip1.SetToolTip(checkBox173, "Saída 67N em RL5");
                        toolTip1.SetToolTip(checkBox206, "Saída 67N ativa a permissão de partida do 79");
                        toolTip1.SetToolTip(checkBox17, "Saída 37<< em RL1");
                        toolTip1.SetToolTip(checkBox58, "Saída 37<< em RL2");
                        toolTip1.SetToolTip(checkBox91, "Saída 37<< em RL3");
                        toolTip1.SetToolTip(checkBox124, "Saída 37<< em RL4");
                        toolTip1.SetToolTip(checkBox172, "Saída 37<< em RL5");
                        toolTip1.SetToolTip(checkBox205, "Saída 37<< ativa a permissão de partida do 79");
                        toolTip1.SetToolTip(checkBox_PartOscL_S32x, "PARTIDA 32 disparando oscilografia");
                        toolTip1.SetToolTip(checkBox_TripOscL_S32x, "TRIP 32 disparando oscilografia");
                        toolTip1.SetToolTip(checkBox18, "Saída 32 em RL1");
                        toolTip1.SetToolTip(checkBox57, "Saída 32 em RL2");
                        toolTip1.SetToolTip(checkBox90, "Saída 32 em RL3");
                        toolTip1.SetToolTip(checkBox123, "Saída 32 em RL4");
                        toolTip1.SetToolTip(checkBox171, "Saída 32 em RL5");
                        toolTip1.SetToolTip(checkBox204, "Saída 32 ativa a permissão de partida do 79");
                    
                        toolTip1.SetToolTip(checkBox1014, "Saída 46+37 em RL1");
                        toolTip1.SetToolTip(checkBox1013, "Saída 46+37 em RL2");
                        toolTip1.SetToolTip(checkBox1012, "Saída 46+37 em RL3");
                        toolTip1.SetToolTip(checkBox1011, "Saída 46+37 em RL4");
                        toolTip1.SetToolTip(checkBox1010, "Saída 46+37 em RL5");

                        toolTip1.SetToolTip(checkBox845, "Saída 67N atuando com lógica invertida");
                        toolTip1.SetToolTip(checkBox859, "Saída 67N com limite de tempo de atuação (T E TIME)");
                        toolTip1.SetToolTip(checkBox852, "Saída 67N atuando na partida do 79");
                        toolTip1.SetToolTip(checkBox866, "Saída 67N bloqueia 79");
                        toolTip1.SetToolTip(checkBox873, "Saída 67N bloqueia 67N");
                        toolTip1.SetToolTip(checkBox880, "Saída 67N bloqueia gs");
                        toolTip1.SetToolTip(checkBox887, "Saída 67N bloqueia neutro");
                        toolTip1.SetToolTip(checkBox894, "Saída 67N bloqueia 59N");
                        toolTip1.SetToolTip(checkBox915, "Saída 67N bloqueia 32");
                        toolTip1.SetToolTip(checkBox922, "Saída 67N bloqueia 67");
                        toolTip1.SetToolTip(checkBox901, "Saída 67N bloqueia 50");
                        toolTip1.SetToolTip(checkBox908, "Saída 67N bloqueia 51");
                        toolTip1.SetToolTip(checkBox929, "Saída 67N bloqueia 27");
                        toolTip1.SetToolTip(checkBox936, "Saída 67N bloqueia 59");
                        toolTip1.SetToolTip(checkBox943, "Saída 67N bloqueia 81");
                        toolTip1.SetToolTip(checkBox950, "Saída 67N bloqueia 47");
                        toolTip1.SetToolTip(checkBox964, "Saída 67N bloqueia 37");
                        toolTip1.SetToolTip(checkBox971, "Saída 67N bloqueia 78");

                        toolTip1.SetToolTip(checkBox881, "Saída 50N bloqueia 67N");
                        toolTip1.SetToolTip(checkBox874, "Saída 50N bloqueia gs");
                        toolTip1.SetToolTip(checkBox888, "Saída 50N bloqueia 59N");
                        toolTip1.SetToolTip(checkBox909, "Saída 50N bloqueia 32");
                        toolTip1.SetToolTip(checkBox916, "Saída 50N bloqueia 67");
                        toolTip1.SetToolTip(checkBox895, "Saída 50N bloqueia 50");
                        toolTip1.SetToolTip(checkBox902, "Saída 50N bloqueia 51");
                        toolTip1.SetToolTip(checkBox867, "Saída 50N bloqueia neutro");

                        toolTip1.SetToolTip(checkBox836, "Detecção de 2a harmonica bloqueia 67N");
                        toolTip1.SetToolTip(checkBox837, "Detecção de 2a harmonica bloqueia gs");
                        toolTip1.SetToolTip(checkBox838, "Detecção de 2a harmonica bloqueia neutro");
                        toolTip1.SetToolTip(checkBox835, "Detecção de 2a harmonica bloqueia 59N");
                        toolTip1.SetToolTip(checkBox832, "Detecção de 2a harmonica bloqueia 32");
                        toolTip1.SetToolTip(checkBox833, "Detecção de 2a harmonica bloqueia 51");
                        toolTip1.SetToolTip(checkBox834, "Detecção de 2a harmonica bloqueia 50");
                        toolTip1.SetToolTip(checkBox831, "Detecção de 2a harmonica bloqueia 67");

                        toolTip1.SetToolTip(checkBox844, "Saída 51N atuando com lógica invertida");
                        toolTip1.SetToolTip(checkBox858, "Saída 51N com limite de tempo de atuação (T E TIME)");
                        toolTip1.SetToolTip(checkBox851, "Saída 51N atuando na partida do 79");
                        toolTip1.SetToolTip(checkBox865, "Saída 51N bloqueia 79");
                        toolTip1.SetToolTip(checkBox872, "Saída 51N bloqueia neutro");
                        toolTip1.SetToolTip(checkBox879, "Saída 51N bloqueia gs");
                        toolTip1.SetToolTip(checkBox887, "Saída 51N bloqueia 67N");
                        toolTip1.SetToolTip(checkBox893, "Saída 51N bloqueia 59N");
                        toolTip1.SetToolTip(checkBox900, "Saída 51N bloqueia 50");
                        toolTip1.SetToolTip(checkBox907, "Saída 51N bloqueia 51");
                        toolTip1.SetToolTip(checkBox914, "Saída 51N bloqueia 32");
                        toolTip1.SetToolTip(checkBox921, "Saída 51N bloqueia 67");
                        toolTip1.SetToolTip(checkBox928, "Saída 51N bloqueia 27");
                        toolTip1.SetToolTip(checkBox935, "Saída 51N bloqueia 59");
                        toolTip1.SetToolTip(checkBox942, "Saída 51N bloqueia 81");
                        toolTip1.SetToolTip(checkBox949, "Saída 51N bloqueia 47");
                        toolTip1.SetToolTip(checkBox963, "Saída 51N bloqueia 37");
                        toolTip1.SetToolTip(checkBox970, "Saída 51N bloqueia 78");

                        toolTip1.SetToolTip(checkBox871, "Saída 59N bloqueia neutro");
                        toolTip1.SetToolTip(checkBox878, "Saída 59N bloqueia gs");
                        toolTip1.SetToolTip(checkBox885, "Saída 59N bloqueia 67N");
                        toolTip1.SetToolTip(checkBox892, "Saída 59N bloqueia 59N");
                        toolTip1.SetToolTip(checkBox899, "Saída 59N bloqueia 50");
                        toolTip1.SetToolTip(checkBox906, "Saída 59N bloqueia 51");
                        toolTip1.SetToolTip(checkBox913, "Saída 59N bloqueia 32");
                        toolTip1.SetToolTip(checkBox920, "Saída 59N bloqueia 67");
                        toolTip1.SetToolTip(checkBox927, "Saída 59N bloqueia 27");
                        toolTip1.SetToolTip(checkBox934, "Saída 59N bloqueia 59");
                        toolTip1.SetToolTip(checkBox941, "Saída 59N bloqueia 81");
                        toolTip1.SetToolTip(checkBox948, "Saída 59N bloqueia 47");
                        toolTip1.SetToolTip(checkBox962, "Saída 59N bloqueia 37");
                        toolTip1.SetToolTip(checkBox969, "Saída 59N bloqueia 78");

                        toolTip1.SetToolTip(checkBox870, "Saída 27 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox877, "Saída 27 bloqueia gs");
                        toolTip1.SetToolTip(checkBox884, "Saída 27 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox891, "Saída 27 bloqueia 59N");
                        toolTip1.SetToolTip(checkBox898, "Saída 27 bloqueia 50");
                        toolTip1.SetToolTip(checkBox905, "Saída 27 bloqueia 51");
                        toolTip1.SetToolTip(checkBox912, "Saída 27 bloqueia 32");
                        toolTip1.SetToolTip(checkBox919, "Saída 27 bloqueia 67");
                        toolTip1.SetToolTip(checkBox926, "Saída 27 bloqueia 27");
                        toolTip1.SetToolTip(checkBox933, "Saída 27 bloqueia 59");
                        toolTip1.SetToolTip(checkBox940, "Saída 27 bloqueia 81");
                        toolTip1.SetToolTip(checkBox947, "Saída 27 bloqueia 47");
                        toolTip1.SetToolTip(checkBox961, "Saída 27 bloqueia 37");
                        toolTip1.SetToolTip(checkBox968, "Saída 27 bloqueia 78");

                        toolTip1.SetToolTip(checkBox869, "Saída 59 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox876, "Saída 59 bloqueia gs");
                        toolTip1.SetToolTip(checkBox883, "Saída 59 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox890, "Saída 59 bloqueia 59N");
                        toolTip1.SetToolTip(checkBox897, "Saída 59 bloqueia 50");
                        toolTip1.SetToolTip(checkBox904, "Saída 59 bloqueia 51");
                        toolTip1.SetToolTip(checkBox911, "Saída 59 bloqueia 32");
                        toolTip1.SetToolTip(checkBox918, "Saída 59 bloqueia 67");
                        toolTip1.SetToolTip(checkBox925, "Saída 59 bloqueia 27");
                        toolTip1.SetToolTip(checkBox932, "Saída 59 bloqueia 59");
                        toolTip1.SetToolTip(checkBox939, "Saída 59 bloqueia 81");
                        toolTip1.SetToolTip(checkBox946, "Saída 59 bloqueia 47");
                        toolTip1.SetToolTip(checkBox960, "Saída 59 bloqueia 37");
                        toolTip1.SetToolTip(checkBox967, "Saída 59 bloqueia 78");

                        toolTip1.SetToolTip(checkBox868, "Saída 25 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox875, "Saída 25 bloqueia gs");
                        toolTip1.SetToolTip(checkBox882, "Saída 25 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox889, "Saída 25 bloqueia 59N");
                        toolTip1.SetToolTip(checkBox896, "Saída 25 bloqueia 50");
                        toolTip1.SetToolTip(checkBox903, "Saída 25 bloqueia 51");
                        toolTip1.SetToolTip(checkBox910, "Saída 25 bloqueia 32");
                        toolTip1.SetToolTip(checkBox917, "Saída 25 bloqueia 67");
                        toolTip1.SetToolTip(checkBox924, "Saída 25 bloqueia 27");
                        toolTip1.SetToolTip(checkBox931, "Saída 25 bloqueia 59");
                        toolTip1.SetToolTip(checkBox938, "Saída 25 bloqueia 81");
                        toolTip1.SetToolTip(checkBox945, "Saída 25 bloqueia 47");
                        toolTip1.SetToolTip(checkBox959, "Saída 25 bloqueia 37");
                        toolTip1.SetToolTip(checkBox966, "Saída 25 bloqueia 78");

                        // On this path the XB input rows get shorter tooltips than the 6100 path
                        // gives the same checkboxes. Only one of the two branches runs for a
                        // selection.
                        toolTip1.SetToolTip(checkBox378, "Entrada XB1 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox359, "Entrada XB2 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox340, "Entrada XB3 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox321, "Entrada XB4 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox302, "Entrada XB5 bloqueia 67N");
                        toolTip1.SetToolTip(checkBox283, "Entrada XB6 bloqueia 67N");

                        toolTip1.SetToolTip(checkBox380, "Entrada XB1 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox361, "Entrada XB2 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox342, "Entrada XB3 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox323, "Entrada XB4 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox304, "Entrada XB5 bloqueia neutro");
                        toolTip1.SetToolTip(checkBox285, "Entrada XB6 bloqueia neutro");

                        toolTip1.SetToolTip(checkBox374, "Entrada XB1 bloqueia 32");
                        toolTip1.SetToolTip(checkBox355, "Entrada XB2 bloqueia 32");
                        toolTip1.SetToolTip(checkBox336, "Entrada XB3 bloqueia 32");
                        toolTip1.SetToolTip(checkBox317, "Entrada XB4 bloqueia 32");
                        toolTip1.SetToolTip(checkBox298, "Entrada XB5 bloqueia 32");
                        toolTip1.SetToolTip(checkBox279, "Entrada XB6 bloqueia 32");

                        toolTip1.SetToolTip(checkBox373, "Entrada XB1 bloqueia 67");
                        toolTip1.SetToolTip(checkBox354, "Entrada XB2 bloqueia 67");
                        toolTip1.SetToolTip(checkBox335, "Entrada XB3 bloqueia 67");
                        toolTip1.SetToolTip(checkBox316, "Entrada XB4 bloqueia 67");
                        toolTip1.SetToolTip(checkBox297, "Entrada XB5 bloqueia 67");
                        toolTip1.SetToolTip(checkBox278, "Entrada XB6 bloqueia 67");

                        toolTip1.SetToolTip(checkBox376, "Entrada XB1 bloqueia 50");
                        toolTip1.SetToolTip(checkBox357, "Entrada XB2 bloqueia 50");
                        toolTip1.SetToolTip(checkBox338, "Entrada XB3 bloqueia 50");
                        toolTip1.SetToolTip(checkBox319, "Entrada XB4 bloqueia 50");
                        toolTip1.SetToolTip(checkBox300, "Entrada XB5 bloqueia 50");
                        toolTip1.SetToolTip(checkBox281, "Entrada XB6 bloqueia 50");

                        toolTip1.SetToolTip(checkBox375, "Entrada XB1 bloqueia 51");
                        toolTip1.SetToolTip(checkBox356, "Entrada XB2 bloqueia 51");
                        toolTip1.SetToolTip(checkBox337, "Entrada XB3 bloqueia 51");
                        toolTip1.SetToolTip(checkBox318, "Entrada XB4 bloqueia 51");
                        toolTip1.SetToolTip(checkBox299, "Entrada XB5 bloqueia 51");
                        toolTip1.SetToolTip(checkBox280, "Entrada XB6 bloqueia 51");

                        // Here the tooltips of checkBox1043 to 1039 and checkBox8 name 79V. The
                        // 6100 path names 46 for the same boxes.
                        toolTip1.SetToolTip(checkBox1043, "Entrada XB1 bloqueia 79V");
                        toolTip1.SetToolTip(checkBox1042, "Entrada XB2 bloqueia 79V");
                        toolTip1.SetToolTip(checkBox1041, "Entrada XB3 bloqueia 79V");
                        toolTip1.SetToolTip(checkBox1040, "Entrada XB4 bloqueia 79V");
                        toolTip1.SetToolTip(checkBox1039, "Entrada XB5 bloqueia 79V");
                        toolTip1.SetToolTip(checkBox8, "Entrada XB6 bloqueia 79V");
                        #endregion
                        #region TreeView 67P Filtro TREEVIEW para nova arruitetura [27-29] LOCALIZAÇÕES VAZIAS 
                        //7000 - BLOQUEIOS REGISTROS ACIONADOS SETTUP
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Fase(67_1/51_1)");
                        // The 6000 path removes Node_SET_1 children by key. RemoveByKey skips any
                        // key that is not present, so a node listed on both the 6100 and 6000
                        // paths, such as "Node_SET1_Bloqueio_relig_auto(79)", causes no error.
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Fase(67t1/51_1)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Fase(67_2/51_2)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Fase(67t2/51_2)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Direcional_Fase(67)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Bloqueio_relig_auto(79)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Neutro(67Nt1/51N_1)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Neutro(67Nt2/51N_2)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Direcional_Neutro(67N)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Neutro(67N_1/51N_1)");
                        treeView1.Nodes["Node_SET_1"].Nodes.RemoveByKey("Node_SET1_Neutro(67N_2/51N_2)");
                        #endregion
                        groupBox29.Location = new System.Drawing.Point(630, 4);
                    }
                    #endregion
                }
            }
            #endregion

            #region IDENTIFICAÇÃO TEXTBOX 6100-V7.4.1
            // These assignments run after all layout branches. The version suffix appended to
            // Produto_text depends on the product family; the 6000 selections get " V2.xx ou
            // V6.xx" here.
            if (SelecaoProduto == "6000-1")
            {
                maskedTextBox_Rele.Text = Produto_text_6000_1;
                Produto_text = Produto_text_6000_1 + " V2.xx ou V6.xx"; //POG que filtra no fonte a versão do Arquivo
            }
            if (SelecaoProduto == "6000-5")
            {
                maskedTextBox_Rele.Text = Produto_text_6000_5;
                Produto_text = Produto_text_6000_5 + " V2.xx ou V6.xx"; //POG que filtra no fonte a versão do Arquivo

            }
            // Both 6100 selections take their text from the Produto_text_6100_5 constant and get
            // the " V9.xx ou V11.xx" suffix.
            if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
            {
                maskedTextBox_Rele.Text = Produto_text_6100_5;
                Produto_text = Produto_text_6100_5 + " V9.xx ou V11.xx"; //POG que filtra no fonte a versão do Arquivo
            }

            //REDUÇÃO DE CÓDIGO COM POG
            //6000 -> IMAGEM
            if (SelecaoProduto == "6000-5")
            {
                // The 6000-5 selection is handled again here, after the assignment above, so its
                // text box and Produto_text end with these values. With ImagemTermica "IT" the box
                // shows the 6402_5 constant; otherwise it shows the 6000_5 one.
                if (ImagemTermica == "IT")
                {
                    maskedTextBox_Rele.Text = Produto_text_6402_5; //->Exibe 6402
                }
                else
                {
                    maskedTextBox_Rele.Text = Produto_text_6000_5; //->Exibe 6000
                }
                //6000 -> NOME DO PRODUTO
                if (NaoSensivel == "")
                {
                    // When NaoSensivel is empty, the suffix depends on ImagemTermica. Any other
                    // NaoSensivel value gives the " V1.xx" suffix whatever ImagemTermica holds.
                    if (ImagemTermica == "IT")
                        Produto_text = Produto_text_6402_5 + " V3.xx, V4.xx ou V5.xx"; //Filtra a versão dependendo do relé selecionado
                    else
                        Produto_text = Produto_text_6000_5 + " V9.xx e V11.xx"; //Filtra a versão dependendo do relé selecionado
                }
                else Produto_text = Produto_text_6000_5 + " V1.xx";
            }
            #endregion

            #region Verificando se existe arquivo de inicialização (método carregado após o form main)

            // path_ini was set by the product branches above, so this check has to come after
            // them. If the file exists, the term counts as accepted and termo_aceito runs now.
            // Otherwise the message asks for the term, and button4_Click must accept it first.
            if (File.Exists(path_ini) == true)
            {
                termo_aceito();
            }
            else textBox_mensagens.Text = "AGUARDANDO TERMO DE RESPONSABILIDADE";
            #endregion
            #region Verificando o diretorio correspondente ao modelo selecionado/exibindo TEXTBOX
            try
            {
                 // Both branches end in criar_fabrica_cfg; the else only creates the folder first.
                 // Directory.CreateDirectory also creates any missing parent folders. An
                 // IOException from either branch is caught and ignored, so the form still loads.
                 // Other exception types, such as UnauthorizedAccessException, are not caught
                 // here.
                 if (Directory.Exists(path) == true)
                {
                     criar_fabrica_cfg();
                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(path);

                    criar_fabrica_cfg();
                }

            }
            catch (IOException)
            {

            }
            #endregion

            #region Informações grupo SBWIN/RELIGADOR
            // The address is written again into both the text box and rele_address, so the two
            // start equal. Changing the default means changing both.
            maskedTextBox_endereco_comp.Text = "1";
            rele_address = 1;

            textBox7.Text = Copyright_text;
            // textBox8 joins Produto_text, " Versão " and Versao_text. The engineering build then
            // appends " (ENGENHARIA)" to that result.
            textBox8.Text = Produto_text + " Versão " + Versao_text;
            if (SelecaoVersao == "ENGENHARIA") textBox8.Text = textBox8.Text + " (ENGENHARIA)";
            textBox9.Text = "Programa de configuração e leitura do " + Produto_text;
            // The disclaimer places Produto_text in its second paragraph, so it has to be built
            // after Produto_text is final. Each "\n" starts a new line in the RichTextBox.
            richTextBox2.Text = "Software de demonstração de domínio público (cópia permitida).\n"
                + "Este software é fornecido gratuitamente através da Calvano Controles Eletrônicos Ltda. com a finalidade de permitir a programação e/ou leitura do relé " + Produto_text + ".\n"
                + "O software está disponibilizado na forma em que se encontra sem garantias de qualquer espécie, expressas ou implícitas.De forma alguma a Calvano Controles Eletrônicos Ltda. será responsável por qualquer reclamação ou danos que envolvam pessoas, equipamentos ou lucro cessante.\n"
                + "Qualquer aplicação deste software e/ou sua integridade é de inteira responsabilidade do usuário.";

            oscilo_text_default();
            #endregion

            #region Coloração de background botões grupos
            tabPage_memoria.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPage_termo.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPage_medicoes.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPage_set1.BackColor = System.Drawing.SystemColors.ControlLight;
            tabPage_config.BackColor = System.Drawing.SystemColors.ControlLight;
            #endregion i

            #region Inicialização portas COM
            //combo com todas as portas
            string[] portas = System.IO.Ports.SerialPort.GetPortNames();
            // GetPortNames returns the serial port names present on the machine, in no guaranteed
            // order. Each name is added to the combo as one item.
            Int32 numero_portas = portas.Length;

            for (UInt16 i = 0; i < numero_portas; i++)
                this.comboBox_seleciona_com.Items.AddRange(new object[] { portas[i] });

            // The last listed port is selected. With no ports, Length - 1 is -1, which a ComboBox
            // accepts as no selection. portname_string takes whatever the combo's Text is at that
            // moment.
            comboBox_seleciona_com.SelectedIndex = portas.Length - 1;
            portname_string = comboBox_seleciona_com.Text;
            #endregion i

            #region CONFIGURAÇÕES INICIAIS DE TRATAMENTO SE 80 OU 20 CAPTURAS POR CICLO

            // The oscillography list is rebuilt from ComboBox_seleciona_oscilo_80, and index 79 is
            // chosen, which needs at least 80 entries or the assignment throws. This replaces the
            // index 15 chosen earlier in the method.
            comboBox_seleciona_oscilo.Items.Clear();
            comboBox_seleciona_oscilo.Items.AddRange(ComboBox_seleciona_oscilo_80);
            comboBox_seleciona_oscilo.SelectedIndex = 79;

            #endregion
            #region ATRIBUIÇÃO INICIAL DE IMAGENS
            // These coil buttons all start with the blank square image, including the ones hidden
            // on some product paths.
            button_coil0.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil1.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil2.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil3.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil4.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil5.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil6.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil8.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil9.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil10.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil11.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil12.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil13.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil14.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil16.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil17.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil18.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil19.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil20.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil21.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil22.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil24.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil25.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil26.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil27.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil28.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil29.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil30.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil32.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil33.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil34.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil35.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil36.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil37.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_coil38.Image = global::SerialURP.Properties.Resources.quadrado_branco;

            // The rx and tx indicators get the blank circle and the status buttons below the blank
            // square, so these indicators start in a blank state.
            button_rx.Image = global::SerialURP.Properties.Resources.circulo_branco;
            button_tx.Image = global::SerialURP.Properties.Resources.circulo_branco;
            button22.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_religador_pronto.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button17.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button21.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button20.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button18.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button19.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button31.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button6.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button16.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button7.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button15.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button8.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button13.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button9.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button10.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button29.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button28.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button26.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button25.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button27.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button30.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button24.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button23.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_disjuntor_aberto_79.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_disjuntor_fechado_79.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_disjuntor_aberto_medições.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_disjuntor_fechado_medições.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_sincronizado.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_bandeirola_27_0.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_HLT.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_auto_check.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            button_falha_de_B_A.Image = global::SerialURP.Properties.Resources.quadrado_branco;
            #endregion
            #region CHAMA GRÁFICO DA OSCILOGRAFIA
            // 'Grafico':
            Array.Clear(oscilo_buffer, 0, 30720);
            // Array.Clear zeroes the first 30720 elements, which requires oscilo_buffer to hold at
            // least that many or it throws. grafico_oscilo then draws from the zeroed buffer with
            // 768, maior_corrente_float and maior_tensao_float.
            grafico_oscilo(oscilo_buffer, 768, maior_corrente_float, maior_tensao_float);
            #endregion

            #region automação ****** TEMPORARIO ****************
            // A non-empty ArquivoTeste triggers a load at the very end of startup.
            // ler_arquivo_config_teste_void runs first and carregar_config after it, and both run
            // after every other setup step in this method.
            if (ArquivoTeste != "")
            {
                ler_arquivo_config_teste_void();
                carregar_config();
            }

            #endregion

        }
        #endregion

        /// <summary>
        /// Termo de responsabilidade aceito: libera a leitura do relé e de arquivo e esconde os
        /// botões do termo.
        /// </summary>
        private void termo_aceito()
        {
            // Called at load when path_ini exists, and from button4_Click. Each call writes the
            // same fixed values, so calling it again leaves the same state.
            button_ler_config_icone.Enabled = true;
            button_ler_arquivo_config.Enabled = true;
            aceito = true;
            textBox_mensagens.Text = "Para iniciar uma programação, ler rele ou arquivo";
            textBox_mensagens.BackColor = System.Drawing.Color.Gold;

            // button4 and button5 are both hidden and disabled, so neither can be clicked once the
            // term is accepted.
            button4.Visible = false;
            button4.Enabled = false;
            button5.Visible = false;
            button5.Enabled = false;

            // Selecting tabPage_config brings the configuration tab to the front after acceptance.
            tabControl1.SelectedTab = tabPage_config;
        }

        // Aceitar o termo grava o arquivo de inicialização do modelo, e o próximo início não o pede.
        private void button4_Click(object sender, EventArgs e)
        {
            // File.Create makes an empty file at path_ini, or truncates an existing one, and
            // returns an open FileStream; disposing it at once releases the handle. The folder
            // must exist. In each product branch path_ini lies inside path, which the load step
            // creates.
            File.Create(path_ini).Dispose();
            // termo_aceito runs after the file is written. The next start then finds path_ini and
            // calls it during load.
            termo_aceito();
        }

        // Recusar o termo fecha o programa.
        private void button5_Click(object sender, EventArgs e)
        {
            // Closing this form raises its FormClosing and FormClosed events. No file is written,
            // so the term is asked again at the next start.
            Close();
        }
    }
}
