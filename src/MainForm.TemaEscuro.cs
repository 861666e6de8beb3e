/*
 * Applies a dark color scheme to the main form in the radioButton_Tema_Escura_CheckedChanged
 * handler by assigning colors to a long, fixed list of its controls. Three tiers are used: opaque
 * dark gray (64, 64, 64) for the form and a few icon buttons, Color.Gray (128, 128, 128) for
 * panels, group boxes, text boxes and many labels, and Color.White (255, 255, 255) for text, with
 * black text on several buttons. The handler only assigns BackColor, ForeColor and
 * FlatAppearance.BorderColor, and it stores no flag for the active theme, so the controls' colors
 * are the only record that it ran.
 */
namespace Microsoft.Samples.SerialTest
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Security.Cryptography;
    using System.Security.Policy;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using static Microsoft.Samples.SerialTest.Serial_modbus;

    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Cor Tela
        //Esta região aborda todos os métodos relacionados a troca de cores de tela do Software.

        private void radioButton_Tema_Escura_CheckedChanged(object sender, EventArgs e)
        {
            //Nas configurações básicas, nas seleções com fundo cinza claro, foi mudado a letra para preto
            //Nas demais foi mudado para branco.

            radioButton_Tema_Claro.ForeColor = Color.White;
            // Both theme radio buttons get white text whichever one is checked, because the body
            // never reads sender or Checked; every change of the checked state, including the
            // button becoming unchecked, runs the same assignments. Every control field touched
            // from here on must already hold a created control, since a null field throws a
            // NullReferenceException and leaves the remaining colors unset.
            radioButton_Tema_Escuro.ForeColor = Color.White;

            // Color.FromArgb with three arguments builds an opaque color (alpha 255), here 64 on
            // each channel, the darkest tier of the scheme. The opacity matters: Control.BackColor
            // rejects a color with alpha below 255 on controls that do not support transparent
            // backgrounds. BackColor is an ambient property in Windows Forms, so any child without
            // its own BackColor shows this shade; the controls below are given Gray explicitly to
            // stand out from it.
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // The tree view gets the middle tier, Gray, with white text; tree nodes that have no
            // ForeColor of their own draw with the tree view's ForeColor, so this one assignment
            // recolors all such node text.
            treeView1.BackColor = System.Drawing.Color.Gray;
            treeView1.ForeColor = System.Drawing.Color.White;

            // Each of these four buttons gets the same dark shade for its face and its flat
            // border, so the border blends into the face. FlatAppearance.BorderColor only takes
            // effect when the button's FlatStyle is Flat; on other styles the second assignment of
            // each pair changes nothing visible.
            button_gravar_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_gravar_config_icone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_ler_config_icone.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_ler_config_icone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // The file buttons repeat the face-and-border pairing with the form's own (64, 64,
            // 64), so where they sit directly on the form their face shows no edge against it.
            button_gravar_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_gravar_arquivo_config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_ler_arquivo_config.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            button_ler_arquivo_config.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);

            // A PictureBox paints its BackColor behind its image, so transparent areas of whatever
            // image it holds show this dark shade.
            this.pictureBox_Comunicacao.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // Only ForeColor changes for these labels; their background is whatever they already
            // had or inherit from their parent, which for a label placed directly on the form is
            // now (64, 64, 64).
            this.label_Ler_Rele.ForeColor = System.Drawing.Color.White;
            this.label_Gravar_Rele.ForeColor = System.Drawing.Color.White;
            this.label_Ler_Arquivo.ForeColor = System.Drawing.Color.White;
            this.label_Gravar_Arquivo.ForeColor = System.Drawing.Color.White;
            this.label1541.ForeColor = System.Drawing.Color.White;
            // labelReconectando and label_reconectando are two separate fields, each set on its
            // own; changing one never affects the other.
            this.labelReconectando.ForeColor = System.Drawing.Color.White;
            this.label_reconectando.ForeColor = System.Drawing.Color.White;
            this.label_tentativas_tela.ForeColor = System.Drawing.Color.White;
            this.label_tentativas.ForeColor = System.Drawing.Color.White;


            //Guia Inicio

            //Labels cor da Fonte Branca

            this.label791.ForeColor = System.Drawing.Color.White;
            // These labels get white text only, with no BackColor assigned here, so their contrast
            // depends on the container they sit in; inside one of the Gray containers set below
            // the pairing is 255 text on 128 background.
            this.label823.ForeColor = System.Drawing.Color.White;
            this.label831.ForeColor = System.Drawing.Color.White;
            this.label822.ForeColor = System.Drawing.Color.White;
            this.label827.ForeColor = System.Drawing.Color.White;
            this.label830.ForeColor = System.Drawing.Color.White;
            this.label829.ForeColor = System.Drawing.Color.White;
            this.label162.ForeColor = System.Drawing.Color.White;
            this.label150.ForeColor = System.Drawing.Color.White;
            this.label616.ForeColor = System.Drawing.Color.White;

            //***************************

            //PANEL panel3

            this.panel3.BackColor = System.Drawing.Color.Gray;

            //***************************

            //TEXTBOXS
            this.textBox10.BackColor = System.Drawing.Color.Gray;
            // Text boxes do not take their background from their parent: a TextBoxBase with no
            // BackColor of its own reports SystemColors.Window, or SystemColors.Control when
            // read-only. Both colors therefore have to be set on each box for it to turn gray with
            // white text.
            this.textBox10.ForeColor = System.Drawing.Color.White;

            this.textBox9.BackColor = System.Drawing.Color.Gray;
            this.textBox9.ForeColor = System.Drawing.Color.White;

            this.textBox8.BackColor = System.Drawing.Color.Gray;
            this.textBox8.ForeColor = System.Drawing.Color.White;

            this.textBox7.BackColor = System.Drawing.Color.Gray;
            this.textBox7.ForeColor = System.Drawing.Color.White;

            // textBox1 gets only the gray background; its ForeColor is not touched here, so its
            // text keeps its existing color.
            this.textBox1.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PANEL panel18
            this.panel18.BackColor = Color.Gray;
            //***************************

            //PAINEL groupBox26
            this.groupBox26.ForeColor = System.Drawing.Color.White;
            // groupBox171 is handled inside the groupBox26 block and only its text color is set;
            // its background stays as it was or as inherited from its parent.
            this.groupBox171.ForeColor = System.Drawing.Color.White;

            // ForeColor and BackColor are independent properties, so their order within a block
            // gives the same result. A group box's ForeColor colors its caption and any child
            // controls that have no ForeColor of their own.
            this.groupBox26.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox27

            this.groupBox27.ForeColor = System.Drawing.Color.White;
            // Each group box from here down gets the same pair, white text over a Gray fill,
            // matching the tree view and text boxes above.
            this.groupBox27.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox28

            this.groupBox28.ForeColor = System.Drawing.Color.White;
            // Color.Gray in System.Drawing is (128, 128, 128), darker than Color.DarkGray (169,
            // 169, 169); switching to DarkGray would make these fills lighter, not darker.
            this.groupBox28.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox31

            this.groupBox31.ForeColor = System.Drawing.Color.White;
            // With white text on this Gray fill each channel differs by 255 − 128 = 127, against
            // 255 − 64 = 191 for white text on the form's own dark shade.
            this.groupBox31.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox38

            this.groupBox38.ForeColor = System.Drawing.Color.White;

            // Setting a group box's BackColor also reaches child controls that do not set their
            // own BackColor, so one assignment here can recolor every such input inside the box at
            // once.
            this.groupBox38.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox71

            this.groupBox71.ForeColor = System.Drawing.Color.White;

            // Only the two color properties are touched; Text, Enabled and Visible of each group
            // box stay as they were, so the handler can run while values are on screen without
            // altering them.
            this.groupBox71.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox114

            this.groupBox114.ForeColor = System.Drawing.Color.White;
            this.groupBox114.BackColor = System.Drawing.Color.Gray;
            //***************************


            //PAINEL groupBox115

            this.groupBox115.ForeColor = System.Drawing.Color.White;
            this.groupBox115.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox116

            this.groupBox116.ForeColor = System.Drawing.Color.White;
            this.groupBox116.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox120

            this.groupBox120.ForeColor = System.Drawing.Color.White;

            // The handler only performs assignments of fixed values, so running it twice in a row
            // leaves every control in the same state as running it once.
            this.groupBox120.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox124

            this.groupBox124.ForeColor = System.Drawing.Color.White;

            this.groupBox124.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox_sequencia_de_fase

            this.groupBox_sequencia_de_fase.ForeColor = System.Drawing.Color.White;
            // Group boxes referenced by descriptive field names get the same white-on-Gray
            // treatment as the numbered ones; the handler draws no distinction between them.
            this.groupBox_sequencia_de_fase.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox_hab_79V

            this.groupBox_hab_79V.ForeColor = System.Drawing.Color.White;
            this.groupBox_hab_79V.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox_hab_79I

            this.groupBox_hab_79I.ForeColor = System.Drawing.Color.White;
            // These assignments run on the thread that raised CheckedChanged, the UI thread, which
            // is where Windows Forms controls expect their properties to be changed.
            this.groupBox_hab_79I.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox_CHECK_BOBINA

            this.groupBox_CHECK_BOBINA.ForeColor = System.Drawing.Color.White;

            this.groupBox_CHECK_BOBINA.BackColor = System.Drawing.Color.Gray;
            //***************************

            //PAINEL groupBox_check_barra_morta

            this.groupBox_check_barra_morta.ForeColor = System.Drawing.Color.White;

            this.groupBox_check_barra_morta.BackColor = System.Drawing.Color.Gray;
            //***************************

            //label
            this.label566.ForeColor = System.Drawing.Color.White;
            // label566 gets its own Gray BackColor; a label with an explicit BackColor no longer
            // follows its parent, so it stays Gray even if its container has another shade.
            this.label566.BackColor = System.Drawing.Color.Gray;
            // ***************************

            //BOTÃO
            button_enviar_senha.ForeColor = System.Drawing.Color.Black;
            // These buttons get black text and no BackColor here, so they keep their current face
            // color, which is what the black text is set against.
            button_gravar_tag.ForeColor = System.Drawing.Color.Black;
            // label1539 turns white while the buttons just before it turn black; colors are chosen
            // per control, not per block.
            label1539.ForeColor = System.Drawing.Color.White;


            // panel34 gets only a background; a Panel shows no text itself, so its ForeColor would
            // only matter to children, and it is left unchanged.
            panel34.BackColor = System.Drawing.Color.Gray;
            label193.ForeColor = System.Drawing.Color.White;

            // ***************************

            // groupBox134

            groupBox134.BackColor = System.Drawing.Color.Gray;
            // groupBox134 and the labels following it each get both colors explicitly, so the
            // labels stay Gray with white text regardless of which container holds them.
            groupBox134.ForeColor = System.Drawing.Color.White;
            // label717
            label717.BackColor = System.Drawing.Color.Gray;
            // Every label pair from here through label_E_BLQ_60 is self-contained, so bringing
            // another label into the dark scheme means adding one more BackColor and ForeColor
            // pair like these.
            label717.ForeColor = System.Drawing.Color.White;
            // label285
            label285.BackColor = System.Drawing.Color.Gray;
            label285.ForeColor = System.Drawing.Color.White;
            // label600
            label600.BackColor = System.Drawing.Color.Gray;
            label600.ForeColor = System.Drawing.Color.White;
            // label286
            label286.BackColor = System.Drawing.Color.Gray;
            label286.ForeColor = System.Drawing.Color.White;
            // label625
            label625.BackColor = System.Drawing.Color.Gray;
            label625.ForeColor = System.Drawing.Color.White;
            // label747
            label747.BackColor = System.Drawing.Color.Gray;
            label747.ForeColor = System.Drawing.Color.White;
            // label748
            label748.BackColor = System.Drawing.Color.Gray;
            label748.ForeColor = System.Drawing.Color.White;
            // label749
            label749.BackColor = System.Drawing.Color.Gray;
            label749.ForeColor = System.Drawing.Color.White;
            // label750
            label750.BackColor = System.Drawing.Color.Gray;
            label750.ForeColor = System.Drawing.Color.White;
            // label751
            label751.BackColor = System.Drawing.Color.Gray;
            label751.ForeColor = System.Drawing.Color.White;
            // label584
            label584.BackColor = System.Drawing.Color.Gray;
            label584.ForeColor = System.Drawing.Color.White;
            // label632
            label632.BackColor = System.Drawing.Color.Gray;
            label632.ForeColor = System.Drawing.Color.White;
            // label708
            label708.BackColor = System.Drawing.Color.Gray;
            // Controls not named anywhere in this handler keep whatever colors they had before it
            // ran; only the listed fields change.
            label708.ForeColor = System.Drawing.Color.White;
            // label620
            label620.BackColor = System.Drawing.Color.Gray;
            label620.ForeColor = System.Drawing.Color.White;
            // label550
            label550.BackColor = System.Drawing.Color.Gray;
            label550.ForeColor = System.Drawing.Color.White;
            // label640
            label640.BackColor = System.Drawing.Color.Gray;
            label640.ForeColor = System.Drawing.Color.White;
            // label639
            label639.BackColor = System.Drawing.Color.Gray;
            label639.ForeColor = System.Drawing.Color.White;
            // label635
            label635.BackColor = System.Drawing.Color.Gray;
            label635.ForeColor = System.Drawing.Color.White;
            // label637
            label637.BackColor = System.Drawing.Color.Gray;
            label637.ForeColor = System.Drawing.Color.White;
            // label638
            label638.BackColor = System.Drawing.Color.Gray;
            label638.ForeColor = System.Drawing.Color.White;
            // label631
            label631.BackColor = System.Drawing.Color.Gray;
            label631.ForeColor = System.Drawing.Color.White;
            // label628
            label628.BackColor = System.Drawing.Color.Gray;
            label628.ForeColor = System.Drawing.Color.White;
            // label627
            label627.BackColor = System.Drawing.Color.Gray;
            label627.ForeColor = System.Drawing.Color.White;
            // label630
            label630.BackColor = System.Drawing.Color.Gray;
            label630.ForeColor = System.Drawing.Color.White;
            // label629
            label629.BackColor = System.Drawing.Color.Gray;
            label629.ForeColor = System.Drawing.Color.White;
            // label626
            label626.BackColor = System.Drawing.Color.Gray;
            label626.ForeColor = System.Drawing.Color.White;
            // label624
            label624.BackColor = System.Drawing.Color.Gray;
            label624.ForeColor = System.Drawing.Color.White;
            // label623
            label623.BackColor = System.Drawing.Color.Gray;
            label623.ForeColor = System.Drawing.Color.White;
            // label622
            label622.BackColor = System.Drawing.Color.Gray;
            label622.ForeColor = System.Drawing.Color.White;
            // label707
            label707.BackColor = System.Drawing.Color.Gray;
            label707.ForeColor = System.Drawing.Color.White;
            // label713
            label713.BackColor = System.Drawing.Color.Gray;
            label713.ForeColor = System.Drawing.Color.White;
            // label712
            label712.BackColor = System.Drawing.Color.Gray;
            label712.ForeColor = System.Drawing.Color.White;
            // label711
            label711.BackColor = System.Drawing.Color.Gray;
            label711.ForeColor = System.Drawing.Color.White;
            // label710
            label710.BackColor = System.Drawing.Color.Gray;
            label710.ForeColor = System.Drawing.Color.White;
            // label709
            label709.BackColor = System.Drawing.Color.Gray;
            label709.ForeColor = System.Drawing.Color.White;
            // label218
            label218.BackColor = System.Drawing.Color.Gray;
            label218.ForeColor = System.Drawing.Color.White;
            // label716
            label716.BackColor = System.Drawing.Color.Gray;
            label716.ForeColor = System.Drawing.Color.White;
            // label634
            label634.BackColor = System.Drawing.Color.Gray;
            label634.ForeColor = System.Drawing.Color.White;
            // label633
            label633.BackColor = System.Drawing.Color.Gray;
            label633.ForeColor = System.Drawing.Color.White;
            // label845
            label845.BackColor = System.Drawing.Color.Gray;
            // System.Drawing.Color is a value type, so each assignment stores its own copy;
            // changing one control's color later never affects another control.
            label845.ForeColor = System.Drawing.Color.White;
            // label1456
            label1456.BackColor = System.Drawing.Color.Gray;
            label1456.ForeColor = System.Drawing.Color.White;
            // label1455
            label1455.BackColor = System.Drawing.Color.Gray;
            label1455.ForeColor = System.Drawing.Color.White;
            // label762
            label762.BackColor = System.Drawing.Color.Gray;
            label762.ForeColor = System.Drawing.Color.White;
            // label621
            label621.BackColor = System.Drawing.Color.Gray;
            label621.ForeColor = System.Drawing.Color.White;
            // label777
            label777.BackColor = System.Drawing.Color.Gray;
            label777.ForeColor = System.Drawing.Color.White;
            // label731
            label731.BackColor = System.Drawing.Color.Gray;
            label731.ForeColor = System.Drawing.Color.White;
            // label732
            label732.BackColor = System.Drawing.Color.Gray;
            label732.ForeColor = System.Drawing.Color.White;
            // label1454
            label1454.BackColor = System.Drawing.Color.Gray;
            label1454.ForeColor = System.Drawing.Color.White;
            // label610
            label610.BackColor = System.Drawing.Color.Gray;
            label610.ForeColor = System.Drawing.Color.White;
            // label611
            label611.BackColor = System.Drawing.Color.Gray;
            label611.ForeColor = System.Drawing.Color.White;
            // label599
            label599.BackColor = System.Drawing.Color.Gray;
            label599.ForeColor = System.Drawing.Color.White;
            // label579
            label579.BackColor = System.Drawing.Color.Gray;
            label579.ForeColor = System.Drawing.Color.White;
            // label631
            label631.BackColor = System.Drawing.Color.Gray;
            label631.ForeColor = System.Drawing.Color.White;
            // label612
            label612.BackColor = System.Drawing.Color.Gray;
            label612.ForeColor = System.Drawing.Color.White;
            // label613
            label613.BackColor = System.Drawing.Color.Gray;
            label613.ForeColor = System.Drawing.Color.White;
            // label571
            label571.BackColor = System.Drawing.Color.Gray;
            label571.ForeColor = System.Drawing.Color.White;
            // label775
            label775.BackColor = System.Drawing.Color.Gray;
            label775.ForeColor = System.Drawing.Color.White;
            // label776
            label776.BackColor = System.Drawing.Color.Gray;
            label776.ForeColor = System.Drawing.Color.White;
            // label347
            label347.BackColor = System.Drawing.Color.Gray;
            label347.ForeColor = System.Drawing.Color.White;
            // label_es_E_XB_RL7
            label_es_E_XB_RL7.BackColor = System.Drawing.Color.Gray;
            label_es_E_XB_RL7.ForeColor = System.Drawing.Color.White;
            // label_E_BLQ_60
            label_E_BLQ_60.BackColor = System.Drawing.Color.Gray;
            // label_E_BLQ_60 closes the run of labels that began under groupBox134; the panel166
            // section follows with the same scheme.
            label_E_BLQ_60.ForeColor = System.Drawing.Color.White;


            // ***************************

            // panel166

            panel166.BackColor = System.Drawing.Color.Gray;
            // groupBox129

            groupBox129.BackColor = System.Drawing.Color.Gray;
            // panel166 above receives only its BackColor, while groupBox129 and the rest of this
            // section get both colors explicitly, so their look does not depend on being inside
            // panel166.
            groupBox129.ForeColor = System.Drawing.Color.White;
            // groupBox133
            groupBox133.BackColor = System.Drawing.Color.Gray;
            groupBox133.ForeColor = System.Drawing.Color.White;
            // groupBox145
            groupBox145.BackColor = System.Drawing.Color.Gray;
            groupBox145.ForeColor = System.Drawing.Color.White;
            // label601
            label601.BackColor = System.Drawing.Color.Gray;
            label601.ForeColor = System.Drawing.Color.White;
            // label598
            label598.BackColor = System.Drawing.Color.Gray;
            label598.ForeColor = System.Drawing.Color.White;
            // label603
            label603.BackColor = System.Drawing.Color.Gray;
            label603.ForeColor = System.Drawing.Color.White;
            // label604
            label604.BackColor = System.Drawing.Color.Gray;
            label604.ForeColor = System.Drawing.Color.White;
            // label615
            label615.BackColor = System.Drawing.Color.Gray;
            label615.ForeColor = System.Drawing.Color.White;
            // label593
            label593.BackColor = System.Drawing.Color.Gray;
            label593.ForeColor = System.Drawing.Color.White;
            // label280
            label280.BackColor = System.Drawing.Color.Gray;
            label280.ForeColor = System.Drawing.Color.White;
            // label272
            label272.BackColor = System.Drawing.Color.Gray;
            label272.ForeColor = System.Drawing.Color.White;
            // label592
            label592.BackColor = System.Drawing.Color.Gray;
            label592.ForeColor = System.Drawing.Color.White;
            // label581
            label581.BackColor = System.Drawing.Color.Gray;
            label581.ForeColor = System.Drawing.Color.White;
            // label276
            label276.BackColor = System.Drawing.Color.Gray;
            label276.ForeColor = System.Drawing.Color.White;
            // label580
            label580.BackColor = System.Drawing.Color.Gray;
            label580.ForeColor = System.Drawing.Color.White;
            // label589
            label589.BackColor = System.Drawing.Color.Gray;
            label589.ForeColor = System.Drawing.Color.White;
            // label585
            label585.BackColor = System.Drawing.Color.Gray;
            label585.ForeColor = System.Drawing.Color.White;
            // label583
            label583.BackColor = System.Drawing.Color.Gray;
            label583.ForeColor = System.Drawing.Color.White;
            // label1443
            label1443.BackColor = System.Drawing.Color.Gray;
            label1443.ForeColor = System.Drawing.Color.White;
            // label595
            label595.BackColor = System.Drawing.Color.Gray;
            label595.ForeColor = System.Drawing.Color.White;
            // label594
            label594.BackColor = System.Drawing.Color.Gray;
            label594.ForeColor = System.Drawing.Color.White;
            // label586
            label586.BackColor = System.Drawing.Color.Gray;
            label586.ForeColor = System.Drawing.Color.White;
            // label596
            label596.BackColor = System.Drawing.Color.Gray;
            label596.ForeColor = System.Drawing.Color.White;
            // label597
            label597.BackColor = System.Drawing.Color.Gray;
            label597.ForeColor = System.Drawing.Color.White;
            // label591
            label591.BackColor = System.Drawing.Color.Gray;
            label591.ForeColor = System.Drawing.Color.White;
            // label588
            label588.BackColor = System.Drawing.Color.Gray;
            label588.ForeColor = System.Drawing.Color.White;
            // label587
            label587.BackColor = System.Drawing.Color.Gray;
            label587.ForeColor = System.Drawing.Color.White;
            // label609
            label609.BackColor = System.Drawing.Color.Gray;
            label609.ForeColor = System.Drawing.Color.White;
            // label1401
            label1401.BackColor = System.Drawing.Color.Gray;
            // label1401 to label1405 are set one after another with identical values and no loop,
            // so each name must exist as a field of the form for the handler to compile.
            label1401.ForeColor = System.Drawing.Color.White;
            // label1402
            label1402.BackColor = System.Drawing.Color.Gray;
            label1402.ForeColor = System.Drawing.Color.White;
            // label1403
            label1403.BackColor = System.Drawing.Color.Gray;
            label1403.ForeColor = System.Drawing.Color.White;
            // label1404
            label1404.BackColor = System.Drawing.Color.Gray;
            label1404.ForeColor = System.Drawing.Color.White;
            // label1405
            label1405.BackColor = System.Drawing.Color.Gray;
            label1405.ForeColor = System.Drawing.Color.White;
            // label608
            label608.BackColor = System.Drawing.Color.Gray;
            label608.ForeColor = System.Drawing.Color.White;
            // label606
            label606.BackColor = System.Drawing.Color.Gray;
            label606.ForeColor = System.Drawing.Color.White;
            // label602
            label602.BackColor = System.Drawing.Color.Gray;
            label602.ForeColor = System.Drawing.Color.White;
            // label715
            label715.BackColor = System.Drawing.Color.Gray;
            label715.ForeColor = System.Drawing.Color.White;
            // label607
            label607.BackColor = System.Drawing.Color.Gray;
            label607.ForeColor = System.Drawing.Color.White;
            // label557
            label557.BackColor = System.Drawing.Color.Gray;
            label557.ForeColor = System.Drawing.Color.White;
            // label833
            label833.BackColor = System.Drawing.Color.Gray;
            label833.ForeColor = System.Drawing.Color.White;
            // label590
            label590.BackColor = System.Drawing.Color.Gray;
            label590.ForeColor = System.Drawing.Color.White;
            // label733
            label733.BackColor = System.Drawing.Color.Gray;
            label733.ForeColor = System.Drawing.Color.White;
            // label1147
            label1147.BackColor = System.Drawing.Color.Gray;
            // label1146, label1147 and label1148 are set out of numeric order; the order is
            // irrelevant because each pair touches only its own control.
            label1147.ForeColor = System.Drawing.Color.White;
            // label778
            label778.BackColor = System.Drawing.Color.Gray;
            label778.ForeColor = System.Drawing.Color.White;
            // label1148
            label1148.BackColor = System.Drawing.Color.Gray;
            label1148.ForeColor = System.Drawing.Color.White;
            // label1441
            label1441.BackColor = System.Drawing.Color.Gray;
            label1441.ForeColor = System.Drawing.Color.White;
            // label1146
            label1146.BackColor = System.Drawing.Color.Gray;
            label1146.ForeColor = System.Drawing.Color.White;
            // label1417
            label1417.BackColor = System.Drawing.Color.Gray;
            label1417.ForeColor = System.Drawing.Color.White;
            // label1439
            label1439.BackColor = System.Drawing.Color.Gray;
            label1439.ForeColor = System.Drawing.Color.White;
            // label1435
            label1435.BackColor = System.Drawing.Color.Gray;
            label1435.ForeColor = System.Drawing.Color.White;
            // label614
            label614.BackColor = System.Drawing.Color.Gray;
            label614.ForeColor = System.Drawing.Color.White;
            // label752
            label752.BackColor = System.Drawing.Color.Gray;
            label752.ForeColor = System.Drawing.Color.White;
            // label605
            label605.BackColor = System.Drawing.Color.Gray;
            label605.ForeColor = System.Drawing.Color.White;
            // label855
            label855.BackColor = System.Drawing.Color.Gray;
            label855.ForeColor = System.Drawing.Color.White;
            // label856
            label856.BackColor = System.Drawing.Color.Gray;
            label856.ForeColor = System.Drawing.Color.White;
            // label857
            label857.BackColor = System.Drawing.Color.Gray;
            label857.ForeColor = System.Drawing.Color.White;
            // label858
            label858.BackColor = System.Drawing.Color.Gray;
            label858.ForeColor = System.Drawing.Color.White;
            // label859
            label859.BackColor = System.Drawing.Color.Gray;
            label859.ForeColor = System.Drawing.Color.White;
            // label1424
            label1424.BackColor = System.Drawing.Color.Gray;
            label1424.ForeColor = System.Drawing.Color.White;
            // label1423
            label1423.BackColor = System.Drawing.Color.Gray;
            // label1423 ends the label run of the panel166 section; the checkBox_HabOsc line after
            // it sets only white text, so the check box's background stays as it was or as
            // inherited.
            label1423.ForeColor = System.Drawing.Color.White;
            // checkBox_HabOsc
            checkBox_HabOsc.ForeColor = System.Drawing.Color.White;
            // panel36
            panel36.BackColor = System.Drawing.Color.Gray;
            // panel36's ForeColor only matters to child controls that take it as an ambient value,
            // since a Panel draws no text; its BackColor gives the section its Gray fill.
            panel36.ForeColor = System.Drawing.Color.White;
            // groupBox37
            groupBox37.BackColor = System.Drawing.Color.Gray;
            groupBox37.ForeColor = System.Drawing.Color.White;
            // groupBox30
            groupBox30.BackColor = System.Drawing.Color.Gray;
            groupBox30.ForeColor = System.Drawing.Color.White;
            // groupBox34
            groupBox34.BackColor = System.Drawing.Color.Gray;
            groupBox34.ForeColor = System.Drawing.Color.White;
            // groupBox39
            groupBox39.BackColor = System.Drawing.Color.Gray;
            groupBox39.ForeColor = System.Drawing.Color.White;
            // groupBox35
            groupBox35.BackColor = System.Drawing.Color.Gray;
            groupBox35.ForeColor = System.Drawing.Color.White;
            // groupBox117
            groupBox117.BackColor = System.Drawing.Color.Gray;
            groupBox117.ForeColor = System.Drawing.Color.White;
            // groupBox118
            groupBox118.BackColor = System.Drawing.Color.Gray;
            groupBox118.ForeColor = System.Drawing.Color.White;
            // groupBox122
            groupBox122.BackColor = System.Drawing.Color.Gray;
            groupBox122.ForeColor = System.Drawing.Color.White;
            // groupBox131
            groupBox131.BackColor = System.Drawing.Color.Gray;
            groupBox131.ForeColor = System.Drawing.Color.White;
            // groupBox130
            groupBox130.BackColor = System.Drawing.Color.Gray;
            groupBox130.ForeColor = System.Drawing.Color.White;
            // groupBox14
            groupBox14.BackColor = System.Drawing.Color.Gray;
            groupBox14.ForeColor = System.Drawing.Color.White;
            // groupBox135
            groupBox135.BackColor = System.Drawing.Color.Gray;
            groupBox135.ForeColor = System.Drawing.Color.White;
            // groupBox50
            groupBox50.BackColor = System.Drawing.Color.Gray;
            groupBox50.ForeColor = System.Drawing.Color.White;
            // groupBox136
            groupBox136.BackColor = System.Drawing.Color.Gray;
            groupBox136.ForeColor = System.Drawing.Color.White;
            // groupBox29
            groupBox29.BackColor = System.Drawing.Color.Gray;
            groupBox29.ForeColor = System.Drawing.Color.White;
            // groupBox_relig_79I
            groupBox_relig_79I.BackColor = System.Drawing.Color.Gray;
            groupBox_relig_79I.ForeColor = System.Drawing.Color.White;
            // groupBox150
            groupBox150.BackColor = System.Drawing.Color.Gray;
            groupBox150.ForeColor = System.Drawing.Color.White;
            // groupBox40
            groupBox40.BackColor = System.Drawing.Color.Gray;
            groupBox40.ForeColor = System.Drawing.Color.White;
            // groupBox141
            groupBox141.BackColor = System.Drawing.Color.Gray;
            // After groupBox141 the two clock buttons get black text only, like the buttons set to
            // black earlier, leaving their face color unchanged.
            groupBox141.ForeColor = System.Drawing.Color.White;
            // button_acertar_relogio_digitado
            button_acertar_relogio_digitado.ForeColor = System.Drawing.Color.Black;
            // button_acertar_relogio_sistema
            button_acertar_relogio_sistema.ForeColor = System.Drawing.Color.Black;
            // panel233
            panel233.BackColor = System.Drawing.Color.Gray;
            // panel233 and panel39 get both colors; the white ForeColor reaches only children that
            // do not set their own.
            panel233.ForeColor = System.Drawing.Color.White;
            // panel39
            panel39.BackColor = System.Drawing.Color.Gray;
            panel39.ForeColor = System.Drawing.Color.White;
            // groupBox43
            groupBox43.BackColor = System.Drawing.Color.Gray;
            // groupBox167 is set between the two groupBox43 assignments; since the properties are
            // independent, this interleaving does not change the result.
            groupBox167.ForeColor = System.Drawing.Color.White;
            groupBox167.BackColor = System.Drawing.Color.Gray;
            groupBox43.ForeColor = System.Drawing.Color.White;
            // groupBox1
            groupBox1.BackColor = System.Drawing.Color.Gray;
            groupBox1.ForeColor = System.Drawing.Color.White;
            // groupBox5
            groupBox5.BackColor = System.Drawing.Color.Gray;
            groupBox5.ForeColor = System.Drawing.Color.White;
            // groupBox7
            groupBox7.BackColor = System.Drawing.Color.Gray;
            groupBox7.ForeColor = System.Drawing.Color.White;
            // groupBox44
            groupBox44.BackColor = System.Drawing.Color.Gray;
            groupBox44.ForeColor = System.Drawing.Color.White;
            // groupBox4
            groupBox4.BackColor = System.Drawing.Color.Gray;
            groupBox4.ForeColor = System.Drawing.Color.White;
            // groupBox15
            groupBox15.BackColor = System.Drawing.Color.Gray;
            groupBox15.ForeColor = System.Drawing.Color.White;
            // groupBox146
            groupBox146.BackColor = System.Drawing.Color.Gray;
            groupBox146.ForeColor = System.Drawing.Color.White;
            // groupBox9
            groupBox9.BackColor = System.Drawing.Color.Gray;
            groupBox9.ForeColor = System.Drawing.Color.White;
            // groupBox17
            groupBox17.BackColor = System.Drawing.Color.Gray;
            groupBox17.ForeColor = System.Drawing.Color.White;
            // groupBox11
            groupBox11.BackColor = System.Drawing.Color.Gray;
            groupBox11.ForeColor = System.Drawing.Color.White;
            // groupBox10
            groupBox10.BackColor = System.Drawing.Color.Gray;
            groupBox10.ForeColor = System.Drawing.Color.White;
            // groupBox18
            groupBox18.BackColor = System.Drawing.Color.Gray;
            groupBox18.ForeColor = System.Drawing.Color.White;
            // groupBox64
            groupBox64.BackColor = System.Drawing.Color.Gray;
            // The long run of group boxes through groupBox160 uses the same white-on-Gray pair as
            // the earlier sections.
            groupBox64.ForeColor = System.Drawing.Color.White;
            // groupBox83
            groupBox83.BackColor = System.Drawing.Color.Gray;
            groupBox83.ForeColor = System.Drawing.Color.White;
            // groupBox2
            groupBox2.BackColor = System.Drawing.Color.Gray;
            groupBox2.ForeColor = System.Drawing.Color.White;
            // groupBox16
            groupBox16.BackColor = System.Drawing.Color.Gray;
            groupBox16.ForeColor = System.Drawing.Color.White;
            // groupBox3
            groupBox3.BackColor = System.Drawing.Color.Gray;
            groupBox3.ForeColor = System.Drawing.Color.White;
            // groupBox45
            groupBox45.BackColor = System.Drawing.Color.Gray;
            groupBox45.ForeColor = System.Drawing.Color.White;
            // groupBox12
            groupBox12.BackColor = System.Drawing.Color.Gray;
            groupBox12.ForeColor = System.Drawing.Color.White;
            // groupBox104
            groupBox104.BackColor = System.Drawing.Color.Gray;
            groupBox104.ForeColor = System.Drawing.Color.White;
            // groupBox103
            groupBox103.BackColor = System.Drawing.Color.Gray;
            groupBox103.ForeColor = System.Drawing.Color.White;
            // groupBox159
            groupBox159.BackColor = System.Drawing.Color.Gray;
            groupBox159.ForeColor = System.Drawing.Color.White;
            // groupBox160
            groupBox160.BackColor = System.Drawing.Color.Gray;
            groupBox160.ForeColor = System.Drawing.Color.White;
            // panel146
            panel146.BackColor = System.Drawing.Color.Gray;
            // checkBox_HabCarga
            checkBox_HabCarga.BackColor = System.Drawing.Color.Gray;
            // label292
            label292.BackColor = System.Drawing.Color.Gray;
            // label292 and the labels after it get both colors; panel146 and checkBox_HabCarga
            // just above get only a Gray background, so the check box's text keeps its earlier
            // color.
            label292.ForeColor = System.Drawing.Color.White;
            // label_coordenada_x
            label_coordenada_x.BackColor = System.Drawing.Color.Gray;
            label_coordenada_x.ForeColor = System.Drawing.Color.White;
            // label1409
            label1409.BackColor = System.Drawing.Color.Gray;
            label1409.ForeColor = System.Drawing.Color.White;
            // label1420
            label1420.BackColor = System.Drawing.Color.Gray;
            label1420.ForeColor = System.Drawing.Color.White;
            // label_027
            label_027.BackColor = System.Drawing.Color.Gray;
            label_027.ForeColor = System.Drawing.Color.White;
            // label_SetAtivo
            label_SetAtivo.BackColor = System.Drawing.Color.Gray;
            // label_SetAtivo gets the same pair as the numbered labels; its text is not touched,
            // only its colors.
            label_SetAtivo.ForeColor = System.Drawing.Color.White;
            // button_ler_arquivo_perfil
            button_ler_arquivo_perfil.BackColor = System.Drawing.Color.Gray;
            // These file and view buttons use Gray (128) for face and border rather than the (64,
            // 64, 64) of the four buttons near the top, so they match the gray panels instead of
            // the form itself; the border again only shows on a Flat button.
            button_ler_arquivo_perfil.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_gravar_arquivo_perfil
            button_gravar_arquivo_perfil.BackColor = System.Drawing.Color.Gray;
            button_gravar_arquivo_perfil.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_visualizar_perfil
            button_visualizar_perfil.BackColor = System.Drawing.Color.Gray;
            button_visualizar_perfil.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_ler_arquivo_oscilografia
            button_ler_arquivo_oscilografia.BackColor = System.Drawing.Color.Gray;
            button_ler_arquivo_oscilografia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_gravar_arquivo_oscilografia
            button_gravar_arquivo_oscilografia.BackColor = System.Drawing.Color.Gray;
            button_gravar_arquivo_oscilografia.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_visualizar_oscilo
            button_visualizar_oscilo.BackColor = System.Drawing.Color.Gray;
            button_visualizar_oscilo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_ler_arquivo_eventos
            button_ler_arquivo_eventos.BackColor = System.Drawing.Color.Gray;
            button_ler_arquivo_eventos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_gravar_arquivo_eventos
            button_gravar_arquivo_eventos.BackColor = System.Drawing.Color.Gray;
            button_gravar_arquivo_eventos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_visualizar_eventos
            button_visualizar_eventos.BackColor = System.Drawing.Color.Gray;
            // button_left and button_right after this get only a Gray flat border with no face
            // color, and the two radio buttons that follow get white text only.
            button_visualizar_eventos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_left
            button_left.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_right
            button_right.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // radioButton_Instantaneo
            radioButton_Instantaneo.ForeColor = System.Drawing.Color.White;
            // radioButton_RMS
            radioButton_RMS.ForeColor = System.Drawing.Color.White;
            // panel147
            panel147.BackColor = System.Drawing.Color.Gray;
            // panel147's section repeats the group box pattern for its own boxes, each given white
            // text over Gray.
            panel147.ForeColor = System.Drawing.Color.White;
            // groupBox19
            groupBox19.BackColor = System.Drawing.Color.Gray;
            groupBox19.ForeColor = System.Drawing.Color.White;
            // groupBox20
            groupBox20.BackColor = System.Drawing.Color.Gray;
            groupBox20.ForeColor = System.Drawing.Color.White;
            // groupBox42
            groupBox42.BackColor = System.Drawing.Color.Gray;
            groupBox42.ForeColor = System.Drawing.Color.White;
            // groupBox153
            groupBox153.BackColor = System.Drawing.Color.Gray;
            groupBox153.ForeColor = System.Drawing.Color.White;
            // groupBox25
            groupBox25.BackColor = System.Drawing.Color.Gray;
            groupBox25.ForeColor = System.Drawing.Color.White;
            // groupBox21
            groupBox21.BackColor = System.Drawing.Color.Gray;
            groupBox21.ForeColor = System.Drawing.Color.White;
            // groupBox24
            groupBox24.BackColor = System.Drawing.Color.Gray;
            groupBox24.ForeColor = System.Drawing.Color.White;
            // groupBox119
            groupBox119.BackColor = System.Drawing.Color.Gray;
            groupBox119.ForeColor = System.Drawing.Color.White;
            // groupBox92
            groupBox92.BackColor = System.Drawing.Color.Gray;
            groupBox92.ForeColor = System.Drawing.Color.White;
            // groupBox41
            groupBox41.BackColor = System.Drawing.Color.Gray;
            groupBox41.ForeColor = System.Drawing.Color.White;
            // groupBox23
            groupBox23.BackColor = System.Drawing.Color.Gray;
            groupBox23.ForeColor = System.Drawing.Color.White;
            // groupBox22
            groupBox22.BackColor = System.Drawing.Color.Gray;
            groupBox22.ForeColor = System.Drawing.Color.White;
            // groupBox113
            groupBox113.BackColor = System.Drawing.Color.Gray;
            groupBox113.ForeColor = System.Drawing.Color.White;
            // groupBox_Sincronismo
            groupBox_Sincronismo.BackColor = System.Drawing.Color.Gray;
            // groupBox_Sincronismo gets the same pair as the numbered group boxes in this section.
            groupBox_Sincronismo.ForeColor = System.Drawing.Color.White;
            // label729
            label729.BackColor = System.Drawing.Color.Gray;
            label729.ForeColor = System.Drawing.Color.White;
            // button_ler_medidas_sinalizacoes
            button_ler_medidas_sinalizacoes.BackColor = System.Drawing.Color.White;
            // button_ler_medidas_sinalizacoes gets an explicit White face with Black text, a fixed
            // pair independent of the surrounding Gray. The three reset buttons after it get only
            // a Gray border, and the three group boxes after them receive white text again, which
            // leaves the value they already had.
            button_ler_medidas_sinalizacoes.ForeColor = System.Drawing.Color.Black;
            // button_reset_remoto
            button_reset_remoto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_reset_66
            button_reset_66.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // button_reset_49
            button_reset_49.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            // groupBox92
            groupBox92.ForeColor = System.Drawing.Color.White;
            // groupBox23
            groupBox23.ForeColor = System.Drawing.Color.White;
            // groupBox25
            groupBox25.ForeColor = System.Drawing.Color.White;
            // panel158
            panel158.BackColor = System.Drawing.Color.Gray;
            // panel158 and the group boxes in its section each get both colors.
            panel158.ForeColor = System.Drawing.Color.White;
            // groupBox125
            groupBox125.BackColor = System.Drawing.Color.Gray;
            groupBox125.ForeColor = System.Drawing.Color.White;
            // groupBox126
            groupBox126.BackColor = System.Drawing.Color.Gray;
            groupBox126.ForeColor = System.Drawing.Color.White;
            // groupBox127
            groupBox127.BackColor = System.Drawing.Color.Gray;
            groupBox127.ForeColor = System.Drawing.Color.White;
            // groupBox128
            groupBox128.BackColor = System.Drawing.Color.Gray;
            groupBox128.ForeColor = System.Drawing.Color.White;
            // groupBox132
            groupBox132.BackColor = System.Drawing.Color.Gray;
            groupBox132.ForeColor = System.Drawing.Color.White;
            // button_Ler_Estados_Religador
            button_Ler_Estados_Religador.BackColor = System.Drawing.SystemColors.ButtonFace;
            // SystemColors.ButtonFace is a system color, so this button's face follows the Windows
            // color settings instead of a fixed RGB value; black text is set explicitly against
            // it.
            button_Ler_Estados_Religador.ForeColor = System.Drawing.Color.Black;
            // panel155
            panel155.BackColor = System.Drawing.Color.Gray;
            // From here to the end of the handler the group boxes and labels get only white text,
            // and panel192 and panel208 get only a Gray background, so those controls show the
            // background they already have or inherit from their parent.
            panel155.ForeColor = System.Drawing.Color.White;
            // groupBox121
            groupBox121.ForeColor = System.Drawing.Color.White;
            // groupBox36
            groupBox36.ForeColor = System.Drawing.Color.White;
            // groupBox109
            groupBox109.ForeColor = System.Drawing.Color.White;
            // groupBox112
            groupBox112.ForeColor = System.Drawing.Color.White;
            // groupBox96
            groupBox96.ForeColor = System.Drawing.Color.White;
            // groupBox110
            groupBox110.ForeColor = System.Drawing.Color.White;
            // groupBox111
            groupBox111.ForeColor = System.Drawing.Color.White;
            // groupBox123
            groupBox123.ForeColor = System.Drawing.Color.White;
            // groupBox137
            groupBox137.ForeColor = System.Drawing.Color.White;
            // groupBox138
            groupBox138.ForeColor = System.Drawing.Color.White;
            // groupBox140
            groupBox140.ForeColor = System.Drawing.Color.White;
            // groupBox142
            groupBox142.ForeColor = System.Drawing.Color.White;
            // groupBox139
            groupBox139.ForeColor = System.Drawing.Color.White;
            // groupBox_REG_BANDA_IF_RNS
            groupBox_REG_BANDA_IF_RNS.ForeColor = System.Drawing.Color.White;
            // panel192
            panel192.BackColor = System.Drawing.Color.Gray;
            // label756
            label756.ForeColor = System.Drawing.Color.White;
            // label1144
            label1144.ForeColor = System.Drawing.Color.White;
            // label1145
            label1145.ForeColor = System.Drawing.Color.White;
            // label1118
            label1118.ForeColor = System.Drawing.Color.White;
            // label1119
            label1119.ForeColor = System.Drawing.Color.White;
            // label1120
            label1120.ForeColor = System.Drawing.Color.White;
            // label1121
            label1121.ForeColor = System.Drawing.Color.White;
            // label1122
            label1122.ForeColor = System.Drawing.Color.White;
            // label1123
            label1123.ForeColor = System.Drawing.Color.White;
            // label1124
            label1124.ForeColor = System.Drawing.Color.White;
            // label1125
            label1125.ForeColor = System.Drawing.Color.White;
            // label1126
            label1126.ForeColor = System.Drawing.Color.White;
            // label1127
            label1127.ForeColor = System.Drawing.Color.White;
            // label1128
            label1128.ForeColor = System.Drawing.Color.White;
            // label1129
            label1129.ForeColor = System.Drawing.Color.White;
            // label1130
            label1130.ForeColor = System.Drawing.Color.White;
            // label1131
            label1131.ForeColor = System.Drawing.Color.White;
            // label1132
            label1132.ForeColor = System.Drawing.Color.White;
            // label1133
            label1133.ForeColor = System.Drawing.Color.White;
            // label1134
            label1134.ForeColor = System.Drawing.Color.White;
            // label1135
            label1135.ForeColor = System.Drawing.Color.White;
            // panel208
            panel208.BackColor = System.Drawing.Color.Gray;
            // label1503
            label1503.ForeColor = System.Drawing.Color.White;
            // label1504
            label1504.ForeColor = System.Drawing.Color.White;
            // label1505
            label1505.ForeColor = System.Drawing.Color.White;
            // label1524
            label1524.ForeColor = System.Drawing.Color.White;

        }
        #endregion
    }
}
