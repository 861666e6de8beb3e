/*
 * Repaints the main form in a light palette from a single event handler named for the
 * CheckedChanged event of radioButton_Tema_Claro. The handler walks a fixed list of the form's
 * controls and assigns three kinds of value: SystemColors.Control for the form itself, a picture
 * box and several buttons; SystemColors.ControlLight for panels, group boxes, text boxes and many
 * labels; and Color.Black for text. It reads no state, calls no other method and returns nothing,
 * so its whole effect is the property values it leaves behind until other code assigns them again.
 * In Windows Forms, BackColor and ForeColor are ambient, so controls not named here follow their
 * container unless they hold colors of their own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        #region Event functions

        /// <summary>
        /// Neither sender nor e is read, and the Checked state is not tested. CheckedChanged is
        /// raised both when a button becomes checked and when it becomes unchecked, and both cases
        /// apply exactly the same values. Every statement is a plain unconditional assignment, so
        /// running the handler twice leaves the same result as running it once. The order of the
        /// statements does not change the final look, because each one sets a separate property on
        /// a separate control. The only exception is the ambient inheritance described at the form
        /// and panel assignments.
        /// </summary>
        private void radioButton_Tema_Claro_CheckedChanged(object sender, EventArgs e)
        {
            // Both theme radio buttons get black text, not only the one that raised the event.
            // This keeps the pair readable against the light form background whichever of them is
            // selected.
            this.radioButton_Tema_Claro.ForeColor = Color.Black;
            this.radioButton_Tema_Escuro.ForeColor = Color.Black;

            // The form's own BackColor is the root of the ambient chain. Any child that has never
            // had BackColor set on it draws with this value, including children of children.
            // SystemColors entries are read from the current Windows color scheme, so the exact
            // shade follows the user's system settings, while Color.Black is a fixed value.
            this.BackColor = SystemColors.Control;
            // The tree view gets the slightly lighter ControlLight shade with black text, so it
            // stands apart from the Control-colored form behind it.
            this.treeView1.BackColor = SystemColors.ControlLight;
            this.treeView1.ForeColor = Color.Black;

            // Setting FlatAppearance.BorderColor to the same value as BackColor hides the button's
            // outline against the form. The flat-appearance border is only drawn when a button's
            // FlatStyle is Flat; with any other style this property has no visible effect. Each of
            // the four buttons below gets the same pair of assignments.
            this.button_gravar_config_icone.BackColor = SystemColors.Control;
            this.button_gravar_config_icone.FlatAppearance.BorderColor = SystemColors.Control;
            this.button_ler_config_icone.BackColor = SystemColors.Control;
            this.button_ler_config_icone.FlatAppearance.BorderColor = SystemColors.Control;
            this.button_gravar_arquivo_config.BackColor = SystemColors.Control;
            this.button_gravar_arquivo_config.FlatAppearance.BorderColor = SystemColors.Control;
            this.button_ler_arquivo_config.BackColor = SystemColors.Control;
            this.button_ler_arquivo_config.FlatAppearance.BorderColor = SystemColors.Control;
            // The picture box takes the form color, so any part not covered by its image blends
            // into the surrounding form instead of showing a different shade.
            this.pictureBox_Comunicacao.BackColor = SystemColors.Control;
            // These captions get only a foreground color. Their background is left alone, so
            // unless set elsewhere it follows whatever container holds them.
            label_Ler_Rele.ForeColor = Color.Black;
            label_Gravar_Rele.ForeColor = Color.Black;
            label_Ler_Arquivo.ForeColor = Color.Black;
            label_Gravar_Arquivo.ForeColor = Color.Black;

            // Text-only change for these four labels. Because their BackColor is not assigned,
            // they show their parent's background.
            labelReconectando.ForeColor = Color.Black;
            label_reconectando.ForeColor = Color.Black;
            label_tentativas_tela.ForeColor = Color.Black;
            label_tentativas.ForeColor = Color.Black;

            // A run of labels that also receive only ForeColor. Their backgrounds are left to the
            // ambient value from their containers.
            label791.ForeColor = Color.Black;
            label823.ForeColor = Color.Black;
            label831.ForeColor = Color.Black;
            label822.ForeColor = Color.Black;
            label827.ForeColor = Color.Black;
            label830.ForeColor = Color.Black;
            label829.ForeColor = Color.Black;
            label162.ForeColor = Color.Black;
            label150.ForeColor = Color.Black;
            label616.ForeColor = Color.Black;

            // Giving panel3 ControlLight also changes, through ambient inheritance, every child of
            // panel3 that has no BackColor of its own.
            panel3.BackColor = SystemColors.ControlLight;

            // Each text box is set to ControlLight with black text as a pair. textBox1 is the
            // exception: it receives a background only, and its current text color is kept.
            textBox10.BackColor = SystemColors.ControlLight;
            textBox10.ForeColor = Color.Black;
            textBox9.BackColor = SystemColors.ControlLight;
            textBox9.ForeColor = Color.Black;
            textBox8.BackColor = SystemColors.ControlLight;
            textBox8.ForeColor = Color.Black;
            textBox7.BackColor = SystemColors.ControlLight;
            textBox7.ForeColor = Color.Black;
            textBox1.BackColor = SystemColors.ControlLight;

            // A group box's ForeColor colors its caption and is also the ambient text color for
            // controls inside it that do not set their own. Here only the foreground is changed,
            // and the background is inherited.
            groupBox171.ForeColor = Color.Black;
            panel18.BackColor = SystemColors.ControlLight;

            // Aba metering
            groupBox26.ForeColor = Color.Black;

            // From here on, most group boxes get both properties together: a ControlLight
            // background and black text. Children of each box without explicit colors pick up both
            // values from the box.
            groupBox26.BackColor = SystemColors.ControlLight;
            groupBox27.ForeColor = Color.Black;
            groupBox27.BackColor = SystemColors.ControlLight;

            groupBox28.ForeColor = Color.Black;
            groupBox28.BackColor = SystemColors.ControlLight;
            groupBox31.ForeColor = Color.Black;
            groupBox31.BackColor = SystemColors.ControlLight;

            groupBox38.ForeColor = Color.Black;
            groupBox38.BackColor = SystemColors.ControlLight;

            groupBox71.ForeColor = Color.Black;
            groupBox71.BackColor = SystemColors.ControlLight;
            groupBox114.ForeColor = Color.Black;
            groupBox114.BackColor = SystemColors.ControlLight;
            groupBox115.ForeColor = Color.Black;
            groupBox115.BackColor = SystemColors.ControlLight;
            groupBox116.ForeColor = Color.Black;
            groupBox116.BackColor = SystemColors.ControlLight;
            groupBox120.ForeColor = Color.Black;
            groupBox120.BackColor = SystemColors.ControlLight;

            groupBox124.ForeColor = Color.Black;
            groupBox124.BackColor = SystemColors.ControlLight;

            // Named group boxes follow the same two-property pattern as the numbered ones. Their
            // names do not change how the colors are applied.
            groupBox_sequencia_de_fase.ForeColor = Color.Black;
            groupBox_sequencia_de_fase.BackColor = SystemColors.ControlLight;

            groupBox_hab_79V.ForeColor = Color.Black;
            groupBox_hab_79V.BackColor = SystemColors.ControlLight;
            groupBox_hab_79I.ForeColor = Color.Black;
            groupBox_hab_79I.BackColor = SystemColors.ControlLight;
            groupBox_CHECK_BOBINA.ForeColor = Color.Black;
            groupBox_CHECK_BOBINA.BackColor = SystemColors.ControlLight;

            // Same ControlLight background and black caption as the group boxes above.
            groupBox_check_barra_morta.ForeColor = Color.Black;
            groupBox_check_barra_morta.BackColor = SystemColors.ControlLight;

            // Aba registros/proteções

            label566.ForeColor = Color.Black;
            panel18.BackColor = SystemColors.ControlLight;

            // Aba Comercio
            button_enviar_senha.ForeColor = Color.Black;

            // Aba senha
            button_gravar_tag.ForeColor = Color.Black;
            // label1539 and the two buttons just above it receive only a foreground color. Their
            // backgrounds keep whatever value they already had.
            label1539.ForeColor = Color.Black;

            // Sincronismo
            groupBox167.BackColor = SystemColors.ControlLight;
            // Within each pair it does not matter whether BackColor or ForeColor is set first,
            // because the two properties are independent.
            groupBox167.ForeColor = Color.Black;
            // panel34 gets only a background. Its children without explicit colors take it up,
            // while label193 just below has its text color set explicitly.
            panel34.BackColor = SystemColors.ControlLight;
            label193.ForeColor = Color.Black;

            // Aba 46
            groupBox134.BackColor = SystemColors.ControlLight;
            // groupBox134 gets the usual ControlLight background with black caption text.
            groupBox134.ForeColor = Color.Black;

            // Matriz - Relés Lógicos - Entradas Digitais
            label717.BackColor = SystemColors.ControlLight;
            // The long run that starts here sets both BackColor and ForeColor on individual
            // labels. Assigning BackColor directly on a label stops it from following its parent's
            // background. These labels therefore show ControlLight even if they sit on a container
            // of a different color, and they keep it if the container changes later.
            label717.ForeColor = Color.Black;

            label285.BackColor = SystemColors.ControlLight;
            label285.ForeColor = Color.Black;
            label600.BackColor = SystemColors.ControlLight;
            label600.ForeColor = Color.Black;
            label286.BackColor = SystemColors.ControlLight;
            label286.ForeColor = Color.Black;
            label625.BackColor = SystemColors.ControlLight;
            label625.ForeColor = Color.Black;

            // Another group of labels with the same explicit ControlLight background and black
            // text. Each label needs its own pair, because explicit values are not reached through
            // the parent's ambient color.
            label747.BackColor = SystemColors.ControlLight;
            label747.ForeColor = Color.Black;
            label748.BackColor = SystemColors.ControlLight;
            label748.ForeColor = Color.Black;
            label749.BackColor = SystemColors.ControlLight;
            label749.ForeColor = Color.Black;
            label750.BackColor = SystemColors.ControlLight;
            label750.ForeColor = Color.Black;
            label751.BackColor = SystemColors.ControlLight;
            label751.ForeColor = Color.Black;

            // Same explicit pair for this next set of labels.
            label584.BackColor = SystemColors.ControlLight;
            label584.ForeColor = Color.Black;
            label632.BackColor = SystemColors.ControlLight;
            label632.ForeColor = Color.Black;
            label708.BackColor = SystemColors.ControlLight;
            label708.ForeColor = Color.Black;
            label620.BackColor = SystemColors.ControlLight;
            label620.ForeColor = Color.Black;
            label550.BackColor = SystemColors.ControlLight;
            label550.ForeColor = Color.Black;
            label640.BackColor = SystemColors.ControlLight;
            label640.ForeColor = Color.Black;
            label639.BackColor = SystemColors.ControlLight;
            label639.ForeColor = Color.Black;

            label635.BackColor = SystemColors.ControlLight;
            label635.ForeColor = Color.Black;
            label637.BackColor = SystemColors.ControlLight;
            label637.ForeColor = Color.Black;
            label638.BackColor = SystemColors.ControlLight;
            label638.ForeColor = Color.Black;
            label631.BackColor = SystemColors.ControlLight;
            label631.ForeColor = Color.Black;

            // Same explicit background and text pair, continuing through the labels in the
            // following blocks.
            label628.BackColor = SystemColors.ControlLight;
            label628.ForeColor = Color.Black;
            label627.BackColor = SystemColors.ControlLight;
            label627.ForeColor = Color.Black;
            label630.BackColor = SystemColors.ControlLight;
            label630.ForeColor = Color.Black;
            label629.BackColor = SystemColors.ControlLight;
            label629.ForeColor = Color.Black;
            label626.BackColor = SystemColors.ControlLight;
            label626.ForeColor = Color.Black;

            label624.BackColor = SystemColors.ControlLight;
            label624.ForeColor = Color.Black;
            label623.BackColor = SystemColors.ControlLight;
            label623.ForeColor = Color.Black;
            label622.BackColor = SystemColors.ControlLight;
            label622.ForeColor = Color.Black;

            label707.BackColor = SystemColors.ControlLight;
            label707.ForeColor = Color.Black;
            label713.BackColor = SystemColors.ControlLight;
            label713.ForeColor = Color.Black;
            label712.BackColor = SystemColors.ControlLight;
            label712.ForeColor = Color.Black;
            label711.BackColor = SystemColors.ControlLight;
            label711.ForeColor = Color.Black;
            label710.BackColor = SystemColors.ControlLight;
            label710.ForeColor = Color.Black;
            label709.BackColor = SystemColors.ControlLight;
            label709.ForeColor = Color.Black;

            label218.BackColor = SystemColors.ControlLight;
            label218.ForeColor = Color.Black;
            label716.BackColor = SystemColors.ControlLight;
            label716.ForeColor = Color.Black;
            label634.BackColor = SystemColors.ControlLight;
            label634.ForeColor = Color.Black;
            label633.BackColor = SystemColors.ControlLight;
            label633.ForeColor = Color.Black;

            // Labels with four-digit names use the same pair. A label's name does not affect how
            // it is colored here.
            label845.BackColor = SystemColors.ControlLight;
            label845.ForeColor = Color.Black;

            label1456.BackColor = SystemColors.ControlLight;
            label1456.ForeColor = Color.Black;
            label1455.BackColor = SystemColors.ControlLight;
            label1455.ForeColor = Color.Black;

            label762.BackColor = SystemColors.ControlLight;
            label762.ForeColor = Color.Black;

            label621.BackColor = SystemColors.ControlLight;
            label621.ForeColor = Color.Black;

            label777.BackColor = SystemColors.ControlLight;
            label777.ForeColor = Color.Black;

            label731.BackColor = SystemColors.ControlLight;
            label731.ForeColor = Color.Black;
            label732.BackColor = SystemColors.ControlLight;
            label732.ForeColor = Color.Black;

            label1454.BackColor = SystemColors.ControlLight;
            label1454.ForeColor = Color.Black;


            // Same explicit ControlLight background and black text for the next blocks of labels.
            label610.BackColor = SystemColors.ControlLight;
            label610.ForeColor = Color.Black;
            label611.BackColor = SystemColors.ControlLight;
            label611.ForeColor = Color.Black;

            label599.BackColor = SystemColors.ControlLight;
            label599.ForeColor = Color.Black;
            label579.BackColor = SystemColors.ControlLight;
            label579.ForeColor = Color.Black;

            label631.BackColor = SystemColors.ControlLight;
            label631.ForeColor = Color.Black;
            label612.BackColor = SystemColors.ControlLight;
            label612.ForeColor = Color.Black;
            label613.BackColor = SystemColors.ControlLight;
            label613.ForeColor = Color.Black;

            label571.BackColor = SystemColors.ControlLight;
            label571.ForeColor = Color.Black;

            label775.BackColor = SystemColors.ControlLight;
            label775.ForeColor = Color.Black;
            label776.BackColor = SystemColors.ControlLight;
            label776.ForeColor = Color.Black;

            label347.BackColor = SystemColors.ControlLight;
            label347.ForeColor = Color.Black;
            // Named labels are treated exactly like the numbered ones around them: explicit
            // ControlLight background and black text.
            label_es_E_XB_RL7.BackColor = SystemColors.ControlLight;
            label_es_E_XB_RL7.ForeColor = Color.Black;

            label_E_BLQ_60.BackColor = SystemColors.ControlLight;
            label_E_BLQ_60.ForeColor = Color.Black;

            // panel166 gets only a background. Children of it that have no explicit BackColor take
            // ControlLight through inheritance.
            panel166.BackColor = SystemColors.ControlLight;

            // The three group boxes here take the standard ControlLight and black pair.
            groupBox129.BackColor = SystemColors.ControlLight;
            groupBox129.ForeColor = Color.Black;

            groupBox133.BackColor = SystemColors.ControlLight;
            groupBox133.ForeColor = Color.Black;

            groupBox145.BackColor = SystemColors.ControlLight;
            groupBox145.ForeColor = Color.Black;

            // A large block of labels, each given explicit ControlLight and black text. The same
            // reasoning applies as for the run that began at label717.
            label601.BackColor = SystemColors.ControlLight;
            label601.ForeColor = Color.Black;
            label598.BackColor = SystemColors.ControlLight;
            label598.ForeColor = Color.Black;
            label603.BackColor = SystemColors.ControlLight;
            label603.ForeColor = Color.Black;
            label604.BackColor = SystemColors.ControlLight;
            label604.ForeColor = Color.Black;
            label615.BackColor = SystemColors.ControlLight;
            label615.ForeColor = Color.Black;
            label593.BackColor = SystemColors.ControlLight;
            label593.ForeColor = Color.Black;
            label280.BackColor = SystemColors.ControlLight;
            label280.ForeColor = Color.Black;
            label272.BackColor = SystemColors.ControlLight;
            label272.ForeColor = Color.Black;
            label592.BackColor = SystemColors.ControlLight;
            label592.ForeColor = Color.Black;
            label581.BackColor = SystemColors.ControlLight;
            label581.ForeColor = Color.Black;
            label276.BackColor = SystemColors.ControlLight;
            label276.ForeColor = Color.Black;
            label580.BackColor = SystemColors.ControlLight;
            label580.ForeColor = Color.Black;
            label589.BackColor = SystemColors.ControlLight;
            label589.ForeColor = Color.Black;
            label585.BackColor = SystemColors.ControlLight;
            label585.ForeColor = Color.Black;
            label583.BackColor = SystemColors.ControlLight;
            label583.ForeColor = Color.Black;
            label1443.BackColor = SystemColors.ControlLight;
            label1443.ForeColor = Color.Black;
            label595.BackColor = SystemColors.ControlLight;
            label595.ForeColor = Color.Black;
            label594.BackColor = SystemColors.ControlLight;
            label594.ForeColor = Color.Black;
            label586.BackColor = SystemColors.ControlLight;
            label586.ForeColor = Color.Black;
            label596.BackColor = SystemColors.ControlLight;
            label596.ForeColor = Color.Black;
            label597.BackColor = SystemColors.ControlLight;
            label597.ForeColor = Color.Black;
            label591.BackColor = SystemColors.ControlLight;
            label591.ForeColor = Color.Black;
            label588.BackColor = SystemColors.ControlLight;
            label588.ForeColor = Color.Black;
            label587.BackColor = SystemColors.ControlLight;
            label587.ForeColor = Color.Black;
            label609.BackColor = SystemColors.ControlLight;
            label609.ForeColor = Color.Black;

            // The sequence continues with the same explicit pair.
            label1401.BackColor = SystemColors.ControlLight;
            label1401.ForeColor = Color.Black;
            label1402.BackColor = SystemColors.ControlLight;
            label1402.ForeColor = Color.Black;
            label1403.BackColor = SystemColors.ControlLight;
            label1403.ForeColor = Color.Black;
            label1404.BackColor = SystemColors.ControlLight;
            label1404.ForeColor = Color.Black;
            label1405.BackColor = SystemColors.ControlLight;
            label1405.ForeColor = Color.Black;
            label608.BackColor = SystemColors.ControlLight;
            label608.ForeColor = Color.Black;
            label606.BackColor = SystemColors.ControlLight;
            label606.ForeColor = Color.Black;
            label602.BackColor = SystemColors.ControlLight;
            label602.ForeColor = Color.Black;
            label715.BackColor = SystemColors.ControlLight;
            label715.ForeColor = Color.Black;
            label607.BackColor = SystemColors.ControlLight;
            label607.ForeColor = Color.Black;

            // Single labels spaced apart, each with the same explicit ControlLight and black pair.
            label557.BackColor = SystemColors.ControlLight;
            label557.ForeColor = Color.Black;

            label833.BackColor = SystemColors.ControlLight;
            label833.ForeColor = Color.Black;

            label590.BackColor = SystemColors.ControlLight;
            label590.ForeColor = Color.Black;

            label733.BackColor = SystemColors.ControlLight;
            label733.ForeColor = Color.Black;

            label1147.BackColor = SystemColors.ControlLight;
            label1147.ForeColor = Color.Black;

            label778.BackColor = SystemColors.ControlLight;
            label778.ForeColor = Color.Black;

            label1148.BackColor = SystemColors.ControlLight;
            label1148.ForeColor = Color.Black;

            label1441.BackColor = SystemColors.ControlLight;
            label1441.ForeColor = Color.Black;

            label1146.BackColor = SystemColors.ControlLight;
            label1146.ForeColor = Color.Black;

            label1417.BackColor = SystemColors.ControlLight;
            label1417.ForeColor = Color.Black;

            label1439.BackColor = SystemColors.ControlLight;
            label1439.ForeColor = Color.Black;

            label1435.BackColor = SystemColors.ControlLight;
            label1435.ForeColor = Color.Black;

            label614.BackColor = SystemColors.ControlLight;
            label614.ForeColor = Color.Black;

            label752.BackColor = SystemColors.ControlLight;
            label752.ForeColor = Color.Black;

            label605.BackColor = SystemColors.ControlLight;
            label605.ForeColor = Color.Black;

            // Five more labels with the explicit pair, followed by two more after them.
            label855.BackColor = SystemColors.ControlLight;
            label855.ForeColor = Color.Black;
            label856.BackColor = SystemColors.ControlLight;
            label856.ForeColor = Color.Black;
            label857.BackColor = SystemColors.ControlLight;
            label857.ForeColor = Color.Black;
            label858.BackColor = SystemColors.ControlLight;
            label858.ForeColor = Color.Black;
            label859.BackColor = SystemColors.ControlLight;
            label859.ForeColor = Color.Black;

            label1424.BackColor = SystemColors.ControlLight;
            label1424.ForeColor = Color.Black;
            label1423.BackColor = SystemColors.ControlLight;
            label1423.ForeColor = Color.Black;

            // The check box gets only black text. Its background is left to its container.
            checkBox_HabOsc.ForeColor = Color.Black;

            // panel36 gets both colors. Its children that have neither color set take ControlLight
            // and black from it.
            panel36.BackColor = SystemColors.ControlLight;
            panel36.ForeColor = Color.Black;

            // Another long run of group boxes, each set to ControlLight with black caption text.
            // Their children inherit both values unless they hold their own.
            groupBox37.BackColor = SystemColors.ControlLight;
            groupBox37.ForeColor = Color.Black;
            groupBox30.BackColor = SystemColors.ControlLight;
            groupBox30.ForeColor = Color.Black;

            groupBox34.BackColor = SystemColors.ControlLight;
            groupBox34.ForeColor = Color.Black;
            groupBox39.BackColor = SystemColors.ControlLight;
            groupBox39.ForeColor = Color.Black;

            groupBox35.BackColor = SystemColors.ControlLight;
            groupBox35.ForeColor = Color.Black;
            groupBox117.BackColor = SystemColors.ControlLight;
            groupBox117.ForeColor = Color.Black;

            groupBox118.BackColor = SystemColors.ControlLight;
            groupBox118.ForeColor = Color.Black;
            groupBox122.BackColor = SystemColors.ControlLight;
            groupBox122.ForeColor = Color.Black;

            groupBox131.BackColor = SystemColors.ControlLight;
            groupBox131.ForeColor = Color.Black;

            groupBox130.BackColor = SystemColors.ControlLight;
            groupBox130.ForeColor = Color.Black;
            groupBox14.BackColor = SystemColors.ControlLight;
            groupBox14.ForeColor = Color.Black;

            groupBox135.BackColor = SystemColors.ControlLight;
            groupBox135.ForeColor = Color.Black;
            groupBox50.BackColor = SystemColors.ControlLight;
            groupBox50.ForeColor = Color.Black;

            groupBox136.BackColor = SystemColors.ControlLight;
            groupBox136.ForeColor = Color.Black;
            groupBox29.BackColor = SystemColors.ControlLight;
            groupBox29.ForeColor = Color.Black;

            // Same two-property assignment for this named group box.
            groupBox_relig_79I.BackColor = SystemColors.ControlLight;
            groupBox_relig_79I.ForeColor = Color.Black;


            groupBox150.BackColor = SystemColors.ControlLight;
            groupBox150.ForeColor = Color.Black;
            groupBox40.BackColor = SystemColors.ControlLight;
            groupBox40.ForeColor = Color.Black;

            groupBox141.BackColor = SystemColors.ControlLight;
            groupBox141.ForeColor = Color.Black;

            // panel233 and panel39 receive both colors, the same as the group boxes around them.
            panel233.BackColor = SystemColors.ControlLight;
            panel233.ForeColor = Color.Black;

            panel39.BackColor = SystemColors.ControlLight;
            panel39.ForeColor = Color.Black;

            // The group boxes from here to panel146 use the same ControlLight and black pair.
            groupBox43.BackColor = SystemColors.ControlLight;
            groupBox43.ForeColor = Color.Black;
            groupBox1.BackColor = SystemColors.ControlLight;
            groupBox1.ForeColor = Color.Black;
            groupBox5.BackColor = SystemColors.ControlLight;
            groupBox5.ForeColor = Color.Black;
            groupBox7.BackColor = SystemColors.ControlLight;
            groupBox7.ForeColor = Color.Black;

            groupBox44.BackColor = SystemColors.ControlLight;
            groupBox44.ForeColor = Color.Black;
            groupBox4.BackColor = SystemColors.ControlLight;
            groupBox4.ForeColor = Color.Black;

            groupBox15.BackColor = SystemColors.ControlLight;
            groupBox15.ForeColor = Color.Black;
            groupBox146.BackColor = SystemColors.ControlLight;
            groupBox146.ForeColor = Color.Black;

            groupBox159.BackColor = SystemColors.ControlLight;
            groupBox159.ForeColor = Color.Black;
            groupBox9.BackColor = SystemColors.ControlLight;
            groupBox9.ForeColor = Color.Black;

            groupBox17.BackColor = SystemColors.ControlLight;
            groupBox17.ForeColor = Color.Black;
            groupBox11.BackColor = SystemColors.ControlLight;
            groupBox11.ForeColor = Color.Black;

            groupBox10.BackColor = SystemColors.ControlLight;
            groupBox10.ForeColor = Color.Black;
            groupBox18.BackColor = SystemColors.ControlLight;
            groupBox18.ForeColor = Color.Black;
            groupBox64.BackColor = SystemColors.ControlLight;
            groupBox64.ForeColor = Color.Black;
            groupBox83.BackColor = SystemColors.ControlLight;
            groupBox83.ForeColor = Color.Black;

            groupBox2.BackColor = SystemColors.ControlLight;
            groupBox2.ForeColor = Color.Black;
            groupBox16.BackColor = SystemColors.ControlLight;
            groupBox16.ForeColor = Color.Black;

            groupBox3.BackColor = SystemColors.ControlLight;
            groupBox3.ForeColor = Color.Black;
            groupBox45.BackColor = SystemColors.ControlLight;
            groupBox45.ForeColor = Color.Black;

            groupBox12.BackColor = SystemColors.ControlLight;
            groupBox12.ForeColor = Color.Black;

            groupBox104.BackColor = SystemColors.ControlLight;
            groupBox104.ForeColor = Color.Black;

            groupBox103.BackColor = SystemColors.ControlLight;
            groupBox103.ForeColor = Color.Black;
            groupBox159.BackColor = SystemColors.ControlLight;
            groupBox159.ForeColor = Color.Black;
            groupBox160.BackColor = SystemColors.ControlLight;
            groupBox160.ForeColor = Color.Black;
            // panel146 gets only a background. Text color inside it comes from its own ancestors
            // or from its children's own settings.
            panel146.BackColor = SystemColors.ControlLight;

            // checkBox_HabCarga gets a background but no text color. The labels after it receive
            // the full explicit pair.
            checkBox_HabCarga.BackColor = SystemColors.ControlLight;
            label292.BackColor = SystemColors.ControlLight;
            label292.ForeColor = Color.Black;
            label_coordenada_x.BackColor = SystemColors.ControlLight;
            label_coordenada_x.ForeColor = Color.Black;
            label1409.BackColor = SystemColors.ControlLight;
            label1409.ForeColor = Color.Black;
            label1420.BackColor = SystemColors.ControlLight;
            label1420.ForeColor = Color.Black;
            label_027.BackColor = SystemColors.ControlLight;
            label_027.ForeColor = Color.Black;
            label_SetAtivo.BackColor = SystemColors.ControlLight;
            label_SetAtivo.ForeColor = Color.Black;

            // These buttons repeat the pattern used for the configuration buttons near the top: a
            // Control background with a border of the same color, so the flat outline does not
            // show.
            button_ler_arquivo_perfil.BackColor = SystemColors.Control;
            button_ler_arquivo_perfil.FlatAppearance.BorderColor = SystemColors.Control;
            button_gravar_arquivo_perfil.BackColor = SystemColors.Control;
            button_gravar_arquivo_perfil.FlatAppearance.BorderColor = SystemColors.Control;
            button_visualizar_perfil.BackColor = SystemColors.Control;
            button_visualizar_perfil.FlatAppearance.BorderColor = SystemColors.Control;
            button_ler_arquivo_oscilografia.BackColor = SystemColors.Control;
            button_ler_arquivo_oscilografia.FlatAppearance.BorderColor = SystemColors.Control;
            button_gravar_arquivo_oscilografia.BackColor = SystemColors.Control;
            button_gravar_arquivo_oscilografia.FlatAppearance.BorderColor = SystemColors.Control;
            button_visualizar_oscilo.BackColor = SystemColors.Control;
            button_visualizar_oscilo.FlatAppearance.BorderColor = SystemColors.Control;
            button_ler_arquivo_eventos.BackColor = SystemColors.Control;
            button_ler_arquivo_eventos.FlatAppearance.BorderColor = SystemColors.Control;
            button_gravar_arquivo_eventos.BackColor = SystemColors.Control;
            button_gravar_arquivo_eventos.FlatAppearance.BorderColor = SystemColors.Control;
            button_visualizar_eventos.BackColor = SystemColors.Control;
            button_visualizar_eventos.FlatAppearance.BorderColor = SystemColors.Control;

            // button_left and button_right only have their flat border color changed. Their
            // BackColor is left as it was.
            button_left.FlatAppearance.BorderColor = SystemColors.Control;
            button_right.FlatAppearance.BorderColor = SystemColors.Control;

            // The two radio buttons get black text on whatever background their container gives
            // them.
            radioButton_Instantaneo.ForeColor = Color.Black;
            radioButton_RMS.ForeColor = Color.Black;

            // panel147 gets both colors, followed by a run of group boxes with the same
            // ControlLight and black pair.
            panel147.BackColor = SystemColors.ControlLight;
            panel147.ForeColor = Color.Black;

            groupBox19.BackColor = SystemColors.ControlLight;
            groupBox19.ForeColor = Color.Black;
            groupBox20.BackColor = SystemColors.ControlLight;
            groupBox20.ForeColor = Color.Black;
            groupBox42.BackColor = SystemColors.ControlLight;
            groupBox42.ForeColor = Color.Black;
            groupBox153.BackColor = SystemColors.ControlLight;
            groupBox153.ForeColor = Color.Black;
            groupBox25.BackColor = SystemColors.ControlLight;
            groupBox25.ForeColor = Color.Black;
            groupBox21.BackColor = SystemColors.ControlLight;
            groupBox21.ForeColor = Color.Black;
            groupBox24.BackColor = SystemColors.ControlLight;
            groupBox24.ForeColor = Color.Black;
            groupBox119.BackColor = SystemColors.ControlLight;
            groupBox119.ForeColor = Color.Black;
            groupBox92.BackColor = SystemColors.ControlLight;
            groupBox92.ForeColor = Color.Black;
            groupBox41.BackColor = SystemColors.ControlLight;
            groupBox41.ForeColor = Color.Black;
            groupBox23.BackColor = SystemColors.ControlLight;
            groupBox23.ForeColor = Color.Black;
            groupBox22.BackColor = SystemColors.ControlLight;
            groupBox22.ForeColor = Color.Black;
            groupBox113.BackColor = SystemColors.ControlLight;
            groupBox113.ForeColor = Color.Black;

            // groupBox_Sincronismo and label729 get the same explicit pair as the group boxes
            // above.
            groupBox_Sincronismo.BackColor = SystemColors.ControlLight;
            groupBox_Sincronismo.ForeColor = Color.Black;
            label729.BackColor = SystemColors.ControlLight;
            label729.ForeColor = Color.Black;


            // These three buttons use ControlLight, not Control, for their flat border. Only the
            // border color is set, and their BackColor is left untouched.
            button_reset_remoto.FlatAppearance.BorderColor = SystemColors.ControlLight;
            button_reset_66.FlatAppearance.BorderColor = SystemColors.ControlLight;
            button_reset_49.FlatAppearance.BorderColor = SystemColors.ControlLight;

            // panel158 and the group boxes after it take the standard ControlLight background with
            // black text.
            panel158.BackColor = SystemColors.ControlLight;
            panel158.ForeColor = Color.Black;

            groupBox125.BackColor = SystemColors.ControlLight;
            groupBox125.ForeColor = Color.Black;
            groupBox126.BackColor = SystemColors.ControlLight;
            groupBox126.ForeColor = Color.Black;
            groupBox127.BackColor = SystemColors.ControlLight;
            groupBox127.ForeColor = Color.Black;

            groupBox128.BackColor = SystemColors.ControlLight;
            groupBox128.ForeColor = Color.Black;
            groupBox132.BackColor = SystemColors.ControlLight;
            groupBox132.ForeColor = Color.Black;
            // This button uses SystemColors.ButtonFace, a separate system color entry from
            // Control. Under a given Windows scheme the two may or may not have the same shade.
            // Its text is set to black.
            button_Ler_Estados_Religador.BackColor = SystemColors.ButtonFace;
            button_Ler_Estados_Religador.ForeColor = Color.Black;

            // panel155 receives both colors, as the other panels do.
            panel155.BackColor = SystemColors.ControlLight;
            panel155.ForeColor = Color.Black;

            // This list of group boxes changes only the caption and ambient text color. Their
            // backgrounds stay as they are, so they follow their containers.
            groupBox121.ForeColor = Color.Black;
            groupBox36.ForeColor = Color.Black;
            groupBox109.ForeColor = Color.Black;
            groupBox112.ForeColor = Color.Black;
            groupBox96.ForeColor = Color.Black;
            groupBox110.ForeColor = Color.Black;
            groupBox111.ForeColor = Color.Black;
            groupBox123.ForeColor = Color.Black;
            groupBox137.ForeColor = Color.Black;
            groupBox138.ForeColor = Color.Black;
            groupBox140.ForeColor = Color.Black;
            groupBox142.ForeColor = Color.Black;
            groupBox139.ForeColor = Color.Black;

            // Only the text color is set here; the background is inherited.
            groupBox_REG_BANDA_IF_RNS.ForeColor = Color.Black;

            // panel192 gets a ControlLight background, and the labels after it get black text
            // only. Any of those labels without a BackColor of their own therefore show the
            // panel's ControlLight.
            panel192.BackColor = SystemColors.ControlLight;
            label756.ForeColor = Color.Black;
            label1144.ForeColor = Color.Black;
            label1145.ForeColor = Color.Black;
            label1118.ForeColor = Color.Black;
            label1119.ForeColor = Color.Black;
            label1120.ForeColor = Color.Black;
            label1121.ForeColor = Color.Black;
            label1122.ForeColor = Color.Black;
            label1123.ForeColor = Color.Black;
            label1124.ForeColor = Color.Black;
            label1125.ForeColor = Color.Black;
            label1126.ForeColor = Color.Black;
            label1127.ForeColor = Color.Black;
            label1128.ForeColor = Color.Black;
            label1129.ForeColor = Color.Black;
            label1130.ForeColor = Color.Black;
            label1131.ForeColor = Color.Black;
            label1132.ForeColor = Color.Black;
            label1133.ForeColor = Color.Black;
            label1134.ForeColor = Color.Black;
            label1135.ForeColor = Color.Black;

            // Same arrangement as panel192: panel208 provides the background, and the labels
            // listed after it receive only black text.
            panel208.BackColor = SystemColors.ControlLight;
            label1503.ForeColor = Color.Black;
            label1504.ForeColor = Color.Black;
            label1505.ForeColor = Color.Black;
            label1524.ForeColor = Color.Black;
            label1135.ForeColor = Color.Black;
            // label1541 is the last control assigned. After it the handler returns, leaving every
            // listed property at its light-palette value.
            label1541.ForeColor = Color.Black;
        }

        #endregion
    }
}
