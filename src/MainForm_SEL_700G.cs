/*
 * Routes a selection in treeView1 to a page of tabControl1 and, for most nodes, highlights the
 * settings group on that page that belongs to the chosen node. The single handler,
 * treeView1_BeforeSelect, switches on the node's Name. Some cases only change the tab. The others
 * also repaint a fixed set of controls on the destination page so that one control (in a few cases
 * two or three) stands out. The colors are LightSkyBlue on Gray when radioButton_Tema_Escuro is
 * checked, and Orange on SystemColors.ControlLight when it is not. After the switch, every call
 * flips treeView1's visibility and rewrites the tooltip of button_x to match the new state.
 */
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;//para dashborder
using System.Linq;//querries

using System.Windows.Forms.DataVisualization.Charting;

using System.ComponentModel;//atualizar nivel de senha do evento
using System.Linq.Expressions;//Data Grid nivel de senha

using System.Threading;//Thread mod_rele
using System.Timers;

using System.Media;

using System.Globalization;//tilulo do SOE

using Microsoft.Win32; //URP

using static Microsoft.Win32.Registry;//URP

using System.Security;//URP

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        //treeview
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The switch compares the TreeNode's Name property, not its displayed Text. C# string
            // switches match exactly and case-sensitively, so a node reaches a case only if its
            // Name equals the label character for character, accents, underscores and brackets
            // included. A Name that matches no label, or a null Name, falls through without an
            // exception: no tab change and no recoloring, but the visibility toggle after the
            // switch still runs. The handler never sets e.Cancel, so the selection goes ahead once
            // it returns.
            string id = e.Node.Name;
            // The recoloring cases fall into four families by destination tab. tabPage_config has
            // 15 controls, tabPage_geral has 18 (Node_GERAL repaints 17 of them), tabPage_motor
            // has 5 and tabPage_set1 has 25. Within a family, every case writes the same list of
            // controls, so the colors on screen depend only on the most recently selected node.
            // They do not depend on the order of earlier selections. The remaining cases only set
            // SelectedTab.
            switch (id)
            {                

                // Tab-only case: it brings tabPage_horario forward and repaints nothing, so any
                // highlight left on other pages by earlier selections stays as it was.
                case "Node_Horario":
                    
                    tabControl1.SelectedTab = tabPage_horario;
                    
                    break;

                // Node_RELE opens tabPage_config, the same page the protection nodes use, but it
                // repaints nothing. Whatever highlight the last config node left there is still
                // visible. For example, selecting Node_Proteção_Tensão and then Node_RELE leaves
                // groupBox27 in Orange or LightSkyBlue.
                case "Node_RELE":

                    tabControl1.SelectedTab = tabPage_config;

                    break;

                // Tab-only case for tabPage_termo. No control colors change, so this branch does
                // not depend on radioButton_Tema_Escuro.
                case "Node_TERMO":

                    tabControl1.SelectedTab = tabPage_termo;

                    break;

                // This is the neutral reset for the config page. The tab is set once, before the
                // radio-button check, because it is the same in both branches. All 15 controls
                // then get the plain background of the current branch, with none highlighted.
                // Selecting this node is how the page is cleared after a protection node has
                // marked one of its boxes.
                case "Node_CONFIGURAÇÕES":

                    tabControl1.SelectedTab = tabPage_config;

                    // radioButton_Tema_Escuro is read only at the moment a node is selected.
                    // Changing it afterwards does not repaint these boxes until another node is
                    // selected, because nothing in this handler reacts to the radio button itself.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        // Gray is the unhighlighted background in this branch. The sibling config
                        // cases use LightSkyBlue against it to mark their box.
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;


                        // The named group boxes are painted in the same pass as the numbered ones.
                        // Leaving one out here would let a highlight set by its own node survive
                        // this reset.
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        // label566 is repainted alongside the group boxes so its background
                        // matches theirs. No case in this switch gives it a highlight color.
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        // SystemColors.ControlLight is the unhighlighted background when
                        // radioButton_Tema_Escuro is unchecked. The sibling config cases mark
                        // their box in Orange against it.
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;

                        // The same seven named controls are reset as in the other branch, so both
                        // branches leave the page with no highlight at all.
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }

                    break;

                // The label ends with a space, so the node's Name must carry the same trailing
                // space to land here. A Name without the space matches no case, and selecting that
                // node would only toggle the tree's visibility.
                case "Node_Proteção_Corrente ":

                    // From here on, each config case follows one pattern. It selects
                    // tabPage_config, paints all 15 controls with the branch's plain color, and
                    // gives exactly one of them the branch's highlight color. Here that control is
                    // groupBox26.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        // The tab is assigned inside each branch instead of before the if. Either
                        // way tabPage_config is selected regardless of radioButton_Tema_Escuro.
                        tabControl1.SelectedTab = tabPage_config;
                        // groupBox26 is the only control in this branch not set to Gray, so it is
                        // what marks the selected node. Worked case: with the radio button
                        // checked, selecting this node right after Node_Proteção_Tensão turns
                        // groupBox27 back to Gray on the next statement and groupBox26 to
                        // LightSkyBlue.
                        groupBox26.BackColor = Color.LightSkyBlue;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;

                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        // Orange/ControlLight counterpart of the branch above. The same 15
                        // controls are written, so switching radioButton_Tema_Escuro and
                        // reselecting the node changes only the palette, not which box is marked.
                        tabControl1.SelectedTab = tabPage_config;
                        // Orange marks groupBox26. Every other control in the config set is
                        // written with ControlLight below, clearing any earlier highlight.
                        groupBox26.BackColor = Color.Orange;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;

                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // This case has the same layout as the previous one with the highlight moved to
                // groupBox27. Because groupBox26 is reset to the plain color here, moving from
                // Node_Proteção_Corrente  to this node shifts the marking from one box to the
                // next.
                case "Node_Proteção_Tensão":

                    // The radio-button check decides only the palette. The tab and the highlighted
                    // control are the same in both branches.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        // groupBox27 gets the highlight in this branch. The 14 other config
                        // controls are written with Gray so only this one stands out.
                        groupBox27.BackColor = Color.LightSkyBlue;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;

                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config; 
                        groupBox26.BackColor = SystemColors.ControlLight;
                        // groupBox27 is the Orange box here. It must differ from the other 14
                        // ControlLight assignments to act as the marker.
                        groupBox27.BackColor = Color.Orange;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;

                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Proteção_Direcionais moves the marker to groupBox28. The tab and the other
                // 14 controls are handled exactly as in the neighbouring config cases.
                case "Node_Proteção_Direcionais":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        // LightSkyBlue on groupBox28 is the only non-Gray color written in this
                        // branch.
                        groupBox28.BackColor = Color.LightSkyBlue;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;


                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        // Orange on groupBox28 is the only non-ControlLight color written in this
                        // branch.
                        groupBox28.BackColor = Color.Orange;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;

                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // This label differs from "Node_Frequência(81)" further down. That case targets
                // tabPage_geral and groupBox29, while this one marks groupBox115 on
                // tabPage_config. The two node Names must stay distinct for each to reach its own
                // page.
                case "Node_Proteção_Frequência(81)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        // groupBox115 is highlighted. groupBox26 through groupBox38 above and the
                        // remaining controls are reset to Gray.
                        groupBox115.BackColor = Color.LightSkyBlue;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;

                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        // groupBox115 is the Orange marker. Its neighbours are written with
                        // ControlLight so a marker left by another config node disappears.
                        groupBox115.BackColor = Color.Orange;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;


                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Sequencia_Fase marks a named box, groupBox_sequencia_de_fase, rather than a
                // numbered one. The rest of the config set is reset as usual.
                case "Node_Sequencia_Fase":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;

                        // The highlight sits among the named controls. All eight numbered boxes
                        // above are Gray, so only this one stands out.
                        groupBox_sequencia_de_fase.BackColor = Color.LightSkyBlue;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        // Orange for groupBox_sequencia_de_fase. It is written in the same pass as
                        // the other 14 controls, so the order of assignments does not change the
                        // result.
                        groupBox_sequencia_de_fase.BackColor = Color.Orange;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_Detecção_de_2H" (with "de") lands on tabPage_config and marks groupBox31.
                // "Node_Detecção_2H" further down lands on tabPage_geral and marks groupBox118.
                // The single word in the Name decides the page.
                case "Node_Detecção_de_2H":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        // groupBox31 gets LightSkyBlue. It is the fourth numbered box in the
                        // config list, and everything else in the list is Gray.
                        groupBox31.BackColor = Color.LightSkyBlue;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;

                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        // groupBox31 gets Orange. All other config controls are ControlLight.
                        groupBox31.BackColor = Color.Orange;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;


                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // The underscore before "(25)" separates this case from "Node_Sincronismo(25)".
                // That one opens tabPage_geral and marks groupBox30, while this one marks
                // groupBox116 on tabPage_config.
                case "Node_Sincronismo_(25)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        // groupBox116 is the single LightSkyBlue control in this branch.
                        groupBox116.BackColor = Color.LightSkyBlue;
                        groupBox120.BackColor = Color.Gray;

                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        // groupBox116 is the single Orange control in this branch.
                        groupBox116.BackColor = Color.Orange;
                        groupBox120.BackColor = SystemColors.ControlLight;


                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_Salto_Vetorial(78)" opens tabPage_config and marks groupBox120.
                // "Node_78_(SaltoVetorial)" opens tabPage_geral and marks groupBox122, so the two
                // are separate entries despite the similar wording.
                case "Node_Salto_Vetorial(78)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        // groupBox120 is highlighted. In this case the named controls follow
                        // directly without a blank line; the spacing has no effect.
                        groupBox120.BackColor = Color.LightSkyBlue;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        // groupBox120 gets the Orange marker, and the remaining 14 config controls
                        // get ControlLight.
                        groupBox120.BackColor = Color.Orange;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Marks groupBox_hab_79V. The node "Node_Rearme_Automatico_(79V)" also mentions
                // 79V but marks groupBox171, so the two entries highlight different boxes on the
                // same page.
                case "Node_Religamento_Automático(79V)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        // groupBox_hab_79V is the only LightSkyBlue control. The controls around
                        // it in the named group stay Gray.
                        groupBox_hab_79V.BackColor = Color.LightSkyBlue;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        // groupBox_hab_79V is the only Orange control. Everything else is reset to
                        // ControlLight.
                        groupBox_hab_79V.BackColor = Color.Orange;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Medições_Display marks groupBox38 on the config page, with the usual reset
                // of the other 14 controls.
                case "Node_Medições_Display":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        // LightSkyBlue on groupBox38 is the marker. The numbered boxes before and
                        // after it are Gray.
                        groupBox38.BackColor = Color.LightSkyBlue;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        // Orange on groupBox38 is the marker. All other config controls are
                        // ControlLight.
                        groupBox38.BackColor = Color.Orange;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Bobina_Abertura marks groupBox_CHECK_BOBINA. Like every config case, it
                // writes all 15 controls so no earlier marker survives.
                case "Node_Bobina_Abertura":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        // groupBox_CHECK_BOBINA gets LightSkyBlue. groupBox_hab_79V just above is
                        // set back to Gray, which clears the marker from
                        // Node_Religamento_Automático(79V) if that was the previous node.
                        groupBox_CHECK_BOBINA.BackColor = Color.LightSkyBlue;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        // groupBox_CHECK_BOBINA gets Orange. Its neighbours are written with
                        // ControlLight.
                        groupBox_CHECK_BOBINA.BackColor = Color.Orange;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Marks groupBox_hab_79I. "Node_RA_(79)" on the geral page marks
                // groupBox_relig_79I instead, a different control on a different tab.
                case "Node_Religamento_Automático(79)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        // groupBox_hab_79I is the single LightSkyBlue control in this branch.
                        groupBox_hab_79I.BackColor = Color.LightSkyBlue;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        // groupBox_hab_79I is the single Orange control in this branch.
                        groupBox_hab_79I.BackColor = Color.Orange;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        groupBox171.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Check_Barra_Morta marks groupBox_check_barra_morta on the config page.
                case "Node_Check_Barra_Morta":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        // LightSkyBlue on groupBox_check_barra_morta. groupBox171 right after it
                        // is Gray, so only one box is marked.
                        groupBox_check_barra_morta.BackColor = Color.LightSkyBlue;
                        groupBox171.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        // In this branch groupBox171 is written before groupBox_check_barra_morta,
                        // unlike the other cases. Each control is assigned once, so the order does
                        // not change the outcome.
                        groupBox171.BackColor = SystemColors.ControlLight;

                        // groupBox_check_barra_morta gets Orange last. No later statement in this
                        // branch touches it.
                        groupBox_check_barra_morta.BackColor = Color.Orange;
                    }
                    break;

                // Node_Rearme_Automatico_(79V) marks groupBox171, the last control in the config
                // list.
                case "Node_Rearme_Automatico_(79V)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = Color.Gray;
                        groupBox27.BackColor = Color.Gray;
                        groupBox28.BackColor = Color.Gray;
                        groupBox31.BackColor = Color.Gray;
                        groupBox38.BackColor = Color.Gray;
                        groupBox115.BackColor = Color.Gray;
                        groupBox116.BackColor = Color.Gray;
                        groupBox120.BackColor = Color.Gray;
                        groupBox_sequencia_de_fase.BackColor = Color.Gray;
                        groupBox_hab_79V.BackColor = Color.Gray;
                        groupBox_CHECK_BOBINA.BackColor = Color.Gray;
                        groupBox_hab_79I.BackColor = Color.Gray;
                        label566.BackColor = Color.Gray;
                        groupBox_check_barra_morta.BackColor = Color.Gray;
                        // groupBox171 is LightSkyBlue. The other 14 controls, including
                        // groupBox_hab_79V, are Gray.
                        groupBox171.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_config;
                        groupBox26.BackColor = SystemColors.ControlLight;
                        groupBox27.BackColor = SystemColors.ControlLight;
                        groupBox28.BackColor = SystemColors.ControlLight;
                        groupBox31.BackColor = SystemColors.ControlLight;
                        groupBox38.BackColor = SystemColors.ControlLight;
                        groupBox115.BackColor = SystemColors.ControlLight;
                        groupBox116.BackColor = SystemColors.ControlLight;
                        groupBox120.BackColor = SystemColors.ControlLight;
                        groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79V.BackColor = SystemColors.ControlLight;
                        groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;
                        groupBox_hab_79I.BackColor = SystemColors.ControlLight;
                        label566.BackColor = SystemColors.ControlLight;
                        groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;
                        // groupBox171 is Orange. The other 14 controls are ControlLight.
                        groupBox171.BackColor = Color.Orange;
                    }
                    break;

                // Tab-only case for tabPage_config_e. No colors are written, so the radio button
                // does not matter here.
                case "Node_ENTRADAS":

                    tabControl1.SelectedTab = tabPage_config_e;

                    break;

                // Tab-only case for tabPage_config_s. Like the other tab-only cases, it still
                // leads to the visibility toggle after the switch.
                case "Node_SAÍDAS":

                    tabControl1.SelectedTab = tabPage_config_s;

                    break;

                // Neutral reset for tabPage_geral. The page is brought forward and the group boxes
                // listed here get the branch's plain color with none highlighted, in the same way
                // Node_CONFIGURAÇÕES clears the config page.
                case "Node_GERAL":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {                        
                        // This branch repaints the geral boxes in Gray. Unlike the config reset,
                        // the tab is assigned inside each branch.
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        // groupBox_relig_79I is reset with the numbered boxes. It is the control
                        // that Node_RA_(79) highlights.
                        groupBox_relig_79I.BackColor = Color.Gray;

                    }
                    else
                    {
                        // ControlLight counterpart of the reset above. The boxes listed are the
                        // same ones painted Gray in the other branch.
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;

                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;
                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;


                // From here on, the geral cases share one pattern. Each selects tabPage_geral and
                // writes 18 controls: groupBox14 through groupBox150, groupBox141 and
                // groupBox_relig_79I. Here the marked control is groupBox37.
                case "Node_Relação_Transfo_Medição":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        // groupBox37 is the LightSkyBlue marker. The remaining 17 geral controls
                        // are Gray.
                        groupBox37.BackColor = Color.LightSkyBlue;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        // groupBox141 is written in this case, so it is reset to Gray along with
                        // the rest.
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        // groupBox37 is the Orange marker. The other 17 controls get ControlLight.
                        groupBox37.BackColor = Color.Orange;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;
                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;


                // Node_Sincronismo(25), without the underscore, opens tabPage_geral and marks
                // groupBox30. The underscored variant targets the config page.
                case "Node_Sincronismo(25)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        // groupBox30 gets LightSkyBlue. Every other geral control is Gray.
                        groupBox30.BackColor = Color.LightSkyBlue;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        // groupBox30 gets Orange. Every other geral control is ControlLight.
                        groupBox30.BackColor = Color.Orange;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }

                    break;

                // Node_Retorno_Disco(51C) marks groupBox34 on the geral page.
                case "Node_Retorno_Disco(51C)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        // LightSkyBlue on groupBox34. groupBox30 before it is set to Gray, so
                        // coming from Node_Sincronismo(25) moves the marker instead of adding a
                        // second one.
                        groupBox34.BackColor = Color.LightSkyBlue;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        // Orange on groupBox34. The other 17 geral controls are ControlLight.
                        groupBox34.BackColor = Color.Orange;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }


                    break;

                // Node_Alimentação_Auxiliar marks groupBox39.
                case "Node_Alimentação_Auxiliar":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        // groupBox39 is the only non-Gray control in this branch.
                        groupBox39.BackColor = Color.LightSkyBlue;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        // groupBox39 is the only non-ControlLight control in this branch.
                        groupBox39.BackColor = Color.Orange;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Tempo_Check_Disjuntor marks groupBox35. From this case on, several dark
                // branches write groupBox150 before groupBox141; each is assigned once, so the
                // order has no effect.
                case "Node_Tempo_Check_Disjuntor":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        // groupBox35 gets LightSkyBlue. The other 17 controls are Gray.
                        groupBox35.BackColor = Color.LightSkyBlue;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        // groupBox35 gets Orange. The other 17 controls are ControlLight.
                        groupBox35.BackColor = Color.Orange;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_BA marks groupBox117 on the geral page.
                case "Node_BA":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        // groupBox117 is the LightSkyBlue marker.
                        groupBox117.BackColor = Color.LightSkyBlue;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        // groupBox117 is the Orange marker. groupBox118 right after it is
                        // ControlLight, so only one of the pair is marked.
                        groupBox117.BackColor = Color.Orange;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_Detecção_2H" (without "de") marks groupBox118 on tabPage_geral. It is
                // distinct from the config-page node that marks groupBox31.
                case "Node_Detecção_2H":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        // groupBox118 gets LightSkyBlue. groupBox117 above is set to Gray.
                        groupBox118.BackColor = Color.LightSkyBlue;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        // groupBox118 gets Orange. groupBox117 above is set to ControlLight.
                        groupBox118.BackColor = Color.Orange;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_78_(SaltoVetorial) marks groupBox122 on the geral page.
                case "Node_78_(SaltoVetorial)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        // groupBox122 is the LightSkyBlue marker. It is the first control after
                        // the blank separator in this list.
                        groupBox122.BackColor = Color.LightSkyBlue;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        // groupBox122 is the Orange marker.
                        groupBox122.BackColor = Color.Orange;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;


                // Node_Acumulador_I2t_(52) marks groupBox131.
                case "Node_Acumulador_I2t_(52)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        // groupBox131 gets LightSkyBlue. groupBox130 just above, the marker for
                        // Node_Set_Inicial, is set to Gray here.
                        groupBox131.BackColor = Color.LightSkyBlue;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        // groupBox131 gets Orange. groupBox130 is set to ControlLight.
                        groupBox131.BackColor = Color.Orange;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Set_Inicial marks groupBox130.
                case "Node_Set_Inicial":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        // groupBox130 is highlighted. groupBox131 is reset to Gray right after,
                        // clearing the Node_Acumulador_I2t_(52) marker if it was shown.
                        groupBox130.BackColor = Color.LightSkyBlue;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        // groupBox130 is the Orange box. All 17 others are ControlLight.
                        groupBox130.BackColor = Color.Orange;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Tempo_tecla marks groupBox136.
                case "Node_Tempo_tecla":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        // LightSkyBlue on groupBox136. The other 17 geral controls are Gray.
                        groupBox136.BackColor = Color.LightSkyBlue;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        // Orange on groupBox136. The other 17 geral controls are ControlLight.
                        groupBox136.BackColor = Color.Orange;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Origem_corrente_Neutro(IN) marks groupBox14, the first control in the geral
                // list.
                case "Node_Origem_corrente_Neutro(IN)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        // groupBox14 gets LightSkyBlue. All following geral controls in this
                        // branch get Gray.
                        groupBox14.BackColor = Color.LightSkyBlue;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        // groupBox14 gets Orange. All following geral controls in this branch get
                        // ControlLight.
                        groupBox14.BackColor = Color.Orange;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_HLT marks groupBox135.
                case "Node_HLT":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        // groupBox135 is the LightSkyBlue control. groupBox136 next to it is Gray.
                        groupBox135.BackColor = Color.LightSkyBlue;
                        groupBox136.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        // groupBox135 is the Orange control. groupBox136 next to it is
                        // ControlLight.
                        groupBox135.BackColor = Color.Orange;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_Defasar/Ajustar_Tensão_Fase" contains a slash, which is part of the Name
                // the switch compares. The case marks groupBox50 on the geral page.
                case "Node_Defasar/Ajustar_Tensão_Fase":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        // groupBox50 gets LightSkyBlue in this branch.
                        groupBox50.BackColor = Color.LightSkyBlue;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        // In this branch groupBox141 also gets LightSkyBlue, so two geral controls
                        // are highlighted at once when radioButton_Tema_Escuro is checked.
                        groupBox141.BackColor = Color.LightSkyBlue;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        // groupBox50 gets Orange. In this branch groupBox141 is set to
                        // ControlLight below.
                        groupBox50.BackColor = Color.Orange;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_Frequência(81)" opens tabPage_geral and marks groupBox29.
                // "Node_Proteção_Frequência(81)" opens tabPage_config and marks groupBox115.
                case "Node_Frequência(81)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        // groupBox29 is the LightSkyBlue marker. The other 17 geral controls are
                        // Gray.
                        groupBox29.BackColor = Color.LightSkyBlue;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        // groupBox29 is the Orange marker. The other 17 geral controls are
                        // ControlLight.
                        groupBox29.BackColor = Color.Orange;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_RA_(79) marks groupBox_relig_79I, the last control in the geral list.
                case "Node_RA_(79)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        groupBox150.BackColor = Color.Gray;
                        // groupBox_relig_79I gets LightSkyBlue after all the numbered boxes have
                        // been set to Gray.
                        groupBox_relig_79I.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        groupBox150.BackColor = SystemColors.ControlLight;
                        // groupBox_relig_79I gets Orange after all the numbered boxes have been
                        // set to ControlLight.
                        groupBox_relig_79I.BackColor = Color.Orange;
                    }
                    break;

                // Node_Sobretensão_Neutro_VAs marks groupBox150. Unlike its siblings, the label
                // has no blank line before the if, which does not affect matching.
                case "Node_Sobretensão_Neutro_VAs":
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = Color.Gray;
                        groupBox29.BackColor = Color.Gray;
                        groupBox30.BackColor = Color.Gray;
                        groupBox34.BackColor = Color.Gray;
                        groupBox35.BackColor = Color.Gray;
                        groupBox37.BackColor = Color.Gray;
                        groupBox39.BackColor = Color.Gray;
                        groupBox50.BackColor = Color.Gray;
                        groupBox117.BackColor = Color.Gray;
                        groupBox118.BackColor = Color.Gray;

                        groupBox122.BackColor = Color.Gray;
                        groupBox130.BackColor = Color.Gray;
                        groupBox131.BackColor = Color.Gray;
                        groupBox135.BackColor = Color.Gray;
                        groupBox136.BackColor = Color.Gray;
                        groupBox141.BackColor = Color.Gray;
                        // groupBox150 gets LightSkyBlue. groupBox141 just above is Gray.
                        groupBox150.BackColor = Color.LightSkyBlue;
                        groupBox_relig_79I.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_geral;
                        groupBox14.BackColor = SystemColors.ControlLight;
                        groupBox29.BackColor = SystemColors.ControlLight;
                        groupBox30.BackColor = SystemColors.ControlLight;
                        groupBox34.BackColor = SystemColors.ControlLight;
                        groupBox35.BackColor = SystemColors.ControlLight;
                        groupBox37.BackColor = SystemColors.ControlLight;
                        groupBox39.BackColor = SystemColors.ControlLight;
                        groupBox50.BackColor = SystemColors.ControlLight;
                        groupBox117.BackColor = SystemColors.ControlLight;
                        groupBox118.BackColor = SystemColors.ControlLight;

                        groupBox122.BackColor = SystemColors.ControlLight;
                        groupBox130.BackColor = SystemColors.ControlLight;
                        groupBox131.BackColor = SystemColors.ControlLight;
                        groupBox135.BackColor = SystemColors.ControlLight;
                        groupBox136.BackColor = SystemColors.ControlLight;
                        groupBox141.BackColor = SystemColors.ControlLight;
                        // groupBox150 gets Orange. groupBox141 just above is ControlLight.
                        groupBox150.BackColor = Color.Orange;
                        groupBox_relig_79I.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Neutral reset for tabPage_motor. Five controls get the branch's plain color:
                // groupBox33, groupBox151, groupBox152, groupBox154 and groupBox_motor_gerador.
                case "Node_MOTOR":

                    // The motor family writes the same five controls in every case, so the last
                    // motor node selected decides which one, if any, is marked.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        // Gray is written to all five motor controls with none highlighted, which
                        // clears any earlier motor marker.
                        groupBox33.BackColor = Color.Gray;
                        groupBox151.BackColor = Color.Gray;
                        groupBox152.BackColor = Color.Gray;
                        groupBox154.BackColor = Color.Gray;
                        groupBox_motor_gerador.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        // ControlLight counterpart: all five motor controls are reset, with none
                        // marked.
                        groupBox33.BackColor = SystemColors.ControlLight;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        groupBox152.BackColor = SystemColors.ControlLight;
                        groupBox154.BackColor = SystemColors.ControlLight;
                        groupBox_motor_gerador.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Child_Motor marks groupBox33 on tabPage_motor.
                case "Node_Child_Motor":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        // groupBox33 gets LightSkyBlue. The other four motor controls are Gray.
                        groupBox33.BackColor = Color.LightSkyBlue;
                        groupBox151.BackColor = Color.Gray;
                        groupBox152.BackColor = Color.Gray;
                        groupBox154.BackColor = Color.Gray;
                        groupBox_motor_gerador.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        // groupBox33 gets Orange. The other four motor controls are ControlLight.
                        groupBox33.BackColor = Color.Orange;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        groupBox152.BackColor = SystemColors.ControlLight;
                        groupBox154.BackColor = SystemColors.ControlLight;
                        groupBox_motor_gerador.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Imagem_Térmica marks groupBox_motor_gerador.
                case "Node_Imagem_Térmica":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = Color.Gray;
                        groupBox151.BackColor = Color.Gray;
                        groupBox152.BackColor = Color.Gray;
                        groupBox154.BackColor = Color.Gray;
                        // groupBox_motor_gerador is the LightSkyBlue control. groupBox33,
                        // groupBox151, groupBox152 and groupBox154 are Gray.
                        groupBox_motor_gerador.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = SystemColors.ControlLight;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        groupBox152.BackColor = SystemColors.ControlLight;
                        groupBox154.BackColor = SystemColors.ControlLight;
                        // groupBox_motor_gerador is the Orange control. The numbered motor boxes
                        // are ControlLight.
                        groupBox_motor_gerador.BackColor = Color.Orange;
                    }
                    break;

                // Node_Partida_Pronlongada (spelled as in the node Name) marks groupBox152.
                case "Node_Partida_Pronlongada":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = Color.Gray;
                        groupBox151.BackColor = Color.Gray;
                        // groupBox152 gets LightSkyBlue.
                        groupBox152.BackColor = Color.LightSkyBlue;
                        groupBox154.BackColor = Color.Gray;
                        groupBox_motor_gerador.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = SystemColors.ControlLight;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        // groupBox152 gets Orange.
                        groupBox152.BackColor = Color.Orange;
                        groupBox154.BackColor = SystemColors.ControlLight;
                        groupBox_motor_gerador.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Partidas_Sucessivas marks groupBox154.
                case "Node_Partidas_Sucessivas":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = Color.Gray;
                        groupBox151.BackColor = Color.Gray;
                        groupBox152.BackColor = Color.Gray;
                        // groupBox154 gets LightSkyBlue. groupBox152 is set back to Gray, clearing
                        // the Node_Partida_Pronlongada marker.
                        groupBox154.BackColor = Color.LightSkyBlue;
                        groupBox_motor_gerador.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = SystemColors.ControlLight;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        groupBox152.BackColor = SystemColors.ControlLight;
                        // groupBox154 gets Orange. groupBox152 is set back to ControlLight.
                        groupBox154.BackColor = Color.Orange;
                        groupBox_motor_gerador.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_Desequilíbrio_Corrente also marks groupBox154. Selecting it leaves the
                // motor page in the same state as selecting Node_Partidas_Sucessivas.
                case "Node_Desequilíbrio_Corrente":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = Color.Gray;
                        groupBox151.BackColor = Color.Gray;
                        groupBox152.BackColor = Color.Gray;
                        // groupBox154 gets LightSkyBlue, with the other four motor controls Gray.
                        groupBox154.BackColor = Color.LightSkyBlue;
                        groupBox_motor_gerador.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_motor;
                        groupBox33.BackColor = SystemColors.ControlLight;
                        groupBox151.BackColor = SystemColors.ControlLight;
                        groupBox152.BackColor = SystemColors.ControlLight;
                        // groupBox154 gets Orange, with the other four motor controls
                        // ControlLight.
                        groupBox154.BackColor = Color.Orange;
                        groupBox_motor_gerador.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // SET1

                case "Node_SET_1":

                    // Node_SET_1, the case under the SET1 comment, is the neutral reset for
                    // tabPage_set1. It paints the page's 25 controls in the branch's plain color
                    // with none highlighted. Every SET1 case writes this same 25-control list.
                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        // The SET1 list runs from groupBox1 to groupBox64, then from groupBox83 to
                        // groupBox167 after a blank line. Both blocks are written in each branch.
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        // The second block of SET1 boxes is reset here too. Without it, a marker
                        // on groupBox83 through groupBox167 would survive the reset.
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        // ControlLight counterpart of the SET1 reset. It leaves all 25 controls
                        // unmarked.
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }

                    break;


                // Marks groupBox43. "Node_SET1_Direc_Fase(67)" marks the same box, so both nodes
                // give the same result on screen.
                case "Node_SET1_Fase(67_1/51_1)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        // groupBox43 gets LightSkyBlue. All other 24 SET1 controls are Gray.
                        groupBox43.BackColor = Color.LightSkyBlue;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        // groupBox43 gets Orange. All other 24 SET1 controls are ControlLight.
                        groupBox43.BackColor = Color.Orange;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "t1" in this Name separates it from "Node_SET1_Fase(67_1/51_1)". This case marks
                // groupBox104 instead of groupBox43.
                case "Node_SET1_Fase(67t1/51_1)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        // groupBox104 gets LightSkyBlue. It sits in the second block of SET1
                        // boxes.
                        groupBox104.BackColor = Color.LightSkyBlue;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        // groupBox104 gets Orange.
                        groupBox104.BackColor = Color.Orange;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Fase(67t2/51_2) marks groupBox103.
                case "Node_SET1_Fase(67t2/51_2)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        // groupBox103 gets LightSkyBlue. groupBox104 right after it is Gray, so
                        // moving between the two "t" nodes swaps the marker.
                        groupBox103.BackColor = Color.LightSkyBlue;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        // groupBox103 gets Orange. groupBox104 is set to ControlLight.
                        groupBox103.BackColor = Color.Orange;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Marks groupBox1. "Node_SET1_Curva_Fase_(51)" marks the same box, so these two
                // nodes give the same result on screen.
                case "Node_SET1_Fase(67_2/51_2)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        // groupBox1 gets LightSkyBlue. Everything after it in the SET1 list is
                        // Gray.
                        groupBox1.BackColor = Color.LightSkyBlue;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        // groupBox1 gets Orange. Everything after it in the SET1 list is
                        // ControlLight.
                        groupBox1.BackColor = Color.Orange;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Subcorrente_Fase(37) marks groupBox83, the first box of the second
                // SET1 block.
                case "Node_SET1_Subcorrente_Fase(37)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        // groupBox83 is the LightSkyBlue marker.
                        groupBox83.BackColor = Color.LightSkyBlue;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        // groupBox83 is the Orange marker.
                        groupBox83.BackColor = Color.Orange;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direcional_Fase(67) marks groupBox2. "Node_SET1_Direc_Fase(67)" is a
                // different label that marks groupBox43.
                case "Node_SET1_Direcional_Fase(67)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        // groupBox2 gets LightSkyBlue. groupBox1 before it is Gray.
                        groupBox2.BackColor = Color.LightSkyBlue;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        // groupBox2 gets Orange. groupBox1 before it is ControlLight.
                        groupBox2.BackColor = Color.Orange;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Bloqueio_relig_auto(79) marks groupBox16.
                case "Node_SET1_Bloqueio_relig_auto(79)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        // groupBox16 is the single LightSkyBlue control among the 25.
                        groupBox16.BackColor = Color.LightSkyBlue;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        // groupBox16 is the single Orange control among the 25.
                        groupBox16.BackColor = Color.Orange;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Sequência_Negativa(51Q/46) marks groupBox5. The slash and brackets are
                // part of the Name that must match.
                case "Node_SET1_Sequência_Negativa(51Q/46)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        // groupBox5 gets LightSkyBlue.
                        groupBox5.BackColor = Color.LightSkyBlue;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        // groupBox5 gets Orange.
                        groupBox5.BackColor = Color.Orange;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Instantâneo_Seq_Neg(50Q/46) marks groupBox7. The trailing spaces after
                // the if condition on this case do not affect it.
                case "Node_SET1_Instantâneo_Seq_Neg(50Q/46)":

                    if (radioButton_Tema_Escuro.Checked == true)    
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        // groupBox7 gets LightSkyBlue. groupBox5 just above is Gray, so coming
                        // from the previous node moves the marker.
                        groupBox7.BackColor = Color.LightSkyBlue;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        // groupBox7 gets Orange. groupBox5 just above is ControlLight.
                        groupBox7.BackColor = Color.Orange;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Marks groupBox44. "Node_SET1_Direc_Neutro_(67N)" marks the same box, so both
                // nodes give the same result on screen.
                case "Node_SET1_Neutro(67N_1/51N_1)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        // groupBox44 gets LightSkyBlue.
                        groupBox44.BackColor = Color.LightSkyBlue;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        // groupBox44 gets Orange.
                        groupBox44.BackColor = Color.Orange;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "t1" in "67Nt1" separates this case from "Node_SET1_Neutro(67N_1/51N_1)". This
                // one marks groupBox159.
                case "Node_SET1_Neutro(67Nt1/51N_1)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        // groupBox159 gets LightSkyBlue. It sits in the second block, near the end
                        // of the list.
                        groupBox159.BackColor = Color.LightSkyBlue;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        // groupBox159 gets Orange.
                        groupBox159.BackColor = Color.Orange;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Neutro(67N_2/51N_2) marks groupBox4. "Node_SET1_Definido_Fase_(51)"
                // marks the same box.
                case "Node_SET1_Neutro(67N_2/51N_2)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        // groupBox4 gets LightSkyBlue.
                        groupBox4.BackColor = Color.LightSkyBlue;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        // groupBox4 gets Orange.
                        groupBox4.BackColor = Color.Orange;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // "Node_SET1_Neutro(67Nt2/51N_2)" marks groupBox160, separate from the "67N_2"
                // variant that marks groupBox4.
                case "Node_SET1_Neutro(67Nt2/51N_2)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        // groupBox160 gets LightSkyBlue. groupBox159 before it is Gray.
                        groupBox160.BackColor = Color.LightSkyBlue;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        // groupBox160 gets Orange. groupBox159 before it is ControlLight.
                        groupBox160.BackColor = Color.Orange;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direcional_Neutro(67N) marks groupBox3. "Node_SET1_Direc_Neutro_(67N)"
                // marks groupBox44 instead.
                case "Node_SET1_Direcional_Neutro(67N)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        // groupBox3 gets LightSkyBlue.
                        groupBox3.BackColor = Color.LightSkyBlue;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;
                        
                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        // groupBox3 gets Orange.
                        groupBox3.BackColor = Color.Orange;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;
                        
                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Restrição_Tensão(50v/51v/67v) marks groupBox45. The Name contains two
                // slashes, all of which must match.
                case "Node_SET1_Restrição_Tensão(50v/51v/67v)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        // groupBox45 gets LightSkyBlue.
                        groupBox45.BackColor = Color.LightSkyBlue;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        // groupBox45 gets Orange.
                        groupBox45.BackColor = Color.Orange;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Instantâneo_Definido_GS(50/51GS) marks groupBox12.
                case "Node_SET1_Instantâneo_Definido_GS(50/51GS)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        // groupBox12 gets LightSkyBlue. groupBox11 before it is Gray.
                        groupBox12.BackColor = Color.LightSkyBlue;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        // groupBox12 gets Orange. groupBox11 before it is ControlLight.
                        groupBox12.BackColor = Color.Orange;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direcional_Potência_Ativa(32_1) marks groupBox15. The "(32_2)" variant
                // marks groupBox146.
                case "Node_SET1_Direcional_Potência_Ativa(32_1)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        // groupBox15 gets LightSkyBlue.
                        groupBox15.BackColor = Color.LightSkyBlue;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        // groupBox15 gets Orange.
                        groupBox15.BackColor = Color.Orange;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direcional_Potência_Ativa(32_2) marks groupBox146, in the second SET1
                // block.
                case "Node_SET1_Direcional_Potência_Ativa(32_2)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        // groupBox146 gets LightSkyBlue. groupBox15 is Gray, so switching between
                        // the 32_1 and 32_2 nodes moves the single marker.
                        groupBox146.BackColor = Color.LightSkyBlue;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        // groupBox146 gets Orange.
                        groupBox146.BackColor = Color.Orange;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Potência_Ativa marks groupBox64, the last box of the first SET1 block.
                case "Node_SET1_Potência_Ativa":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        // groupBox64 gets LightSkyBlue.
                        groupBox64.BackColor = Color.LightSkyBlue;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        // groupBox64 gets Orange.
                        groupBox64.BackColor = Color.Orange;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Definido_Sobretensão(59) is one of the SET1 cases that mark two
                // controls at once: groupBox9 and groupBox17.
                case "Node_SET1_Definido_Sobretensão(59)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        // groupBox9 is the first of two LightSkyBlue controls in this branch.
                        groupBox9.BackColor = Color.LightSkyBlue;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        // groupBox17 is the second LightSkyBlue control. The remaining 23 are
                        // Gray.
                        groupBox17.BackColor = Color.LightSkyBlue;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        // groupBox9 gets Orange, first of the pair.
                        groupBox9.BackColor = Color.Orange;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        // groupBox17 gets Orange, second of the pair. The other 23 controls are
                        // ControlLight.
                        groupBox17.BackColor = Color.Orange;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Definido_Sobretensão_Neutro(59N/64G) marks groupBox11 only. Unlike the
                // "(59)" case, it leaves groupBox9 and groupBox17 in the plain color.
                case "Node_SET1_Definido_Sobretensão_Neutro(59N/64G)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        // groupBox11 gets LightSkyBlue.
                        groupBox11.BackColor = Color.LightSkyBlue;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        // groupBox11 gets Orange.
                        groupBox11.BackColor = Color.Orange;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Definido_Subtensão(27) marks three controls at once: groupBox10,
                // groupBox18 and groupBox167. This is the largest highlight among the SET1 cases.
                case "Node_SET1_Definido_Subtensão(27)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        // groupBox10 is the first of three LightSkyBlue controls here.
                        groupBox10.BackColor = Color.LightSkyBlue;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        // groupBox18 is the second LightSkyBlue control.
                        groupBox18.BackColor = Color.LightSkyBlue;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        // groupBox167 is the third LightSkyBlue control. With groupBox10 and
                        // groupBox18, the other 22 SET1 controls are Gray.
                        groupBox167.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        // groupBox10 gets Orange, first of three.
                        groupBox10.BackColor = Color.Orange;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        // groupBox18 gets Orange, second of three.
                        groupBox18.BackColor = Color.Orange;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        // groupBox167 gets Orange, last of three. The other 22 controls are
                        // ControlLight.
                        groupBox167.BackColor = Color.Orange;
                    }
                    break;

                // Node_SET1_Curva_Fase_(51) marks groupBox1, giving the same page state as
                // "Node_SET1_Fase(67_2/51_2)".
                case "Node_SET1_Curva_Fase_(51)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        // groupBox1 gets LightSkyBlue.
                        groupBox1.BackColor = Color.LightSkyBlue;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        // groupBox1 gets Orange.
                        groupBox1.BackColor = Color.Orange;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Definido_Fase_(51) marks groupBox4, giving the same page state as
                // "Node_SET1_Neutro(67N_2/51N_2)".
                case "Node_SET1_Definido_Fase_(51)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        // groupBox4 gets LightSkyBlue.
                        groupBox4.BackColor = Color.LightSkyBlue;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        // groupBox4 gets Orange.
                        groupBox4.BackColor = Color.Orange;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direc_Fase(67) marks groupBox43, giving the same page state as
                // "Node_SET1_Fase(67_1/51_1)".
                case "Node_SET1_Direc_Fase(67)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        // groupBox43 gets LightSkyBlue.
                        groupBox43.BackColor = Color.LightSkyBlue;
                        groupBox44.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        // groupBox43 gets Orange.
                        groupBox43.BackColor = Color.Orange;
                        groupBox44.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Node_SET1_Direc_Neutro_(67N) marks groupBox44, giving the same page state as
                // "Node_SET1_Neutro(67N_1/51N_1)".
                case "Node_SET1_Direc_Neutro_(67N)":

                    if (radioButton_Tema_Escuro.Checked == true)
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox7.BackColor = Color.Gray;
                        groupBox9.BackColor = Color.Gray;
                        groupBox10.BackColor = Color.Gray;
                        groupBox11.BackColor = Color.Gray;
                        groupBox12.BackColor = Color.Gray;
                        groupBox15.BackColor = Color.Gray;
                        groupBox16.BackColor = Color.Gray;
                        groupBox17.BackColor = Color.Gray;
                        groupBox18.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        // groupBox44 gets LightSkyBlue.
                        groupBox44.BackColor = Color.LightSkyBlue;
                        groupBox45.BackColor = Color.Gray;
                        groupBox64.BackColor = Color.Gray;

                        groupBox83.BackColor = Color.Gray;
                        groupBox103.BackColor = Color.Gray;
                        groupBox104.BackColor = Color.Gray;
                        groupBox146.BackColor = Color.Gray;
                        groupBox159.BackColor = Color.Gray;
                        groupBox160.BackColor = Color.Gray;
                        groupBox167.BackColor = Color.Gray;
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabPage_set1;
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox7.BackColor = SystemColors.ControlLight;
                        groupBox9.BackColor = SystemColors.ControlLight;
                        groupBox10.BackColor = SystemColors.ControlLight;
                        groupBox11.BackColor = SystemColors.ControlLight;
                        groupBox12.BackColor = SystemColors.ControlLight;
                        groupBox15.BackColor = SystemColors.ControlLight;
                        groupBox16.BackColor = SystemColors.ControlLight;
                        groupBox17.BackColor = SystemColors.ControlLight;
                        groupBox18.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        // groupBox44 gets Orange.
                        groupBox44.BackColor = Color.Orange;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox64.BackColor = SystemColors.ControlLight;

                        groupBox83.BackColor = SystemColors.ControlLight;
                        groupBox103.BackColor = SystemColors.ControlLight;
                        groupBox104.BackColor = SystemColors.ControlLight;
                        groupBox146.BackColor = SystemColors.ControlLight;
                        groupBox159.BackColor = SystemColors.ControlLight;
                        groupBox160.BackColor = SystemColors.ControlLight;
                        groupBox167.BackColor = SystemColors.ControlLight;
                    }
                    break;

                // Tab-only case for tabPage_medicoes. It writes no colors.
                case "Node_MEDICOES":

                    tabControl1.SelectedTab = tabPage_medicoes;

                    break;

                // Tab-only case for tabPage_memoria.
                case "Node_MEMÓRIA":

                    tabControl1.SelectedTab = tabPage_memoria;

                    break;

                // Tab-only case for tabPage_religador.
                case "Node_RELIGADOR":

                    tabControl1.SelectedTab = tabPage_religador;

                    break;

                // Tab-only case for tabPage_comunicacao.
                case "Node_COMUNICAÇÃO":

                    tabControl1.SelectedTab = tabPage_comunicacao;

                    break;

                // Tab-only case for tabPage_DNP. It is the last case; any Name not listed above
                // skips straight to the toggle below.
                case "Node_DNP":

                    tabControl1.SelectedTab = tabPage_DNP;

                    break;
            }           

            // This toggle runs after the switch on every call, whether a case matched or not. It
            // flips the current state rather than forcing one: a visible tree is hidden, and a
            // selection raised while the tree is hidden makes it visible again.
            if (treeView1.Visible == true)
            {
                // Hiding the tree right after a selection gives the selected page the room the
                // tree used.
                treeView1.Visible = false;
                // The tooltip on button_x is rewritten together with each visibility change so its
                // text describes the action available in the new state.
                toolTip1.SetToolTip(button_x, "Acessar ramificação lateral");
            }
            else
            {
                // Reached when the tree was hidden at the time of the selection. The tree is shown
                // again and the tooltip below changes to match.
                treeView1.Visible = true;
                // This text is the counterpart of the one set in the other branch. Each assignment
                // replaces the previous tooltip for button_x, so only one text is active at a
                // time.
                toolTip1.SetToolTip(button_x, "Minimizar ramificação lateral");
            }
        }
    }
}
