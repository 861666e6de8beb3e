/*
 * Packs form checkbox states into bits and enable bytes of the shared config_geral1 buffer, and
 * switches dependent editing controls on or off. Every handler first stores a fixed number in the
 * shared field indice_do_atributo, then reads registro_atributo_5A at that number plus 2 to find
 * the byte offset it writes, so that table must be filled before any handler runs. The first three
 * handlers rebuild two bytes (sixteen bits) from sixteen checkboxes and do nothing while
 * config_geral1_view_run is true. After writing, each of them refreshes through
 * view_pontos_DNP_digitais or realocar_pontos_DNP_digitais, chosen by checkBox_REG50. The other
 * handlers write 0x00 or 0x01 to a single byte and branch on SelecaoProduto, so the 6000 and 6100
 * product strings each drive their own controls. On the 6100 products, reg202 and reg203 are
 * shared by four enable boxes: the 50 and reg12 handlers enable them when their box is on, and
 * when it is off they disable them only if the other three boxes are off too.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest {
public partial class MainForm : Form {
		#region Private members (Event Handlers)
/// <summary>
/// Rebuilds the two bytes for attribute index 85 from sixteen checkboxes, reading every box on each
/// call, so the result is the same whichever box raised the event.
/// </summary>
private void checkBox1201_CheckedChanged(object sender, EventArgs e)
{
    // When config_geral1_view_run is true the whole body is skipped: no bit is written and neither
    // refresh method is called.
    if(config_geral1_view_run==false)
    {
        // indice_do_atributo is a shared field, so it must be set before the lookups below; the
        // byte offset comes from registro_atributo_5A[85 + 2], that is element 87.
        indice_do_atributo = 85;

        // Each line sets or clears one bit: OR with 1 << n sets it, and AND with 255 ^ (1 << n)
        // clears only that bit. For example, if registro_atributo_5A[87] held 40, checking
        // checkBox1201 ORs 0x01 into config_geral1[41], and unchecking it ANDs that byte with 254
        // (0xFE), leaving the other seven bits unchanged.
        if(checkBox1201.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 0));
        if(checkBox1202.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 1));
        if(checkBox1203.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 2));
        if(checkBox1204.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 3));
        if(checkBox1205.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 4));
        // Bit 5 comes from checkBox1207 and bit 6 from checkBox1206, so the order of these lines,
        // not the box numbers, decides which bit each box owns.
        if(checkBox1207.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 5));
        if(checkBox1206.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 6));
        if(checkBox1200.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 7));
        // The remaining eight boxes fill the byte at the offset itself (+0), with checkBox1199 in
        // bit 0 and the numbers falling to checkBox1192 in bit 7; the first eight boxes filled the
        // byte after it (+1).
        if(checkBox1199.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 0));
        if(checkBox1198.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 1));
        if(checkBox1197.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 2));
        if(checkBox1196.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 3));
        if(checkBox1195.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 4));
        if(checkBox1194.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 5));
        if(checkBox1193.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 6));
        if(checkBox1192.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 7));


        // With checkBox_REG50 unchecked, view_pontos_DNP_digitais runs; otherwise
        // realocar_pontos_DNP_digitais runs. Either call comes after all sixteen bits have been
        // written.
        if(checkBox_REG50.CheckState == CheckState.Unchecked)view_pontos_DNP_digitais(); else realocar_pontos_DNP_digitais();
    }
}
/// <summary>
/// Same sixteen-bit packing as the handler above, for attribute index 90 and boxes 1320 to 1335,
/// behind the same config_geral1_view_run guard.
/// </summary>
private void checkBox1329_CheckedChanged(object sender, EventArgs e)
{
    if(config_geral1_view_run==false)
    {
        // Offset is taken from registro_atributo_5A[92]; if that element held 50, the bits land in
        // config_geral1[51] and config_geral1[50].
        indice_do_atributo = 90;

        if(checkBox1329.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 0));
        if(checkBox1330.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 1));
        if(checkBox1331.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 2));
        if(checkBox1332.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 3));
        if(checkBox1333.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 4));
        // checkBox1335 drives bit 5 and checkBox1334 drives bit 6, the same crossed order as in
        // the first handler.
        if(checkBox1335.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 5));
        if(checkBox1334.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 6));
        if(checkBox1328.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 7));
        // Byte +0 is filled in descending box order: checkBox1327 in bit 0 down to checkBox1320 in
        // bit 7.
        if(checkBox1327.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 0));
        if(checkBox1326.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 1));
        if(checkBox1325.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 2));
        if(checkBox1324.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 3));
        if(checkBox1323.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 4));
        if(checkBox1322.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 5));
        if(checkBox1321.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 6));
        if(checkBox1320.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 7));

        // Same refresh choice as in the first handler, made after both bytes are complete.
        if(checkBox_REG50.CheckState == CheckState.Unchecked)view_pontos_DNP_digitais(); else realocar_pontos_DNP_digitais();
    }
}
/// <summary>
/// Third instance of the sixteen-bit packing, for attribute index 95 and boxes 1304 to 1319; the
/// guard, the bit layout and the refresh match the first handler.
/// </summary>
private void checkBox1313_CheckedChanged(object sender, EventArgs e)
{
    if(config_geral1_view_run==false)
    {
        // Offset is taken from registro_atributo_5A[97]; if that element held 60, the first eight
        // boxes fill config_geral1[61] and the rest fill config_geral1[60].
        indice_do_atributo = 95;

        if(checkBox1313.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 0));
        if(checkBox1314.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 1));
        if(checkBox1315.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 2));
        if(checkBox1316.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 3));
        if(checkBox1317.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 4));
        // checkBox1319 drives bit 5 and checkBox1318 drives bit 6, again crossed relative to the
        // box numbers.
        if(checkBox1319.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 5));
        if(checkBox1318.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 6));
        if(checkBox1312.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= (byte)(255 ^ (1 << 7));
        if(checkBox1311.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 0); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 0));
        if(checkBox1310.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 1); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 1));
        if(checkBox1309.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 2); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 2));
        if(checkBox1308.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 3); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 3));
        if(checkBox1307.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 4); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 4));
        if(checkBox1306.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 5); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 5));
        if(checkBox1305.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 6); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 6));
        if(checkBox1304.CheckState == CheckState.Checked)config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] |= (byte)(1 << 7); else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 0] &= (byte)(255 ^ (1 << 7));

        // Refresh follows the same checkBox_REG50 rule as the other two bit handlers.
        if(checkBox_REG50.CheckState == CheckState.Unchecked)view_pontos_DNP_digitais(); else realocar_pontos_DNP_digitais();
    }  
}
/// <summary>
/// Writes the enable byte for attribute index 100 from checkBox_REG_HAB_67t1_50_1, not from the
/// sender, and switches the dependent controls. It has no config_geral1_view_run guard, so it
/// writes whenever it runs. For any SelecaoProduto other than the four tested strings, it only sets
/// indice_do_atributo and changes nothing else.
/// </summary>
private void checkBox_REG_HAB_50_CheckedChanged(object sender, EventArgs e)
{
    indice_do_atributo = 100;
    if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
    {
        // On the 6000 products the whole byte at registro_atributo_5A[102] is replaced with 0x00
        // or 0x01, rather than one bit being masked.
        if (checkBox_REG_HAB_67t1_50_1.CheckState == CheckState.Unchecked)
        {
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
            maskedTextBox_reg169.Enabled=false;
            maskedTextBox_reg170.Enabled=false;
            checkBox2000.Enabled = false;
            checkBox67.Enabled = false;
            checkBox100.Enabled = false;
            checkBox148.Enabled = false;
            checkBox181.Enabled = false;
            checkBox214.Enabled = false;
            checkBox247.Enabled = false;
            checkBox974.Enabled = false;
            checkBox975.Enabled = false;
            checkBox976.Enabled = false;
            checkBox977.Enabled = false;
            checkBox978.Enabled = false;
            // The S50x boxes are disabled unconditionally here. The branch below re-enables them
            // only while checkBox_HabOsc is checked.
            checkBox_PartOscL_S50x.Enabled=false;
            checkBox_TripOscL_S50x.Enabled=false;
        }
        else
        {
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
            maskedTextBox_reg169.Enabled=true;
            maskedTextBox_reg170.Enabled=true;
            checkBox2000.Enabled = true;
            checkBox67.Enabled = true;
            checkBox100.Enabled = true;
            checkBox148.Enabled = true;
            checkBox181.Enabled = true;
            checkBox214.Enabled = true;
            checkBox247.Enabled = true;
            checkBox974.Enabled = true;
            checkBox975.Enabled = true;
            checkBox976.Enabled = true;
            checkBox977.Enabled = true;
            checkBox978.Enabled = true;
            // If checkBox_HabOsc is unchecked, these two boxes keep whatever Enabled state they
            // already had.
            if (checkBox_HabOsc.Checked)checkBox_PartOscL_S50x.Enabled=true;
            if (checkBox_HabOsc.Checked)checkBox_TripOscL_S50x.Enabled=true;
        }
    }
    // This is a separate if rather than else if; the product strings differ, so at most one of the
    // two branches runs.
    if(SelecaoProduto=="6100-1" || SelecaoProduto=="6100-5")
    {
        if (checkBox_REG_HAB_67t1_50_1.CheckState == CheckState.Unchecked)
        {
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
            groupBox104.Enabled=false;
            // reg203 and reg202 are also governed by checkBox_REG_HAB_67_1,
            // checkBox_REG_HAB_67t2_50_2 and checkBox_REG_HAB_67_2. For example, turning this box
            // off while checkBox_REG_HAB_67_2 is still on leaves both fields enabled.
            if (checkBox_REG_HAB_67_1.CheckState == CheckState.Unchecked && checkBox_REG_HAB_67t2_50_2.CheckState == CheckState.Unchecked && checkBox_REG_HAB_67_2.CheckState == CheckState.Unchecked)
            {
                maskedTextBox_reg203.Enabled=false;
                maskedTextBox_reg202.Enabled=false;
            }
            checkBox_PartOscL_S67x.Enabled=false;
            checkBox_TripOscL_S67x.Enabled=false;
            if(SelecaoProduto=="6100-1" || SelecaoProduto=="6100-5")
            {
                // checkBox15 to checkBox240 and reg98 are shared with checkBox_REG_HAB_67_1, and
                // stay enabled while that box is checked.
                if(checkBox_REG_HAB_67_1.CheckState == CheckState.Unchecked)
                {
                    checkBox15.Enabled = false;
                    checkBox60.Enabled = false;
                    checkBox93.Enabled = false;
                    checkBox126.Enabled = false;
                    checkBox174.Enabled = false;
                    checkBox207.Enabled = false;
                    checkBox240.Enabled = false;
                    maskedTextBox_reg98.Enabled = false;
                }
            }
        }
        else
        {
            // Turning the box on enables every dependent control without consulting the other
            // enable boxes.
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
            groupBox104.Enabled=true;
            maskedTextBox_reg211.Enabled=true;
            maskedTextBox_reg212.Enabled=true;
            checkBox_PartOscL_S67x.Enabled=true;
            checkBox_TripOscL_S67x.Enabled=true;
            checkBox15.Enabled = true;
            checkBox60.Enabled = true;
            checkBox93.Enabled = true;
            checkBox126.Enabled = true;
            checkBox174.Enabled = true;
            checkBox207.Enabled = true;
            checkBox240.Enabled = true;
            maskedTextBox_reg98.Enabled = true;
            // After 67t1/50_1 is enabled on the 6100 variants, reg202 and reg203 are enabled
            // as well.
            maskedTextBox_reg203.Enabled=true;
            maskedTextBox_reg202.Enabled=true;
        }
    }
}
/// <summary>
/// Writes the enable byte for attribute index 105 (offset registro_atributo_5A[107]) from
/// checkBox_REG_HAB_50Q. Unlike the 67t1/50_1 handler, it writes the byte and switches its own
/// controls on every product; only disabling the S50x boxes depends on SelecaoProduto. It has no
/// config_geral1_view_run guard.
/// </summary>
private void checkBox_REG_HAB_50Q_CheckedChanged(object sender, EventArgs e)
{
    indice_do_atributo = 105;
    if (checkBox_REG_HAB_50Q.CheckState == CheckState.Unchecked)
    {
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
        maskedTextBox_reg182.Enabled=false;
        maskedTextBox_reg183.Enabled=false;
        checkBox10.Enabled = false;
        checkBox65.Enabled = false;
        checkBox98.Enabled = false;
        checkBox131.Enabled = false;
        checkBox179.Enabled = false;
        checkBox212.Enabled = false;
        checkBox245.Enabled = false;
        maskedTextBox_reg93.Enabled = false;
        checkBox_PartOscL_S50Q.Enabled=false;
        checkBox_TripOscL_S50Q.Enabled=false;
        // checkBox_PartOscL_S50x and checkBox_TripOscL_S50x are also switched by the 6000 branch
        // of checkBox_REG_HAB_50_CheckedChanged. Turning either enable box off disables them, and
        // they follow whichever handler ran last.
        if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
        {
            checkBox_PartOscL_S50x.Enabled=false;
            checkBox_TripOscL_S50x.Enabled=false;
        }
    }
    else
    {
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
        maskedTextBox_reg182.Enabled=true;
        maskedTextBox_reg183.Enabled=true;
        checkBox10.Enabled = true;
        checkBox65.Enabled = true;
        checkBox98.Enabled = true;
        checkBox131.Enabled = true;
        checkBox179.Enabled = true;
        checkBox212.Enabled = true;
        checkBox245.Enabled = true;
        maskedTextBox_reg93.Enabled = true;
        // These four boxes are enabled only while checkBox_HabOsc is checked; otherwise their
        // Enabled state is left as it was.
        if (checkBox_HabOsc.Checked)checkBox_PartOscL_S50Q.Enabled=true;
        if (checkBox_HabOsc.Checked)checkBox_TripOscL_S50Q.Enabled=true;
        if (checkBox_HabOsc.Checked)checkBox_PartOscL_S50x.Enabled=true;
        if (checkBox_HabOsc.Checked)checkBox_TripOscL_S50x.Enabled=true;
    }
}
/// <summary>
/// The enable byte is driven by checkBox_REG_HAB_67_2, whatever the handler name suggests.
/// </summary>
private void checkBox_reg12_CheckedChanged(object sender, EventArgs e)
{
    // Attribute index 110 makes the offset registro_atributo_5A[112].
    indice_do_atributo = 110;

    // When the box is unchecked, the byte is written only on the 6000 and 6100 products, and any
    // other SelecaoProduto leaves both the byte and the controls untouched. The checked branch
    // below writes 0x01 for every product.
    if (checkBox_REG_HAB_67_2.CheckState == CheckState.Unchecked)
    {
        if(SelecaoProduto=="6100-1" || SelecaoProduto=="6100-5")
        {
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
            groupBox1.Enabled=false;
            // The checkBox11 group, reg94 and the S67_2 boxes are shared with
            // checkBox_REG_HAB_67t2_50_2. They are disabled only when that box is off too.
            if (checkBox_REG_HAB_67t2_50_2.CheckState == CheckState.Unchecked)
            {
                checkBox11.Enabled = false;
                checkBox64.Enabled = false;
                checkBox97.Enabled = false;
                checkBox130.Enabled = false;
                checkBox178.Enabled = false;
                checkBox211.Enabled = false;
                checkBox244.Enabled = false;
                maskedTextBox_reg94.Enabled = false;
                checkBox_TripOscL_S67_2.Enabled = false;
                checkBox_PartOscL_S67_2.Enabled = false;
            }
            // Same four-box rule for reg203 and reg202 as in the 67t1/50_1 handler:
            // checkBox_REG_HAB_67t1_50_1, checkBox_REG_HAB_67t2_50_2 and checkBox_REG_HAB_67_1
            // must all be off as well.
            if (checkBox_REG_HAB_67t1_50_1.CheckState == CheckState.Unchecked && checkBox_REG_HAB_67t2_50_2.CheckState == CheckState.Unchecked && checkBox_REG_HAB_67_1.CheckState == CheckState.Unchecked)
            {
                maskedTextBox_reg203.Enabled = false;
                maskedTextBox_reg202.Enabled = false;
            }
        }
        // On the 6000 products every dependent control is disabled outright, with no check of
        // other enable boxes. This includes reg152 to reg155, whatever comboBox_reg151 shows.
        if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
        {
            config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
            maskedTextBox_IF51.Enabled = false;
            comboBox_reg151.Enabled = false;
            maskedTextBox_reg152.Enabled = false;
            maskedTextBox_reg153.Enabled = false;
            maskedTextBox_reg154.Enabled = false;
            maskedTextBox_reg155.Enabled = false;
            maskedTextBox_reg156.Enabled = false;
            maskedTextBox_reg165.Enabled = false;
            maskedTextBox_reg166.Enabled = false;
            checkBox11.Enabled = false;
            checkBox64.Enabled = false;
            checkBox97.Enabled = false;
            checkBox130.Enabled = false;
            checkBox178.Enabled = false;
            checkBox211.Enabled = false;
            checkBox244.Enabled = false;
            checkBox_TripOscL_S51x.Enabled = false;
            checkBox_PartOscL_S51x.Enabled = false;
        }
    }
    else
    {
        // Reached for any product, so the byte becomes 0x01 even when neither product branch below
        // runs.
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
        maskedTextBox_IF51.Enabled=true;
        comboBox_reg151.Enabled=true;
        // reg152 to reg155 are enabled only when comboBox_reg151 shows exactly "USER". For any
        // other text they keep their current state, which is disabled after an off-then-on cycle
        // on the 6000 products.
        if(comboBox_reg151.Text=="USER")
        {
            maskedTextBox_reg152.Enabled=true;
            maskedTextBox_reg153.Enabled=true;
            maskedTextBox_reg154.Enabled=true;
            maskedTextBox_reg155.Enabled=true;
        }
        maskedTextBox_reg156.Enabled=true;
        checkBox11.Enabled = true;
        checkBox64.Enabled = true;
        checkBox97.Enabled = true;
        checkBox130.Enabled = true;
        checkBox178.Enabled = true;
        checkBox211.Enabled = true;
        checkBox244.Enabled = true;
        maskedTextBox_reg94.Enabled = true;
        // Product-specific controls are enabled after the common ones; the S67_2 boxes follow
        // checkBox_HabOsc, as in the other handlers.
        if(SelecaoProduto=="6100-1" || SelecaoProduto=="6100-5")
        {
            groupBox1.Enabled=true;
            if (checkBox_HabOsc.Checked)checkBox_TripOscL_S67_2.Enabled=true;
            if (checkBox_HabOsc.Checked)checkBox_PartOscL_S67_2.Enabled=true;
            maskedTextBox_reg203.Enabled=true;
            maskedTextBox_reg202.Enabled=true;
        }
        // reg165 and reg166 are enabled only in this 6000 branch, and the S51x boxes only while
        // checkBox_HabOsc is checked.
        if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
        {
            maskedTextBox_reg165.Enabled=true;
            maskedTextBox_reg166.Enabled=true;
            checkBox11.Enabled = true;
            checkBox64.Enabled = true;
            checkBox97.Enabled = true;
            checkBox130.Enabled = true;
            checkBox178.Enabled = true;
            checkBox211.Enabled = true;
            checkBox244.Enabled = true;
            if (checkBox_HabOsc.Checked)checkBox_TripOscL_S51x.Enabled=true;
            if (checkBox_HabOsc.Checked)checkBox_PartOscL_S51x.Enabled=true;
        }
    }
}
/// <summary>
/// Writes the enable byte for attribute index 115 (offset registro_atributo_5A[117]) from
/// checkBox_REG_HAB_51Q and switches its controls. comboBox_reg176 gates reg177 to reg180 the same
/// way comboBox_reg151 does in the reg12 handler.
/// </summary>
private void checkBox_reg13_CheckedChanged(object sender, EventArgs e)
{
    indice_do_atributo = 115;
    // Unchecking disables every dependent control, including reg177 to reg180, regardless of what
    // comboBox_reg176 shows.
    if (checkBox_REG_HAB_51Q.CheckState == CheckState.Unchecked)
    {
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
        maskedTextBox_reg175.Enabled=false;
        comboBox_reg176.Enabled=false;
        maskedTextBox_reg177.Enabled=false;
        maskedTextBox_reg178.Enabled=false;
        maskedTextBox_reg179.Enabled=false;
        maskedTextBox_reg180.Enabled=false;
        maskedTextBox_reg181.Enabled=false;
        checkBox13.Enabled = false;
        checkBox62.Enabled = false;
        checkBox95.Enabled = false;
        checkBox128.Enabled = false;
        checkBox176.Enabled = false;
        checkBox209.Enabled = false;
        checkBox242.Enabled = false;
        maskedTextBox_reg96.Enabled = false;
        checkBox_PartOscL_S51Q.Enabled=false;
        checkBox_TripOscL_S51Q.Enabled=false;
        // The S51x boxes are shared with the 6000 branch of the reg12 handler. Turning this box
        // off disables them even while checkBox_REG_HAB_67_2 is still checked.
        if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
        {
            checkBox_TripOscL_S51x.Enabled=false;
            checkBox_PartOscL_S51x.Enabled=false;
        }
    }
    else
    {
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
        maskedTextBox_reg175.Enabled=true;
        comboBox_reg176.Enabled=true;
        // Only the exact text "USER" enables reg177 to reg180; any other selection leaves their
        // Enabled state unchanged.
        if(comboBox_reg176.Text=="USER")
        {
            maskedTextBox_reg177.Enabled=true;
            maskedTextBox_reg178.Enabled=true;
            maskedTextBox_reg179.Enabled=true;
            maskedTextBox_reg180.Enabled=true;
        }
        maskedTextBox_reg181.Enabled=true;
        checkBox13.Enabled = true;
        checkBox62.Enabled = true;
        checkBox95.Enabled = true;
        checkBox128.Enabled = true;
        checkBox176.Enabled = true;
        checkBox209.Enabled = true;
        checkBox242.Enabled = true;
        maskedTextBox_reg96.Enabled = true;
        // The S51Q boxes are enabled only while checkBox_HabOsc is checked.
        if (checkBox_HabOsc.Checked)checkBox_PartOscL_S51Q.Enabled=true;
        if (checkBox_HabOsc.Checked)checkBox_TripOscL_S51Q.Enabled=true;
        // On the 6000 products the S51x boxes are switched here as well, so their state follows
        // whichever of this handler or the reg12 handler ran last.
        if(SelecaoProduto=="6000-1" || SelecaoProduto=="6000-5")
        {
            checkBox_TripOscL_S51x.Enabled=true;
            checkBox_PartOscL_S51x.Enabled=true;
        }
    }
}
		#endregion
}
}
