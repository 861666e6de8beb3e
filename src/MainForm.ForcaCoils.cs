/*
 * Turns check box states into bit masks inside config_geral2, sends Modbus write-single-coil
 * requests (function code 5) to the device at rele_address, and splits the millisecond count in
 * time_tic_dnp into calendar fields in buffer_rel. The two CheckedChanged handlers share one
 * pattern: they set an attribute index and look up a byte offset through registro_atributo_5A.
 * They then rebuild two bytes bit by bit under the layout chosen by SelecaoProduto, and show each
 * byte in a masked text box through convert_data_to_string and the shared tmp_string field. Each
 * forca_coil method builds a complete six-byte request and passes it to modbus.SendReturnData.
 * TIME_DNP_PARA_HEX consumes time_tic_dnp, working down through lookup tables from year to hour
 * before splitting what is left.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {


        /// <summary>
        /// Rebuilds two configuration bytes for attribute 3160 from the current state of every
        /// related check box, not only the one that raised the event, so each bit ends up matching
        /// its box. The offset comes from registro_atributo_5A[3162]. The byte at offset + 1
        /// collects the TripOscL boxes and the byte at the offset itself the TripOscH boxes, under
        /// the bit layout of the selected product.
        /// </summary>
        private void checkBox_TripOscL_S50x_CheckedChanged(object sender, EventArgs e)
        {
            // While config_geral2_view_run is true nothing is written, so check box changes made
            // in that state leave config_geral2 and both text boxes as they were.
            if (config_geral2_view_run == false)
            {
                // indice_do_atributo is a shared field and is set before any lookup so every index
                // expression below refers to attribute 3160. If SelecaoProduto matches neither
                // pair of values, this assignment is the only effect.
                indice_do_atributo = 3160;

                // define apenas se for 6100
                if ((SelecaoProduto == "6100-1") || (SelecaoProduto == "6100-5"))
                {
                    // Each line forces one bit: OR with the mask sets it, AND with the mask's
                    // complement clears it (239 = 255 - 16). In this branch the masks 1 to 128
                    // each appear once on this byte, so all eight bits are rewritten and their
                    // order does not matter. Example: only S67x and S50Q checked gives 16 + 1 =
                    // 17.
                    if (checkBox_TripOscL_S67x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                    if (checkBox_TripOscL_S67_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                    if (checkBox_TripOscL_S50Q.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                    if (checkBox_TripOscL_S67N_1.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                    if (checkBox_TripOscL_S67N_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                    if (checkBox_TripOscL_S51Q.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                    if (checkBox_TripOscL_S32x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;
                    if (checkBox_TripOscL_S32_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                    // The byte is shown as a number. It is passed to convert_data_to_string as a
                    // float and the text is then read from the shared tmp_string field, so nothing
                    // that writes tmp_string may run between the call and the assignment.
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_TripOscL.Text = tmp_string;

                    // The second byte sits at the offset itself, one below the first. Here too all
                    // eight masks are written exactly once, so the byte depends only on the
                    // TripOscH boxes.
                    if (checkBox_TripOscH_S37.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                    if (checkBox_TripOscH_S37_46.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                    if (checkBox_TripOscH_S59x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                    if (checkBox_TripOscH_S59N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                    if (checkBox_TripOscH_S27x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                    if (checkBox_TripOscH_S81x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 247;
                    if (checkBox_TripOscH_S25x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 223;
                    if (checkBox_TripOscH_S78x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 191;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
                    convert_data_to_string(temp_float);
                    maskedTextBox_TripOscH.Text = tmp_string;
                }

                // define apenas se for 6000
                if ((SelecaoProduto == "6000-5") || (SelecaoProduto == "6000-1"))
                {
                    // Same two bytes as the 6100 branch under a different layout: S50x holds bit 1
                    // here, where S50Q holds it there. checkBox_TripOscH_S37 feeds bit 64 of the
                    // offset + 1 byte, alongside the TripOscL boxes.
                    indice_do_atributo = 3160;
                    if (checkBox_TripOscL_S50x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                    if (checkBox_TripOscL_S50N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                    if (checkBox_TripOscL_S51x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                    if (checkBox_TripOscL_S51N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                    if (checkBox_TripOscL_S67x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                    if (checkBox_TripOscL_S67N_1.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                    if (checkBox_TripOscH_S37.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                    if (checkBox_TripOscL_S32x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;
                    // The offset + 1 byte is echoed only after all eight of its bits for this
                    // layout are in place.
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_TripOscL.Text = tmp_string;

                    // All eight masks again cover the offset byte. In this layout S79x takes bit
                    // 16, which the 6100 branch gives to S37.
                    if (checkBox_TripOscH_S59x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                    if (checkBox_TripOscH_S59N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                    if (checkBox_TripOscH_S27x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                    if (checkBox_TripOscH_S81x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 247;
                    if (checkBox_TripOscH_S79x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                    if (checkBox_TripOscH_S25x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 223;
                    if (checkBox_TripOscH_S78x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 191;
                    if (checkBox_TripOscH_S37_46.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
                    convert_data_to_string(temp_float);
                    maskedTextBox_TripOscH.Text = tmp_string;
                }
            }
        }

        /// <summary>
        /// Same procedure as the trip handler, applied to attribute 3175 with the PartOsc check
        /// boxes and text boxes. The offset is looked up from registro_atributo_5A[3177] instead of
        /// [3162].
        /// </summary>
        private void checkBox_PartOscL_S50x_CheckedChanged(object sender, EventArgs e)
        {
            if (config_geral2_view_run == false)
            {
                indice_do_atributo = 3175;

                // define apenas se for 6100
                if ((SelecaoProduto == "6100-1") || (SelecaoProduto == "6100-5"))
                {
                    // As in the trip handler, the eight masks 1 to 128 each appear once on the
                    // offset + 1 byte, so every bit follows a PartOscL box.
                    if (checkBox_PartOscL_S67x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                    if (checkBox_PartOscL_S67_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                    if (checkBox_PartOscL_S50Q.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                    if (checkBox_PartOscL_S67N_1.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                    if (checkBox_PartOscL_S67N_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                    if (checkBox_PartOscL_S51Q.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                    if (checkBox_PartOscL_S32x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;
                    if (checkBox_PartOscL_S32_2.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_PartOscL.Text = tmp_string;

                    // Only five masks (16, 128, 1, 2 and 4) are written on this byte in the 6100
                    // branch. Bits 8, 32 and 64 therefore keep whatever value they already had in
                    // config_geral2, and the text box shows them too.
                    if (checkBox_PartOscH_S37.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                    if (checkBox_PartOscH_S37_46.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                    if (checkBox_PartOscH_S59x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                    if (checkBox_PartOscH_S59N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                    if (checkBox_PartOscH_S27x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
                    convert_data_to_string(temp_float);
                    maskedTextBox_PartOscH.Text = tmp_string;
                }

                // define apenas se for 6000
                if ((SelecaoProduto == "6000-5") || (SelecaoProduto == "6000-1"))
                {
                    // All eight bits of the offset + 1 byte are rewritten here;
                    // checkBox_PartOscH_S37 drives bit 64 of this byte in this layout.
                    if (checkBox_PartOscL_S50x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                    if (checkBox_PartOscL_S50N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                    if (checkBox_PartOscL_S51x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                    if (checkBox_PartOscL_S51N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                    if (checkBox_PartOscL_S67x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                    if (checkBox_PartOscL_S67N_1.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                    if (checkBox_PartOscH_S37.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                    if (checkBox_PartOscL_S32x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    maskedTextBox_PartOscL.Text = tmp_string;

                    // In this layout only masks 1, 2, 4, 8 and 128 are written, so bits 16, 32 and
                    // 64 of the offset byte keep their earlier values.
                    if (checkBox_PartOscH_S59x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 1; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                    if (checkBox_PartOscH_S59N.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 2; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                    if (checkBox_PartOscH_S27x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 4; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                    if (checkBox_PartOscH_S81x.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 8; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 247;
                    if (checkBox_PartOscH_S37_46.CheckState == CheckState.Checked) config_geral2[registro_atributo_5A[indice_do_atributo + 2]] |= 128; else config_geral2[registro_atributo_5A[indice_do_atributo + 2]] &= 127;
                    temp_float = (float)config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
                    convert_data_to_string(temp_float);
                    maskedTextBox_PartOscH.Text = tmp_string;
                }
            }
        }

        /// <summary>
        /// Builds a Modbus write-single-coil request (function code 5) for coil 40 that mirrors
        /// checkBox_RL1. Checked sends the ON value 0xFF 0x00; any other state, including
        /// Indeterminate, sends 0x00 0x00.
        /// </summary>
        private void forca_coil40()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 40;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            // The coil address is sent high byte first, so coil 40 becomes 0x00 then 0x28. The
            // same split holds for any coil number up to 65535.
            coilL = (Byte)(coil % 256);
            // Frame layout: device address, function code, coil address high and low, then value
            // high and low. rele_address is read on every call, so the request goes to whatever
            // address is current at that moment.
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_RL1.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            // The low value byte stays 0 in both cases, since the protocol takes only 0xFF00 and
            // 0x0000 as coil values.
            data[5] = 0;
            // The length argument 6 must match the number of bytes filled in above.
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Same request as forca_coil40, for coil 41 and following checkBox_RL2.
        /// </summary>
        private void forca_coil41()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 41;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_RL2.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Same request for coil 42, following checkBox_RL3.
        /// </summary>
        private void forca_coil42()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 42;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_RL3.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Same request for coil 43, following checkBox_RL4.
        /// </summary>
        private void forca_coil43()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 43;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_RL4.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Same request for coil 44, following checkBox_RL5; coils 40 to 44 map in order to RL1 to
        /// RL5.
        /// </summary>
        private void forca_coil44()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 44;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_RL5.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Unlike the check box methods, this always writes ON (0xFF 0x00) to coil 48; no OFF
        /// request is built here.
        /// </summary>
        private void forca_coil48()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];

            coil = 48;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            data[4] = 0xFF;

            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Always writes ON to coil 53, with no check box involved.
        /// </summary>
        private void forca_coil53()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];

            coil = 53;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            data[4] = 0xFF;

            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Always writes ON to coil 54, with no check box involved.
        /// </summary>
        private void forca_coil54()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];

            coil = 54;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            data[4] = 0xFF;

            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Always writes ON to coil 55, with no check box involved.
        /// </summary>
        private void forca_coil55()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];

            coil = 55;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            data[4] = 0xFF;

            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 56 follows checkBox_XB1, and the next five methods map coils 57 to 61 in order to
        /// XB2 to XB6, with the same ON and OFF values.
        /// </summary>
        private void forca_coil56()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 56;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB1.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 57 follows checkBox_XB2.
        /// </summary>
        private void forca_coil57()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 57;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB2.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 58 follows checkBox_XB3.
        /// </summary>
        private void forca_coil58()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 58;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB3.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 59 follows checkBox_XB4.
        /// </summary>
        private void forca_coil59()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 59;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB4.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 60 follows checkBox_XB5.
        /// </summary>
        private void forca_coil60()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 60;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB5.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Coil 61 follows checkBox_XB6.
        /// </summary>
        private void forca_coil61()
        {
            int coil = 0;
            Byte coilH = 0;
            Byte coilL = 0;
            Byte FunctionCode = 5;
            Byte[] data = new Byte[6];
            coil = 61;
            coilH = (Byte)(coil / 256); //high byte is always 0 
            coilL = (Byte)(coil % 256);
            data[0] = rele_address;
            data[1] = FunctionCode;
            data[2] = coilH;
            data[3] = coilL;
            if (checkBox_XB6.CheckState == CheckState.Checked)
                data[4] = 0xFF;
            else
                data[4] = 0;
            data[5] = 0;
            modbus.SendReturnData(FunctionCode, 6, data);
        }

        /// <summary>
        /// Fills buffer_rel from the millisecond count in time_tic_dnp: [0] year index, [1] month
        /// from 1, [2] day from 1, [3] hour from 0, [4] minute, [5] second, and [6] to [8] the
        /// hundreds, tens and units digits of the milliseconds. time_tic_dnp is overwritten along
        /// the way and ends holding the seconds shifted right by 16, so it must be reloaded before
        /// another call.
        /// </summary>
        private void TIME_DNP_PARA_HEX()
        {
            byte indice;
            int posicao;
            int segundos_L;
            int segundos_H;
            // Example: 70000123 ms gives 123 ms and 70000 s. The seconds split into low word 4464
            // and high word 1, since 65536 + 4464 = 70000.
            int milisegundos = (int)(time_tic_dnp % 1000);
            time_tic_dnp = time_tic_dnp / 1000;
            // Seconds are carried as two 16-bit words because every table below stores each entry
            // as a low word followed by a high word.
            segundos_L = (int)(time_tic_dnp & 0xFFFF);
            time_tic_dnp = time_tic_dnp >> 16;
            segundos_H = (int)time_tic_dnp;

            // ano
            for (indice = 0; indice < 71; indice++)
            {
                // Each table entry sits at posicao (low word) and posicao + 1 (high word), and the
                // tables are read as rising offsets. This scan covers 71 entries and stops at the
                // first one larger than the remaining seconds.
                posicao = indice * 2;
                // The entry counts as reached when its high word is greater, or when the high
                // words match and its low word is greater than the remaining low word.
                if ((SEGUNDOS_POR_ANO[posicao + 1] == segundos_H && SEGUNDOS_POR_ANO[posicao] > segundos_L) || SEGUNDOS_POR_ANO[posicao + 1] > segundos_H)
                {
                    // Stepping back one gives the last entry not larger than the remaining
                    // seconds. Its index becomes the year value, and its seconds are taken off the
                    // remainder so the month scan works within that year.
                    indice--;
                    posicao = indice * 2;
                    buffer_rel[0] = indice;
                    if (segundos_L >= SEGUNDOS_POR_ANO[posicao])
                        segundos_L = segundos_L - SEGUNDOS_POR_ANO[posicao];
                    else
                    {
                        // Two-word subtraction with borrow: when the low word would go negative,
                        // it is wrapped into 16 bits and 1 is taken from the high word. Example:
                        // 65636 (H 1, L 100) minus an entry of 200 gives L = (100 - 200) & 0xFFFF
                        // = 65436 and H = 0, which is 65436.
                        segundos_L = (segundos_L - SEGUNDOS_POR_ANO[posicao]) & 0xFFFF;
                        segundos_H = segundos_H - 1;
                    }
                    segundos_H = segundos_H - SEGUNDOS_POR_ANO[posicao + 1];
                    // Setting indice to 100 ends the scan: the loop increment makes it 101, past
                    // every loop bound in this method. If no entry is larger, the loop runs out
                    // instead, and buffer_rel[0] and the remainder stay unchanged.
                    indice = 100;
                }
            }

            // mes
            if ((buffer_rel[0] & 3) == 0)
            {
                // Reached when the year index is a multiple of 4 (low two bits zero); this scan
                // uses SEG_NO_ANO_BIS, other years use SEG_NO_ANO. Both scans cover 13 entries
                // with the same step-back and borrow logic as the year scan.
                for (indice = 0; indice < 13; indice++)
                {
                    posicao = indice * 2;
                    if ((SEG_NO_ANO_BIS[posicao + 1] == segundos_H && SEG_NO_ANO_BIS[posicao] > segundos_L) || SEG_NO_ANO_BIS[posicao + 1] > segundos_H)
                    {
                        indice--;
                        posicao = indice * 2;
                        // The month is stored as the stepped-back index plus 1, so the first entry
                        // gives month 1.
                        buffer_rel[1] = (byte)(indice + 1);
                        if (segundos_L >= SEG_NO_ANO_BIS[posicao])
                            segundos_L = segundos_L - SEG_NO_ANO_BIS[posicao];
                        else
                        {
                            segundos_L = (segundos_L - SEG_NO_ANO_BIS[posicao]) & 0xFFFF;
                            segundos_H = segundos_H - 1;
                        }
                        segundos_H = segundos_H - SEG_NO_ANO_BIS[posicao + 1];
                        indice = 100;
                    }
                }
            }
            else
            {
                // Same scan with the SEG_NO_ANO table. Afterwards the remainder counts the seconds
                // into the month.
                for (indice = 0; indice < 13; indice++)
                {
                    posicao = indice * 2;
                    if ((SEG_NO_ANO[posicao + 1] == segundos_H && SEG_NO_ANO[posicao] > segundos_L) || SEG_NO_ANO[posicao + 1] > segundos_H)
                    {
                        indice--;
                        posicao = indice * 2;
                        buffer_rel[1] = (byte)(indice + 1);
                        if (segundos_L >= SEG_NO_ANO[posicao])
                            segundos_L = segundos_L - SEG_NO_ANO[posicao];
                        else
                        {
                            segundos_L = (segundos_L - SEG_NO_ANO[posicao]) & 0xFFFF;
                            segundos_H = segundos_H - 1;
                        }
                        segundos_H = segundos_H - SEG_NO_ANO[posicao + 1];
                        indice = 100;
                    }
                }
            }

            // dia
            for (indice = 0; indice < 32; indice++)
            {
                // Day scan over 32 entries of SEG_NO_DIA, stored 1-based in buffer_rel[2] like the
                // month.
                posicao = indice * 2;
                if ((SEG_NO_DIA[posicao + 1] == segundos_H && SEG_NO_DIA[posicao] > segundos_L) || SEG_NO_DIA[posicao + 1] > segundos_H)
                {
                    indice--;
                    posicao = indice * 2;
                    buffer_rel[2] = (byte)(indice + 1);
                    if (segundos_L >= SEG_NO_DIA[posicao])
                        segundos_L = segundos_L - SEG_NO_DIA[posicao];
                    else
                    {
                        segundos_L = (segundos_L - SEG_NO_DIA[posicao]) & 0xFFFF;
                        segundos_H = segundos_H - 1;
                    }
                    segundos_H = segundos_H - SEG_NO_DIA[posicao + 1];
                    indice = 100;
                }
            }

            // hora
            for (indice = 0; indice < 25; indice++)
            {
                posicao = indice * 2;
                if ((SEG_NA_HORA[posicao + 1] == segundos_H && SEG_NA_HORA[posicao] > segundos_L) || SEG_NA_HORA[posicao + 1] > segundos_H)
                {
                    indice--;
                    posicao = indice * 2;
                    // Unlike month and day, the hour is stored as the index itself, so the first
                    // entry gives hour 0.
                    buffer_rel[3] = indice;
                    if (segundos_L >= SEG_NA_HORA[posicao])
                        segundos_L = segundos_L - SEG_NA_HORA[posicao];
                    else
                    {
                        segundos_L = (segundos_L - SEG_NA_HORA[posicao]) & 0xFFFF;
                        segundos_H = segundos_H - 1;
                    }
                    segundos_H = segundos_H - SEG_NA_HORA[posicao + 1];
                    indice = 100;
                }
            }

            // minuto e segundo
            buffer_rel[4] = (byte)(segundos_L / 60);
            // What is left in segundos_L is the seconds within the hour; the high word is not read
            // again. Example: 3599 gives minute 3599 / 60 = 59 and second 3599 - 59 * 60 = 59.
            buffer_rel[5] = (byte)(segundos_L - buffer_rel[4] * 60);

            // milisegundos
            buffer_rel[6] = (byte)(milisegundos / 100);
            // The milliseconds are stored as decimal digits rather than one binary value: 457
            // gives 4, 5 and 7 in buffer_rel[6], [7] and [8].
            milisegundos = milisegundos - buffer_rel[6] * 100;
            buffer_rel[7] = (byte)(milisegundos / 10);
            milisegundos = milisegundos - buffer_rel[7] * 10;
            buffer_rel[8] = (byte)milisegundos;
        }
    }
}
