/*
 * Handles input and display for part of the relay configuration form. Typed values are
 * range-checked and written into shared byte buffers (config_geral1, config_set1 to config_set4,
 * config_es, horario), and pressing Enter moves focus along a fixed chain of boxes. The gravar_*
 * methods prepare the modbus object and start timerMain, and the matching send_* methods build the
 * Modbus write frames. The file also draws the tab headers and the phasor diagram. Handlers pass
 * values to helpers through shared fields (indice_do_atributo, temp_double, ptr_buffer, index), so
 * each caller sets those fields before calling the helper that reads them.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// A form that encapsulates the program.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Attribute 360's entry at offset +2, registro_atributo_5A[362], gives the slot in
        /// config_geral1 where this flag goes. indice_do_atributo is left at 360 for any later
        /// reader of the shared field.
        /// </summary>
        void checkBox1005_CheckedChanged_1(object sender, EventArgs e)
        {
            indice_do_atributo = 360;

            if (checkBox1005.CheckState == CheckState.Unchecked)
            {
                // Any state other than Unchecked, including Indeterminate, takes the else branch
                // and writes 1.
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
        }

        /// <summary>
        /// Enter moves focus to maskedTextBox76 and selects its text, so the next typed value
        /// replaces the old one instead of being appended to it.
        /// </summary>
        void maskedTextBox75_KeyPress(object sender,KeyPressEventArgs e)
        {
        	if (e.KeyChar == '\r')
            {
                maskedTextBox76.Focus();
                maskedTextBox76.SelectAll();
            }
        }

        /// <summary>
        /// Attribute 1220 holds this box's limits: registro_atributo_5A[1220] is the minimum and
        /// [1221] the maximum.
        /// </summary>
        void maskedTextBox75_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 1220;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox75.Text);
                // This runs after the parse and before the bounds test, so the test sees the
                // shared fields as this call leaves them.
                ajusta_divisor_modelo();

                // Both bounds are inclusive: a value equal to the minimum or the maximum is
                // accepted.
                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                {
                    maskedTextBox75_erro();
                }
                else
                {
                    // Offset 187 goes to the normalising helper through the shared ptr_buffer
                    // field. The helper reads temp_double, which was set above.
                    ptr_buffer = 187;
                    normaliza_valor_frac_8_set1(ptr_buffer);
                }
            }
            catch (FormatException)
            {
                // Text that is not a number takes the same path as an out-of-range value, so no
                // buffer is written.
                maskedTextBox75_erro();
            }
        }

        /// <summary>
        /// The box is flagged by a yellow background and the literal text "ERRO". Nothing here
        /// restores the original colour.
        /// </summary>
        void maskedTextBox75_erro()
        {
            maskedTextBox75.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox75.Text = "ERRO";
        }

        void maskedTextBox76_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_reg192.Focus();
                maskedTextBox_reg192.SelectAll();
            }
        }

        /// <summary>
        /// Same flow as box 75, but with attribute 1225: limits at registro_atributo_5A[1225] and
        /// [1226], buffer offset 189.
        /// </summary>
        void maskedTextBox76_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            indice_do_atributo = 1225;

            try
            {
                temp_double = Convert.ToDouble(maskedTextBox76.Text);
                ajusta_divisor_modelo();

                if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo + 1])
                {
                    maskedTextBox76_erro();
                }
                else
                {
                    ptr_buffer = 189;
                    normaliza_valor_frac_8_set1(ptr_buffer);
                    // Unlike box 75, an accepted value here also refreshes the set view at once.
                    setX_view();
            	}
            }
            catch (FormatException)
            {
                 maskedTextBox76_erro();
            }
        }

        void maskedTextBox76_erro()
        {
            maskedTextBox76.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox76.Text = "ERRO";
        }

        /// <summary>
        /// One handler serves every hour box. The sender's TabIndex is the slot in horario, so each
        /// box's tab order must match its slot. Hours 0 to 23 are stored as packed BCD, with tens
        /// in the high nibble and units in the low one.
        /// </summary>
        public void maskedTextBox63_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            Byte h, sec = 0;
            MaskedTextBox m;

            m = (MaskedTextBox)sender;

            index = m.TabIndex;

            try
            {
                // Convert.ToByte throws FormatException on non-numeric text, and that is caught
                // below as an entry error.
                sec = Convert.ToByte(m.Text);
                if (sec > 23 || sec < 0)
                    maskedTextBox63_erro(m);
                else
                {
                    // Worked example for 17: the tens digit 1 shifted left 4 gives 0x10, and OR
                    // with the units digit 7 gives 0x17.
                    h = sec;
                    sec = (byte)(h / 10);
                    h = (byte)(h % 10);
                    sec = (byte)(sec << 4);
                    sec = (byte)(sec | h);
                    horario[index] = sec;
                }
            }
            catch (FormatException)
            {
                maskedTextBox63_erro(m);
            }
        }

        void maskedTextBox63_erro(MaskedTextBox m)
        {
            m.BackColor = System.Drawing.Color.Yellow;
            m.Text = "ERRO";
        }

        /// <summary>
        /// Enter in an hour box jumps to the minute box that follows it. The target is picked from
        /// the sender's TabIndex, and an index not listed leaves the focus where it is. This
        /// handler also overwrites the shared index field.
        /// </summary>
        void maskedTextBox63_KeyPress(object sender, KeyPressEventArgs e)
        {
            MaskedTextBox m;

            m = (MaskedTextBox)sender;

            index = m.TabIndex;

        	if (e.KeyChar == '\r')
            {
                switch (index)
                {
                    case 7:
                        maskedTextBox74.Focus();
                        maskedTextBox74.SelectAll();
                        break;
                    case 9:
                   		maskedTextBox83.Focus();
                        maskedTextBox83.SelectAll();
                        break;
                    case 13:
                        maskedTextBox87.Focus();
                        maskedTextBox87.SelectAll();
                        break;
                    case 15:
                        maskedTextBox85.Focus();
                        maskedTextBox85.SelectAll();
                        break;
                    case 19:
                        maskedTextBox91.Focus();
                        maskedTextBox91.SelectAll();
                        break;
                    case 21:
                        maskedTextBox89.Focus();
                        maskedTextBox89.SelectAll();
                        break;
                    case 25:
                        maskedTextBox95.Focus();
                        maskedTextBox95.SelectAll();
                        break;
                    case 27:
                        maskedTextBox93.Focus();
                        maskedTextBox93.SelectAll();
                        break;
                    case 31:
                        maskedTextBox99.Focus();
                        maskedTextBox99.SelectAll();
                        break;
                    case 33:
                        maskedTextBox97.Focus();
                        maskedTextBox97.SelectAll();
                        break;
                    case 37:
                        maskedTextBox134.Focus();
                        maskedTextBox134.SelectAll();
                        break;
                    case 39:
                        maskedTextBox128.Focus();
                        maskedTextBox128.SelectAll();
                        break;
                    case 43:
                        maskedTextBox138.Focus();
                        maskedTextBox138.SelectAll();
                        break;
                    case 45:
                        maskedTextBox136.Focus();
                        maskedTextBox136.SelectAll();
                        break;
                    case 49:
                        maskedTextBox142.Focus();
                        maskedTextBox142.SelectAll();
                        break;
                    case 51:
                        maskedTextBox140.Focus();
                        maskedTextBox140.SelectAll();
                        break;
                    case 55:
                        maskedTextBox146.Focus();
                        maskedTextBox146.SelectAll();
                        break;
                    case 57:
                        maskedTextBox144.Focus();
                        maskedTextBox144.SelectAll();
                        break;
               }
           }
        }

        /// <summary>
        /// Minute boxes use the same TabIndex-to-horario mapping and BCD packing as the hour boxes,
        /// with the range 0 to 59; for example 45 becomes 0x45.
        /// </summary>
        void maskedTextBox74_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            byte h, sec = 0;
            MaskedTextBox m;

            m = (MaskedTextBox)sender;

            index = m.TabIndex;

            try
            {
                sec = Convert.ToByte(m.Text);
                if (sec > 59 || sec < 0)
                    maskedTextBox74_erro(m);
                else
                {
                    h = sec;
                    sec = (byte)(h / 10);
                    h = (byte)(h % 10);
                    sec = (byte)(sec << 4);
                    sec = (byte)(sec | h);
                    horario[index] = sec;
                }
            }
            catch (FormatException)
            {
                maskedTextBox74_erro(m);
            }
        }

        /// <summary>
        /// Enter in a minute box jumps to the next hour box. The last one, tab index 58, wraps back
        /// to maskedTextBox63.
        /// </summary>
        void maskedTextBox74_KeyPress(object sender, KeyPressEventArgs e)
        {
            MaskedTextBox m;

            m = (MaskedTextBox)sender;

            index = m.TabIndex;

        	if (e.KeyChar == '\r')
            {
                switch (index)
                {
                    case 8:
	                    maskedTextBox84.Focus();
	                    maskedTextBox84.SelectAll();
                        break;
                    case 10:
                   		maskedTextBox88.Focus();
                        maskedTextBox88.SelectAll();
                        break;
                    case 14:
                        maskedTextBox86.Focus();
                        maskedTextBox86.SelectAll();
                        break;
                    case 16:
                        maskedTextBox92.Focus();
                        maskedTextBox92.SelectAll();
                        break;
                    case 20:
                        maskedTextBox90.Focus();
                        maskedTextBox90.SelectAll();
                        break;
                    case 22:
                        maskedTextBox96.Focus();
                        maskedTextBox96.SelectAll();
                        break;
                    case 26:
                        maskedTextBox94.Focus();
                        maskedTextBox94.SelectAll();
                        break;
                    case 28:
                        maskedTextBox100.Focus();
                        maskedTextBox100.SelectAll();
                        break;
                    case 32:
                        maskedTextBox98.Focus();
                        maskedTextBox98.SelectAll();
                        break;
                    case 34:
                        maskedTextBox135.Focus();
                        maskedTextBox135.SelectAll();
                        break;
                    case 38:
                        maskedTextBox133.Focus();
                        maskedTextBox133.SelectAll();
                        break;
                    case 40:
                        maskedTextBox139.Focus();
                        maskedTextBox139.SelectAll();
                        break;
                    case 44:
                        maskedTextBox137.Focus();
                        maskedTextBox137.SelectAll();
                        break;
                    case 46:
                        maskedTextBox143.Focus();
                        maskedTextBox143.SelectAll();
                        break;
                    case 50:
                        maskedTextBox141.Focus();
                        maskedTextBox141.SelectAll();
                        break;
                    case 52:
                        maskedTextBox147.Focus();
                        maskedTextBox147.SelectAll();
                        break;
                    case 56:
                        maskedTextBox145.Focus();
                        maskedTextBox145.SelectAll();
                        break;
                    case 58:
                        maskedTextBox63.Focus();
                        maskedTextBox63.SelectAll();
                        break;
               }
           }
        }

        /// <summary>
        /// Shared by every minute box; the box to mark is passed in.
        /// </summary>
        void maskedTextBox74_erro(MaskedTextBox m)
        {
            m.BackColor = System.Drawing.Color.Yellow;
            m.Text = "ERRO";
        }

        /// <summary>
        /// Shared by several combo boxes: the selected position is stored in horario at the
        /// sender's TabIndex. With no selection, SelectedIndex is -1, which the unchecked cast
        /// stores as 255.
        /// </summary>
        void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox m;

            m = (ComboBox)sender;

            index = m.TabIndex;

            horario[index] = (byte)m.SelectedIndex;
        }

        /// <summary>
        /// The pair horario[3], horario[4] holds the choice as a two-byte value with the high byte
        /// at 3. The first list item is stored as 1, not 0.
        /// </summary>
        void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            horario[3] = 0;
            horario[4] = (byte)(comboBox14.SelectedIndex + 1);
        }

        /// <summary>
        /// Enter in box 161 goes to 162, and Enter in 162 comes back to 161, so the two boxes form
        /// a loop.
        /// </summary>
        void maskedTextBox161_KeyPress(object sender,KeyPressEventArgs e)
        {
        	if (e.KeyChar == '\r')
            {
                maskedTextBox162.Focus();
                maskedTextBox162.SelectAll();
            }
        }

        /// <summary>
        /// The accepted range runs from FRAC_7 to 600, both inclusive. The value is cut to its
        /// integer part and stored high byte first in config_es[145] and [146]; for example 300
        /// gives a high byte of 1.
        /// </summary>
        void maskedTextBox161_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox161.Text);

                if (temp_double < (double) FRAC_7 || temp_double > 600)
                {
                    maskedTextBox161_erro();
                }
                else
                {
                    // Subtracting the remainder mod 1 drops the fraction: 123.7 becomes 123.
                    temp_double = temp_double - temp_double % 1; // pega parte inteira

                    config_es[145] = (byte)(temp_double / 256);
                    config_es[146] = (byte)temp_double;
                    // The view is refreshed from config_es only after both bytes are written.
                    config_es_view();
                }
            }
            catch (FormatException)
            {
                maskedTextBox161_erro();
            }
        }

        void maskedTextBox161_erro()
        {
            maskedTextBox161.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox161.Text = "ERRO";
        }

        void maskedTextBox162_KeyPress(object sender, KeyPressEventArgs e)
        {
        	if (e.KeyChar == '\r')
            {
                maskedTextBox161.Focus();
                maskedTextBox161.SelectAll();
            }
        }

        /// <summary>
        /// The stored value is rebuilt as an integer byte plus a fraction in 1/256 steps. Input
        /// must be within 42 to 69.
        /// </summary>
        void maskedTextBox162_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
            	// For example, bytes 60 and 128 give 60.5.
            	temp_float = config_es[147] + config_es[148] / 256f;

                temp_double = Convert.ToDouble(maskedTextBox162.Text);

                if (temp_double < 42 || temp_double > 69)
                {
                    maskedTextBox162_erro();
                }
                else
                {
                	// The bytes are rewritten only when the typed value differs from the stored
                	// one by more than 0.01. A value that just re-displays the stored one, with
                	// rounding, leaves the bytes and the view untouched.
                	if (temp_float - temp_double > 0.01 || temp_double - temp_float > 0.01)
                    {
	                    config_es[147] = (byte)(temp_double);
	                    // The fraction is truncated to 1/256 steps: 60.3 gives 60 and (int)(0.3 ×
	                    // 256) = 76.
	                    config_es[148] = (byte)((temp_double % 1) * 256);

	                    config_es_view();
                	}
                }
            }
            catch (FormatException)
            {
                maskedTextBox162_erro();
            }
        }

        void maskedTextBox162_erro()
        {
            maskedTextBox162.BackColor = System.Drawing.Color.Yellow;
            maskedTextBox162.Text = "ERRO";
        }

        /// <summary>
        /// config_es[143] holds the on/off flag, and the two parameter boxes are editable only
        /// while it is on.
        /// </summary>
        void checkBox_REG_HAB_RELIG_79V_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_REG_HAB_RELIG_79V.CheckState == CheckState.Unchecked)
            {
                config_es[143] = 0;
                maskedTextBox161.Enabled = false;
                maskedTextBox162.Enabled = false;
            }
            else
            {
            	config_es[143] = 1;
            	maskedTextBox161.Enabled = true;
            	maskedTextBox162.Enabled = true;
            }
        }

        /// <summary>
        /// Both branches request the same write. The only difference is button57's Enabled state,
        /// which send_entrar_calib later reads to choose the value sent, so that state has to be
        /// set before the request is made.
        /// </summary>
        void checkBox1006_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1006.CheckState == CheckState.Checked)
            {
                button57.Enabled = true;
                write_entrar_calib = true; // estão alterando o estado
                ler_tipo_versao_click();
            }
            else
            {
                button57.Enabled = false;
                write_entrar_calib = true; // estão alterando o estado
                ler_tipo_versao_click();
            }
        }

        /// <summary>
        /// Prepares the modbus object for a function 16 write to INICIO_REGISTRO_ATIVAR_CALIB and
        /// clears crc_ok before timerMain is enabled. No frame is sent here; send_entrar_calib
        /// builds it from these fields.
        /// </summary>
        void gravar_entrar_calib()
        {
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTRO_ATIVAR_CALIB;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Builds a Modbus "write multiple registers" frame: slave address, function code, start
        /// address high byte first, register count 1, byte count 2, then the two value bytes. Only
        /// the first 9 bytes of the 40-byte array are handed to SendReturnData.
        /// </summary>
        void send_entrar_calib()
        {
            byte v, w = 0;
            byte p = 16;
            byte[] data = new byte[40];

            // The register address is split high byte first as Modbus requires; for example 0x1234
            // gives v = 0x12 and w = 0x34.
            v = (byte)(modbus.address / 256);
            w = (byte)(modbus.address % 256);

            data[0] = rele_address;
            data[1] = p;
            data[2] = v;
            data[3] = w;
            data[4] = 0;
            data[5] = 1;
            data[6] = 2;

            // button57's Enabled state, set by checkBox1006, decides the value: 0x8421 when
            // enabled, 0 otherwise.
            if (button57.Enabled == false)
            {
	            data[7] = 0;
	            data[8] = 0;
            }
            else
            {
	            data[7] = 0X84;
	            data[8] = 0X21;
            }

            modbus.SendReturnData(p, 9, data);
        }

        /// <summary>
        /// This only raises the request flag; the write is requested through ler_tipo_versao_click.
        /// </summary>
        void button57_Click(object sender, EventArgs e)
        {
			write_calibrar = true;
			ler_tipo_versao_click();
        }

        /// <summary>
        /// Targets the same register and function code as gravar_entrar_calib; only the value that
        /// send_calibrar puts in the frame is different.
        /// </summary>
        void gravar_calibrar()
        {
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = INICIO_REGISTRO_ATIVAR_CALIB;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Same frame layout as send_entrar_calib, but the register value is always 0x1248.
        /// </summary>
        void send_calibrar()
        {
            byte v, w = 0;
            byte p = 16;
            byte[] data = new byte[40];

            v = (byte)(modbus.address / 256);
            w = (byte)(modbus.address % 256);

            data[0] = rele_address;
            data[1] = p;
            data[2] = v;
            data[3] = w;
            data[4] = 0;
            data[5] = 1;
            data[6] = 2;

            indice_do_atributo = 3335;

            data[7] = 0X12;
            data[8] = 0X48;

            modbus.SendReturnData(p, 9, data);
        }

        /// <summary>
        /// Checking or unchecking both request a write; the value sent depends on the box state at
        /// send time.
        /// </summary>
        void checkBox1007_CheckedChanged(object sender, EventArgs e)
        {
			write_default = true;
			ler_tipo_versao_click();
        }

        /// <summary>
        /// Function code 6 (write single register) at INICIO_REGISTRO_ATIVAR_DEFAULT, with the same
        /// timer start as the other write requests.
        /// </summary>
        void gravar_default()
        {
            modbus.crc_ok = false;
            modbus.function_code = 6;
            modbus.address = INICIO_REGISTRO_ATIVAR_DEFAULT;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// A function 6 frame has no count or byte-count fields. It is slave address, function,
        /// register high and low bytes, then the value, 6 bytes in all.
        /// </summary>
        void send_default()
        {
            byte v, w = 0;
            byte p = 6;
            byte[] data = new byte[40];

            v = (byte)(modbus.address / 256);
            w = (byte)(modbus.address % 256);

            data[0] = rele_address;
            data[1] = p;
            data[2] = v;
            data[3] = w;

            // 0xFEDC is written when checked and 0x0000 when unchecked.
            if (checkBox1007.Checked)
            {
	            data[4] = 0XFE;
	            data[5] = 0XDC;
            }
            else
            {
	            data[4] = 0X00;
	            data[5] = 0X00;
            }

            modbus.SendReturnData(p, 6, data);
        }

        /// <summary>
        /// The first settings tab takes the name of the chosen set. The view is then reloaded from
        /// that set's buffer, and focus moves off the combo.
        /// </summary>
        void comboBox_SetVisualizado_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabPage_set1.Text = comboBox_SetVisualizado.Text;

            setX_view();
			groupBox1.Focus();
        }

        /// <summary>
        /// Stores temp_double at ptr_buffer in the buffer of the set chosen in
        /// comboBox_SetVisualizado (0 to 3 map to config_set1 to config_set4) as an integer byte
        /// followed by a 1/256 fraction byte. Callers set both shared fields first. Any other
        /// SelectedIndex, including -1, writes nothing.
        /// </summary>
        void config_setX_save()
        {
            switch (comboBox_SetVisualizado.SelectedIndex)
            {
                case 0:
                    // For example 2.75 gives 2 and 0.75 × 256 = 192.
                    config_set1[ptr_buffer] = (byte)(temp_double);
                    config_set1[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
                    break;
                case 1:
                    config_set2[ptr_buffer] = (byte)(temp_double);
                    config_set2[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
                    break;
                case 2:
                    config_set3[ptr_buffer] = (byte)(temp_double);
                    config_set3[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
                    break;
                case 3:
                    config_set4[ptr_buffer] = (byte)(temp_double);
                    config_set4[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
                    break;
            }
        }

        /// <summary>
        /// Stores temp_double as a 16-bit value, high byte first, using the same set selection as
        /// config_setX_save. The high byte is the value divided by 256 and truncated: 1000 gives 3.
        /// </summary>
        void config_setX_save_int16()
        {
            switch (comboBox_SetVisualizado.SelectedIndex)
            {
                case 0:
                    config_set1[ptr_buffer] = (byte)(temp_double / 256);
                    config_set1[ptr_buffer + 1] = (byte)(temp_double);
                    break;
                case 1:
                    config_set2[ptr_buffer] = (byte)(temp_double / 256);
                    config_set2[ptr_buffer + 1] = (byte)(temp_double);
                    break;
                case 2:
                    config_set3[ptr_buffer] = (byte)(temp_double / 256);
                    config_set3[ptr_buffer + 1] = (byte)(temp_double);
                    break;
                case 3:
                    config_set4[ptr_buffer] = (byte)(temp_double / 256);
                    config_set4[ptr_buffer + 1] = (byte)(temp_double);
                    break;
            }
        }

        /// <summary>
        /// Same layout as config_setX_save, but 1 is added to the fraction byte before the cast:
        /// 10.5 gives 10 and 0.5 × 256 + 1 = 129.
        /// </summary>
        void config_setX_save_ang()
        {
            switch (comboBox_SetVisualizado.SelectedIndex)
            {
                case 0:
                    config_set1[ptr_buffer] = (byte)(temp_double);
                    config_set1[ptr_buffer + 1] = (byte)((temp_double % 1) * 256 + 1);
                    break;
                case 1:
                    config_set2[ptr_buffer] = (byte)(temp_double);
                    config_set2[ptr_buffer + 1] = (byte)((temp_double % 1) * 256 + 1);
                    break;
                case 2:
                    config_set3[ptr_buffer] = (byte)(temp_double);
                    config_set3[ptr_buffer + 1] = (byte)((temp_double % 1) * 256 + 1);
                    break;
                case 3:
                    config_set4[ptr_buffer] = (byte)(temp_double);
                    config_set4[ptr_buffer + 1] = (byte)((temp_double % 1) * 256 + 1);
                    break;
            }
        }

        /// <summary>
        /// Draws one tab header, which WinForms requests only when the control is owner-drawn. The
        /// selected tab gets a bold font, a LightSkyBlue to LightGreen diagonal gradient and blue
        /// text. Every other tab is plain white with black text.
        /// </summary>
        void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            System.Drawing.Font f;
            Brush _TextBrush;
            Brush _TabBrush;

            if (e.Index == tabControl1.SelectedIndex)
            {
                f = new System.Drawing.Font(e.Font, FontStyle.Bold);
                _TabBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds,
                Color.LightSkyBlue, Color.LightGreen, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                _TextBrush = Brushes.Blue;
            }
            else
            {
                f = e.Font;
                _TabBrush = new System.Drawing.SolidBrush(Color.White);
                _TextBrush = new System.Drawing.SolidBrush(Color.Black);

            }
            string _TabName = tabControl1.TabPages[e.Index].Text;

            // NoClip together with centre alignment both ways centres the caption in the rectangle
            // below without cutting off glyphs at its edges.
            StringFormat _SF = new StringFormat(System.Drawing.StringFormatFlags.NoClip);

            _SF.Alignment = System.Drawing.StringAlignment.Center;
            _SF.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.FillRectangle(_TabBrush, e.Bounds);
            

            Rectangle r = e.Bounds;
            // The text rectangle starts 4 px lower and is 4 px shorter, so its bottom edge stays
            // put and the centred caption moves down 2 px.
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(_TabName, f, _TextBrush, r, _SF);
        }

        /// <summary>
        /// Same drawing rules as tabControl1_DrawItem, applied to tabControl2.
        /// </summary>
        void tabControl2_DrawItem(object sender, DrawItemEventArgs e)
        {
            System.Drawing.Font f;
            Brush _TextBrush;
            Brush _TabBrush;

            if (e.Index == tabControl2.SelectedIndex)
            {
                f = new System.Drawing.Font(e.Font, FontStyle.Bold);
                _TabBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds,
                Color.LightSkyBlue, Color.LightGreen, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                _TextBrush = Brushes.Blue;
            }
            else
            {
                f = e.Font;
                _TabBrush = new System.Drawing.SolidBrush(Color.White);
                _TextBrush = new System.Drawing.SolidBrush(Color.Black);
            }
            string _TabName = tabControl2.TabPages[e.Index].Text;

            StringFormat _SF = new StringFormat(System.Drawing.StringFormatFlags.NoClip);

            _SF.Alignment = System.Drawing.StringAlignment.Center;
            _SF.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.FillRectangle(_TabBrush, e.Bounds);


            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 4, r.Width, r.Height - 4);
            e.Graphics.DrawString(_TabName, f, _TextBrush, r, _SF);
        }

		/// <summary>
		/// Removes the child node by key from the "Node_CONFIGURAÇÕES" node. The parent must exist,
		/// because the string indexer returns null for a missing key; a missing child key leaves
		/// the collection unchanged.
		/// </summary>
		void ExcluirNode()
		{
			treeView1.Nodes["Node_CONFIGURAÇÕES"].Nodes.RemoveByKey("Node_Rearme_Automatico_(79V)");
		}

		/// <summary>
		/// Shows the phasor panel and draws it from the current measured magnitudes and angles.
		/// Each phasor is turned into x and y components, which go to VectorDiagram to build the
		/// panel background. The same components, scaled to pixels, place a label near each phasor
		/// tip.
		/// </summary>
		void Fasores()
		{
			panel_fasores3.Visible = true;
			panel_fasores3.Location = new Point(460, 68);
			label322.Location = new Point(518, 44);
			label322.Visible = true;

			//medidas
			float modIA_F1 = 0;
			float angIA_F1 = 0;
			float modIB_F1 = 0;
			float angIB_F1 = 0;
			float modIC_F1 = 0;
			float angIC_F1 = 0;
			float modID_F1 = 0;
			float angID_F1 = 0;

			float modVA_F1 = 0;
			float angVA_F1 = 0;
			float modVB_F1 = 0;
			float angVB_F1 = 0;
			float modVC_F1 = 0;
			float angVC_F1 = 0;
			float modVAs_F1 = 0;
			float angVAs_F1 = 0;

			//componentes simétricas
			float modI1_F1 = 0;
			float angI1_F1 = 0;
			float modI2_F1 = 0;
			float angI2_F1 = 0;
			float modI0_F1 = 0;
			float angI0_F1 = 0;
			float modIN_F1 = 0;
			float angIN_F1 = 0;

			float modV1_F1 = 0;
			float angV1_F1 = 0;
			float modV2_F1 = 0;
			float angV2_F1 = 0;
			float modV0_F1 = 0;
			float angV0_F1 = 0;

			// Only the four phase currents set the current scale, and only the four voltages set
			// the voltage scale. The sequence and neutral quantities use those scales without
			// being counted, so they can plot beyond them.
			float cor_max = 0;
			float cor_max_v = 0;

			//calibra cor de IA ,IB, IC, ID
			if (modulo_IA > cor_max) cor_max = modulo_IA;
			if (modulo_IB > cor_max) cor_max = modulo_IB;
			if (modulo_IC > cor_max) cor_max = modulo_IC;
			if (modulo_ID > cor_max) cor_max = modulo_ID;

			if (modulo_VA > cor_max_v) cor_max_v = modulo_VA;
			if (modulo_VB > cor_max_v) cor_max_v = modulo_VB;
			if (modulo_VC > cor_max_v) cor_max_v = modulo_VC;
			if (modulo_VAs > cor_max_v) cor_max_v = modulo_VAs;

			// Dividing the largest magnitude by 0.9 makes it reach 90% of the 90 px scale, or 81
			// px. The checks after this swap a scale that is small relative to rtc_FN_float (ratio
			// below 0.1) or rtp_float (ratio below 1) for 999999. An all-zero reading also takes
			// that path, so the pixel sums below never divide by zero.
			cor_max_v = cor_max_v / 0.9f;
			cor_max = cor_max / 0.9f;

			//vetor de corrente pequeno, então zera vetor corrente
			if ((cor_max / (rtc_FN_float)) < 0.1) cor_max = 999999;
			//vetor de tensão pequeno, então zera vetor tensão
			if ((cor_max_v / rtp_float) < 1) cor_max_v = 999999;

			// When a scale is 999999, every scaled component is close to 0, so each label falls
			// back to its fixed offset point, such as (80, 95) for IA.
			modIA_F1 = modulo_IA;
			// 57.2957 is degrees per radian, the conversion Math.Cos and Math.Sin need; 90 degrees
			// becomes about 1.5708 rad.
			angIA_F1 = angulo_IA / 57.2957f;

			modIB_F1 = modulo_IB;
			angIB_F1 = angulo_IB / 57.2957f;

			modIC_F1 = modulo_IC;
			angIC_F1 = angulo_IC / 57.2957f;

			modID_F1 = modulo_ID;
			angID_F1 = angulo_ID / 57.2957f;

			modVA_F1 = modulo_VA;
			angVA_F1 = angulo_VA / 57.2957f;

			modVB_F1 = modulo_VB;
			angVB_F1 = angulo_VB / 57.2957f;

			modVC_F1 = modulo_VC;
			angVC_F1 = angulo_VC / 57.2957f;

			modVAs_F1 = modulo_VAs;
			angVAs_F1 = angulo_VAs / 57.2957f;

			modI1_F1 = modulo_I1;
			angI1_F1 = angulo_I1 / 57.2957f;

			modI2_F1 = modulo_I2;
			angI2_F1 = angulo_I2 / 57.2957f;

			modI0_F1 = modulo_I0;
			angI0_F1 = angulo_I0 / 57.2957f;

			modIN_F1 =  modulo_IN;
			angIN_F1 = angulo_IN / 57.2957f;

			modV1_F1 = modulo_V1;
			angV1_F1 = angulo_V1 / 57.2957f;

			modV2_F1 = modulo_V2;
			angV2_F1 = angulo_V2 / 57.2957f;

			modV0_F1 = modulo_V0;
			angV0_F1 = angulo_V0 / 57.2957f;

			//IasIaIbIc_GRANDE
			float cx_IasIaIbIc_G = 0;
			float cy_IasIaIbIc_G = 0;
			float x_IasIaIbIc_G = 0;
			float y_IasIaIbIc_G = 0;

			// Pixel position = component / scale × 90 plus a fixed offset per label. y is
			// subtracted from the offset because screen y grows downward. Example: IA = 5 as the
			// largest current at 0 degrees gives a scale of 5.556 and x = 5, so cx = 5 / 5.556 ×
			// 90 + 80 = 161 and cy = 95.
			x_IasIaIbIc_G = ((float)(Math.Cos(angIA_F1)) * modIA_F1);
			y_IasIaIbIc_G = ((float)(Math.Sin(angIA_F1)) * modIA_F1);
			cx_IasIaIbIc_G = (float)((x_IasIaIbIc_G / cor_max * 90) + 80);
			cy_IasIaIbIc_G = (float)((95 - (y_IasIaIbIc_G / cor_max * 90)));

			//IbIa_GRANDE
			float cx_IbIa_G = 0;
			float cy_IbIa_G = 0;
			float x_IbIa_G = 0;
			float y_IbIa_G = 0;

			x_IbIa_G = ((float)(Math.Cos(angIB_F1)) * modIB_F1);
			y_IbIa_G = ((float)(Math.Sin(angIB_F1)) * modIB_F1);
			// IB's label uses offsets 70 and 75 instead of 80 and 95, so its position differs from
			// the IA label for the same phasor.
			cx_IbIa_G = (float)((x_IbIa_G / cor_max * 90) + 70);
			cy_IbIa_G = (float)((75 - (y_IbIa_G / cor_max * 90)));

			//IcIb_GRANDE
			float cx_IcIb_G = 0;
			float cy_IcIb_G = 0;
			float x_IcIb_G = 0;
			float y_IcIb_G = 0;

			x_IcIb_G = ((float)(Math.Cos(angIC_F1)) * modIC_F1);
			y_IcIb_G = ((float)(Math.Sin(angIC_F1)) * modIC_F1);
			cx_IcIb_G = (float)((x_IcIb_G / cor_max * 90) + 70);
			cy_IcIb_G = (float)((95 - (y_IcIb_G / cor_max * 90)));

			//G_ID
			float x_ID_G, y_ID_G;
			float cx_ID_G, cy_ID_G;

			// ID, IN and the sequence currents share the 85 and 95 offsets, so phasors of equal
			// direction and size put their labels at the same point.
			x_ID_G = ((float)(Math.Cos(angID_F1)) * modID_F1);
			y_ID_G = ((float)(Math.Sin(angID_F1)) * modID_F1);
			cx_ID_G = (float)((x_ID_G / cor_max * 90) + 85);
			cy_ID_G = (float)((95 - (y_ID_G / cor_max * 90)));
			//G_ID fim

			float cx_IN, cy_IN;
			float x_IN, y_IN;

			x_IN = ((float)(Math.Cos(angIN_F1)) * modIN_F1);
			y_IN = ((float)(Math.Sin(angIN_F1)) * modIN_F1);
			cx_IN = ((float)(x_IN / cor_max * 90) + 85);
			cy_IN = (float)((95 - (y_IN / cor_max * 90)));

			float cx_I2 = 0;
			float cy_I2 = 0;
			float x_I2 = 0;
			float y_I2 = 0;

			x_I2 = ((float)(Math.Cos(angI2_F1)) * modI2_F1);
			y_I2 = ((float)(Math.Sin(angI2_F1)) * modI2_F1);
			cx_I2 = ((float)(x_I2 / cor_max * 90) + 85);
			cy_I2 = (float)((95 - (y_I2 / cor_max * 90)));

			float cx_I1 = 0;
			float cy_I1 = 0;
			float x_I1 = 0;
			float y_I1 = 0;

			x_I1 = ((float)(Math.Cos(angI1_F1)) * modI1_F1);
			y_I1 = ((float)(Math.Sin(angI1_F1)) * modI1_F1);
			cx_I1 = (float)((x_I1 / cor_max * 90) + 85);
			cy_I1 = (float)((95 - (y_I1 / cor_max * 90)));

			float cx_I0 = 0;
			float cy_I0 = 0;
			float x_I0 = 0;
			float y_I0 = 0;

			x_I0 = ((float)(Math.Cos(angI0_F1)) * modI0_F1);
			y_I0 = ((float)(Math.Sin(angI0_F1)) * modI0_F1);
			cx_I0 = (float)((x_I0 / cor_max * 90) + 85);
			cy_I0 = (float)((95 - (y_I0 / cor_max * 90)));

			//calculos referentes a tensao
			//VasVaVbVc_GRANDE
			float cx_VasVaVbVc_G = 0;
			float cy_VasVaVbVc_G = 0;
			float x_VasVaVbVc_G = 0;
			float y_VasVaVbVc_G = 0;

			// Voltages follow the same formula but are scaled by cor_max_v instead of the current
			// scale.
			x_VasVaVbVc_G = ((float)(Math.Cos(angVA_F1)) * modVA_F1);
			y_VasVaVbVc_G = ((float)(Math.Sin(angVA_F1)) * modVA_F1);
			cx_VasVaVbVc_G = (float)((x_VasVaVbVc_G / cor_max_v * 90) + 80);
			cy_VasVaVbVc_G = (float)((95 - (y_VasVaVbVc_G / cor_max_v * 90)));

			float cx_VB_G = 0;
			float cy_VB_G = 0;
			float x_VB_G = 0;
			float y_VB_G = 0;

			x_VB_G = ((float)(Math.Cos(angVB_F1)) * modVB_F1);
			y_VB_G = ((float)(Math.Sin(angVB_F1)) * modVB_F1);
			cx_VB_G = (float)((x_VB_G / cor_max_v * 90) + 80);
			cy_VB_G = (float)((95 - (y_VB_G / cor_max_v * 90)));

			float cx_VC_G = 0;
			float cy_VC_G = 0;
			float x_VC_G = 0;
			float y_VC_G = 0;

			x_VC_G = ((float)(Math.Cos(angVC_F1)) * modVC_F1);
			y_VC_G = ((float)(Math.Sin(angVC_F1)) * modVC_F1);
			cx_VC_G = (float)((x_VC_G / cor_max_v * 90) + 80);
			cy_VC_G = (float)((95 - (y_VC_G / cor_max_v * 90)));

			float cx_VAs_G = 0;
			float cy_VAs_G = 0;
			float x_VAs_G = 0;
			float y_VAs_G = 0;

			x_VAs_G = ((float)(Math.Cos(angVAs_F1)) * modVAs_F1);
			y_VAs_G = ((float)(Math.Sin(angVAs_F1)) * modVAs_F1);
			cx_VAs_G = (float)((x_VAs_G / cor_max_v * 90) + 80);
			cy_VAs_G = (float)((95 - (y_VAs_G / cor_max_v * 90)));

			float cx_V2 = 0;
			float cy_V2 = 0;
			float x_V2 = 0;
			float y_V2 = 0;

			x_V2 = ((float)(Math.Cos(angV2_F1)) * modV2_F1);
			y_V2 = ((float)(Math.Sin(angV2_F1)) * modV2_F1);
			cx_V2 = (float)((x_V2 / cor_max_v * 90) + 85);
			cy_V2 = (float)((95 - (y_V2 / cor_max_v * 90)));

			float cx_V1 = 0;
			float cy_V1 = 0;
			float x_V1 = 0;
			float y_V1 = 0;

			x_V1 = ((float)(Math.Cos(angV1_F1)) * modV1_F1);
			y_V1 = ((float)(Math.Sin(angV1_F1)) * modV1_F1);
			cx_V1 = (float)((x_V1 / cor_max_v * 90) + 85);
			cy_V1 = (float)((95 - (y_V1 / cor_max_v * 90)));

			float cx_V0 = 0;
			float cy_V0 = 0;
			float x_V0 = 0;
			float y_V0 = 0;

			x_V0 = ((float)(Math.Cos(angV0_F1)) * modV0_F1);
			y_V0 = ((float)(Math.Sin(angV0_F1)) * modV0_F1);
			cx_V0 = (float)((x_V0 / cor_max_v * 90) + 85);
			cy_V0 = (float)((95 - (y_V0 / cor_max_v * 90)));

			// VectorDiagram gets the raw components and both scales, not the pixel positions. The
			// cx and cy values serve only to place the labels.
			VectorDiagram VectorDiagram1 = new VectorDiagram(panel_fasores3.Width, panel_fasores3.Height,
			                                                 x_IasIaIbIc_G, x_IbIa_G, x_IcIb_G, x_ID_G, x_IN,
			                                                 y_IasIaIbIc_G, y_IbIa_G, y_IcIb_G, y_ID_G, y_IN,
			                                                 x_VasVaVbVc_G, x_VB_G, x_VC_G, x_VAs_G,
			                                                 y_VasVaVbVc_G, y_VB_G, y_VC_G, y_VAs_G,
			                                                 x_I2, y_I2, x_I1, y_I1, x_I0, y_I0,
			                                                 x_V2, y_V2, x_V1, y_V1, x_V0, y_V0,
			                                                 cor_max_v, cor_max);

			// A new bitmap is built on each call and replaces the panel background.
			panel_fasores3.BackgroundImage = VectorDiagram1.ChartBitmap;

			// The int casts truncate toward zero, so 161.9 places the label at x = 161.
			this.label_IA_Vetor_3.Location = new Point((int)cx_IasIaIbIc_G, (int)cy_IasIaIbIc_G);
			this.label_IB_Vetor_3.Location = new Point((int)cx_IbIa_G, (int)cy_IbIa_G);
			this.label_IC_Vetor_3.Location = new Point((int)cx_IcIb_G, (int)cy_IcIb_G);

			this.label_ID_Vetor_3.Location = new Point((int)cx_ID_G, (int)cy_ID_G);
			this.label_IN_Vetor_3.Location = new Point((int)cx_IN, (int)cy_IN);

			this.label_VA_Vetor_3.Location = new Point((int)cx_VasVaVbVc_G, (int)cy_VasVaVbVc_G);
			this.label_VB_Vetor_3.Location = new Point((int)cx_VB_G, (int)cy_VB_G);
			this.label_VC_Vetor_3.Location = new Point((int)cx_VC_G, (int)cy_VC_G);
			this.label_VAs_Vetor_3.Location = new Point((int)cx_VAs_G, (int)cy_VAs_G);

			this.label_I2_Vetor_3.Location = new Point((int)cx_I2, (int)cy_I2);

			this.label_I1_Vetor_3.Location = new Point((int)cx_I1, (int)cy_I1);
			this.label_I0_Vetor_3.Location = new Point((int)cx_I0, (int)cy_I0);
			this.label_V2_Vetor_3.Location = new Point((int)cx_V2, (int)cy_V2);
			this.label_V1_Vetor_3.Location = new Point((int)cx_V1, (int)cy_V1);
			this.label_V0_Vetor_3.Location = new Point((int)cx_V0, (int)cy_V0);
		}
    }
}
