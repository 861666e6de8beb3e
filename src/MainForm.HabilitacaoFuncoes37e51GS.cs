/*
 * Event handlers for one Windows Forms partial class that turn checkbox states into values in
 * configuration byte arrays and keep dependent controls in step. Every handler that writes
 * configuration first sets the shared field indice_do_atributo to an attribute number times ten.
 * It then reads the register index stored two slots further on in registro_atributo_5A, and uses
 * that as the position in config_geral1 or config_set1. Two handlers write a whole 0/1 flag and
 * enable or disable a block of related inputs. Four others each flip a single bit of one shared
 * byte. A button toggles the side tree view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest {
    public partial class MainForm : System.Windows.Forms.Form {
        private System.Windows.Forms.CheckBox checkBox_set1_DN2_inv;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.Label label742;
        private System.Windows.Forms.CheckBox checkBox_set1_DN1_nd;
        private System.Windows.Forms.CheckBox checkBox_set1_DN2_nd;
        private System.Windows.Forms.CheckBox checkBox_set1_DF2_nd;
        private System.Windows.Forms.CheckBox checkBox_set1_DF1_nd;
        private System.Windows.Forms.CheckBox checkBox_REG_HAB_37;
        private System.Windows.Forms.MaskedTextBox maskedTextBox60;
        private System.Windows.Forms.CheckBox checkBox1008;
        private System.Windows.Forms.CheckBox checkBox1009;
        private System.Windows.Forms.CheckBox checkBox1010;
        private System.Windows.Forms.CheckBox checkBox1011;
        private System.Windows.Forms.CheckBox checkBox1012;
        private System.Windows.Forms.CheckBox checkBox1013;
        private System.Windows.Forms.CheckBox checkBox1014;
        private System.Windows.Forms.MaskedTextBox maskedTextBox61;
        private System.Windows.Forms.CheckBox checkBox1015;
        private System.Windows.Forms.CheckBox checkBox1016;
        private System.Windows.Forms.CheckBox checkBox1017;
        private System.Windows.Forms.CheckBox checkBox1018;
        private System.Windows.Forms.CheckBox checkBox1019;
        private System.Windows.Forms.CheckBox checkBox1020;
        private System.Windows.Forms.CheckBox checkBox1021;
        private System.Windows.Forms.GroupBox groupBox83;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg184;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg185;
        private System.Windows.Forms.CheckBox checkBox_PartOscH_S37;
        private System.Windows.Forms.CheckBox checkBox_TripOscH_S37;
        private System.Windows.Forms.CheckBox checkBox_TripOscH_S37_46;
        private System.Windows.Forms.CheckBox checkBox_PartOscH_S37_46;
        private Button button_x;
        public const int INICIO_REGISTROS_SET2 = 300;
        private GroupBox groupBox12;
        private MaskedTextBox maskedTextBox_reg173;
        private MaskedTextBox maskedTextBox_reg174;
        private CheckBox checkBox_REG_HAB_51GS;
        private Label label734;
        private MaskedTextBox maskedTextBox_reg97;
        private CheckBox checkBox238;
        private CheckBox checkBox241;
        private CheckBox checkBox205;
        private CheckBox checkBox208;
        private CheckBox checkBox175;
        private CheckBox checkBox127;
        private CheckBox checkBox94;
        private CheckBox checkBox61;
        private CheckBox checkBox14;

		/// <summary>
		/// Writes the enable flag for attribute 37 and mirrors it on the related inputs. Because
		/// the test is only for Unchecked, an Indeterminate state counts as enabled and writes 1.
		/// </summary>
		private void checkBox_REG_HAB_37_CheckedChanged(object sender, System.EventArgs e) {
            // indice_do_atributo is a class field that every handler overwrites before use, so its
            // value is only meaningful inside the handler that just set it. Here 37 * 10 = 370, so
            // the register index is read from registro_atributo_5A[372].
            indice_do_atributo = 37 * 10;

            if (checkBox_REG_HAB_37.CheckState == CheckState.Unchecked) {
                // The table entry must be an in-range index or this line throws.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                // The four oscilloscope-trigger checkboxes only change when checkBox_HabOsc is
                // checked. Otherwise their Enabled state is left exactly as it was, so they can
                // end up out of step with this flag.
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S37.Enabled = false;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S37.Enabled = false;
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S37_46.Enabled = false;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S37_46.Enabled = false;
                checkBox1008.Enabled = false;
                checkBox1009.Enabled = false;
                checkBox1010.Enabled = false;
                checkBox1011.Enabled = false;
                checkBox1012.Enabled = false;
                checkBox1013.Enabled = false;
                checkBox1014.Enabled = false;
                checkBox1015.Enabled = false;
                checkBox1016.Enabled = false;
                checkBox1017.Enabled = false;
                checkBox1018.Enabled = false;
                checkBox1019.Enabled = false;
                checkBox1020.Enabled = false;
                checkBox1021.Enabled = false;
                checkBox17.Enabled = false;
                checkBox58.Enabled = false;
                checkBox91.Enabled = false;
                checkBox124.Enabled = false;
                checkBox172.Enabled = false;
                checkBox205.Enabled = false;
                checkBox238.Enabled = false;
                maskedTextBox60.Enabled = false;
                maskedTextBox61.Enabled = false;
                // The group box is hidden rather than disabled, so its own fields vanish from the
                // form instead of being greyed out.
                groupBox83.Visible = false;
                maskedTextBox_reg184.Enabled = false;
                maskedTextBox_reg185.Enabled = false;
            } else {
                // Writes the same config_geral1 slot as the Unchecked branch, so the flag always
                // matches the final check state.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S37.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S37.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_TripOscH_S37_46.Enabled = true;
                if (checkBox_HabOsc.Checked) checkBox_PartOscH_S37_46.Enabled = true;
                checkBox1008.Enabled = true;
                checkBox1009.Enabled = true;
                checkBox1010.Enabled = true;
                checkBox1011.Enabled = true;
                checkBox1012.Enabled = true;
                checkBox1013.Enabled = true;
                checkBox1014.Enabled = true;
                checkBox1015.Enabled = true;
                checkBox1016.Enabled = true;
                checkBox1017.Enabled = true;
                checkBox1018.Enabled = true;
                checkBox1019.Enabled = true;
                checkBox1020.Enabled = true;
                checkBox1021.Enabled = true;
                checkBox17.Enabled = true;
                checkBox58.Enabled = true;
                checkBox91.Enabled = true;
                checkBox124.Enabled = true;
                checkBox172.Enabled = true;
                checkBox205.Enabled = true;
                checkBox238.Enabled = true;
                maskedTextBox60.Enabled = true;
                maskedTextBox61.Enabled = true;
                groupBox83.Visible = true;
                maskedTextBox_reg184.Enabled = true;
                maskedTextBox_reg185.Enabled = true;
            }
        }
        /// <summary>
        /// Although named after checkBox67, this handler reads checkBox_set1_DF1_nd. It and the
        /// next three handlers share one config_set1 byte, found through registro_atributo_5A[1482]
        /// (148 * 10 + 2). Each owns one bit, bits 0 to 3 in order, so toggling one option never
        /// disturbs the other three.
        /// </summary>
        private void checkBox67_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 148 * 10;

            if (checkBox_set1_DF1_nd.CheckState == CheckState.Unchecked) {
                // 254 is every bit except bit 0, so only bit 0 is cleared. For example, a byte of
                // 0x0F becomes 0x0E, while |= 1 turns it back to 0x0F.
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                // A cleared bit shows the label and the inversion checkbox for this input. A set
                // bit hides both, so the inversion choice is only offered while the bit is 0.
                label742.Visible = true;
                checkBox_set1_DF1_inv.Visible = true;
            } else {
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] |= 1;
                label742.Visible = false;
                checkBox_set1_DF1_inv.Visible = false;
            }
        }
        private void checkBox99_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 148 * 10;

            if (checkBox_set1_DF2_nd.CheckState == CheckState.Unchecked) {
                // Mask 253 clears only bit 1 (0x0F becomes 0x0D), and |= 2 in the other branch
                // sets it again.
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                label256.Visible = true;
                checkBox_set1_DF2_inv.Visible = true;
            } else {
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] |= 2;
                label256.Visible = false;
                checkBox_set1_DF2_inv.Visible = false;
            }
        }

        private void checkBox100_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 148 * 10;

            if (checkBox_set1_DN1_nd.CheckState == CheckState.Unchecked) {
                // Mask 251 clears only bit 2 (0x0F becomes 0x0B), and |= 4 in the other branch
                // restores it.
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                label734.Visible = true;
                checkBox_set1_DN1_inv.Visible = true;
            } else {
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] |= 4;
                label734.Visible = false;
                checkBox_set1_DN1_inv.Visible = false;
            }
        }

        private void checkBox132_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 148 * 10;

            if (checkBox_set1_DN2_nd.CheckState == CheckState.Unchecked) {
                // Mask 247 clears only bit 3 (0x0F becomes 0x07), and |= 8 in the other branch
                // restores it. Bits 4 to 7 are left untouched by all four handlers.
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;
                label201.Visible = true;
                checkBox_set1_DN2_inv.Visible = true;
            } else {
                config_set1[registro_atributo_5A[indice_do_atributo + 2]] |= 8;
                label201.Visible = false;
                checkBox_set1_DN2_inv.Visible = false;
            }
        }

        /// <summary>
        /// Follows the same pattern as the attribute 37 handler, for attribute 13. Here 13 * 10 =
        /// 130, so the register index comes from registro_atributo_5A[132], and 0 or 1 is written
        /// to that config_geral1 slot.
        /// </summary>
        private void checkBox_REG_HAB_51GS_CheckedChanged(object sender, System.EventArgs e) {
            indice_do_atributo = 13 * 10;

            if (checkBox_REG_HAB_51GS.CheckState == CheckState.Unchecked) {
                // As with attribute 37, only Unchecked writes 0. An Indeterminate state falls to
                // the else branch and enables everything.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
                checkBox14.Enabled = false;
                checkBox61.Enabled = false;
                checkBox94.Enabled = false;
                checkBox127.Enabled = false;
                checkBox175.Enabled = false;
                checkBox208.Enabled = false;
                checkBox241.Enabled = false;
                maskedTextBox_reg97.Enabled = false;
                // Hiding groupBox12 removes its contents from view together with disabling the two
                // register text boxes below. Both must change together, or the inputs could be
                // left enabled while unseen.
                groupBox12.Visible = false;
                maskedTextBox_reg173.Enabled = false;
                maskedTextBox_reg174.Enabled = false;
            } else {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
                checkBox14.Enabled = true;
                checkBox61.Enabled = true;
                checkBox94.Enabled = true;
                checkBox127.Enabled = true;
                checkBox175.Enabled = true;
                checkBox208.Enabled = true;
                checkBox241.Enabled = true;
                maskedTextBox_reg97.Enabled = true;
                groupBox12.Visible = true;
                maskedTextBox_reg173.Enabled = true;
                maskedTextBox_reg174.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles the side tree view on each click and swaps the tooltip to describe what the next
        /// click will do. The current state is read from treeView1.Visible itself, so no separate
        /// flag has to stay in sync.
        /// </summary>
        private void button_x_Click(object sender, EventArgs e) {
            if (treeView1.Visible==true) {
                treeView1.Visible = false;
                // The tooltip is replaced rather than added, because SetToolTip keeps one text per
                // control and the new text overwrites the previous one.
                toolTip1.SetToolTip(this.button_x, "Acessar ramificação lateral");
            } else {
                treeView1.Visible = true;
                toolTip1.SetToolTip(this.button_x, "Minimizar ramificação lateral");
                // The size is reapplied each time the tree is shown, so any resize made while it
                // was visible is lost. The tree comes back 300 pixels wide and 551
                // high.
                treeView1.Size = new Size(300, 551);
            }
        }
    }
}
