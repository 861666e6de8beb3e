/*
 * Validates form input for one block of registers and stores it in the buffers of the setting
 * group chosen in comboBox_SetVisualizado. Each handler combines its register number with the
 * selected group index to find a row of registro_atributo_5A. It then does one of two things: it
 * range-checks a typed number against the row's min and max, or it writes fixed bytes at the row's
 * buffer offset. Numeric text boxes pass an accepted value to normaliza_set1_reg only through the
 * shared fields indice_do_atributo and temp_double, so both fields are set before that call. The
 * comboBox_reg218 handler writes one byte pattern into registers 268 to 272 for each listed
 * choice, unlocks the register 269 to 272 boxes only for USER, and then calls setX_view.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Its CheckedChanged handler stores 0x00 or 0x01 at the buffer offset of register 277 for
		/// the selected group.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_set1_DF1_inv;
		//------------------------------------------------

		
		private System.Windows.Forms.ComboBox comboBox_reg218;
		/// <summary>
		/// Text boxes reg217 and reg219 to reg225 validate against registers 267 and 269 to 275, in
		/// that order. Boxes reg219 to reg222 are enabled only while comboBox_reg218 shows USER.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg225;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg222;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg221;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg224;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg220;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg219;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg217;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_reg223;
		/// <summary>
		/// Validated against register 276, the next row after reg225's register 275.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox maskedTextBox5;
		/// <summary>
		/// Its handler stores 0x00 or 0x01 for register 278.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_set1_DN1_inv;
		/// <summary>
		/// Its handler stores 0x00 or 0x01 for register 279.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox808;
		/// <summary>
		/// Flat parameter table with five values per parameter: +0 is the lowest accepted value,
		/// +1 the highest, and +2 the byte offset into that group's config buffer. The row is the
		/// register number plus 100 times the group index, then times 5. For example, register 267
		/// on group 2 starts at (267+200)*5 = 2335: min at 2335, max at 2336, offset at 2337. The
		/// other two slots of each row are not read in this file.
		/// </summary>
		/// <summary>
		/// One buffer per setting group, matching index 0 to 3 of comboBox_SetVisualizado. Each
		/// buffer must be long enough for every offset stored at slot +2 of its rows, plus one byte
		/// for the two-byte entries.
		/// </summary>


		
		private void maskedTextBox_reg217_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{

			// The row start is recomputed on every call, so it follows the currently selected
			// group: group 0 gives 267*5 = 1335 and group 1 gives (267+100)*5 = 1835. With no
			// group selected (SelectedIndex -1), the result is (267-100)*5 = 835, the row of
			// register 167 on group 0.
			indice_do_atributo = (267+comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------
			
			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg217.Text);
				// Runs after parsing and before the range check, and takes no arguments, so any
				// input it uses comes from shared fields such as temp_double.
				ajusta_divisor_modelo();
				
				// Both bounds are inclusive. With min 0 and max 10, a typed 10 is accepted and
				// 10.5 goes to the error handler.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg217_erro();
				else
				{
					// Takes no arguments, so it works from the indice_do_atributo and temp_double
					// left by this handler. When the check above fails, nothing is stored.
					normaliza_set1_reg();				     
		     	}


	      }catch (FormatException )
			{
				// Parse failures and range failures share one error routine, so the user sees the
				// same reaction for both.
				maskedTextBox_reg217_erro();						

	      }

		}//--------------------------
		

		

		/// <summary>
		/// Register 268 gets one byte that identifies the choice: NI 0x00, MI 0x01, EI 0x02, IT
		/// 0x03, I2T 0x04, FLAT 0x05, USER 0x06. Registers 269 to 272 are two-byte entries written
		/// at the stored offset and the offset plus one. The name tests are separate ifs, not
		/// else-if, but the names differ, so at most one branch writes.
		/// </summary>
		private void comboBox_reg218_SelectedIndexChanged(object sender, System.EventArgs e)
		// Esta função gera os comandos para o SetUp da MPI no modo "MODEL"
		//---------------------------------------------------------
		{
			// String equality here is exact and case-sensitive, so text that matches none of the
			// listed names writes nothing to registers 268 to 272.
			if (comboBox_reg218.Text == "NI")
			{
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				// Only indices 0 to 3 have a case. Any other index computes a row and then writes
				// nothing.
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x00; break;	
				}

				// The offset is read once into ptr_buffer and reused for both bytes. For NI, 0x00
				// goes at ptr_buffer and 0x05 at ptr_buffer+1.
				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x05; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x05; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x05; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x05; } break;	
				}
				
				// For NI, register 270 gets 0x01 then 0x00.
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// Register 271 is zeroed by NI, MI, EI, IT, I2T and FLAT alike.
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For NI, register 272 gets 0x00 then 0x23, the last write of this branch.
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x23; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x23; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x23; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x23; } break;	
				}
				
			} // -------------------------------------- FIM DE NI -----------------------------------------

//____________________________________________________________________________________________________

			if (comboBox_reg218.Text == "MI")
			{
				// MI follows the same five-register order as NI, with different bytes.
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x01; break;	
				}

				// For MI, register 269 gets 0x01 then 0x00.
				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For MI, register 270 gets 0x01 then 0x00, the same pair NI and EI use.
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For MI, register 272 gets 0x0D then 0x80.
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x0D; config_set1[ptr_buffer+1] = 0x80; } break;	
					case 1: { config_set2[ptr_buffer] = 0x0D; config_set2[ptr_buffer+1] = 0x80; } break;	
					case 2: { config_set3[ptr_buffer] = 0x0D; config_set3[ptr_buffer+1] = 0x80; } break;	
					case 3: { config_set4[ptr_buffer] = 0x0D; config_set4[ptr_buffer+1] = 0x80; } break;	
				}
				
			}  // -------------------------------------- FIM DE MI -----------------------------------------
			
//____________________________________________________________________________________________________



			if (comboBox_reg218.Text == "EI")
			{
				// EI branch. Register 268 gets 0x02.
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x02; break;	
				}

				// For EI, register 269 gets 0x02 then 0x00.
				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x02; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x02; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x02; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x02; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For EI, register 272 gets 0x50 then 0x00.
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x50; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x50; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x50; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x50; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
			}  // -------------------------------------- FIM DE EI -----------------------------------------
			



			// IT branch. Register 268 gets 0x03.
			if (comboBox_reg218.Text == "IT")
			{
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x03; break;	
				}

				// For IT, register 269 gets 0x01 then 0x00. Registers 270 and 271 are both zeroed
				// below.
				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For IT, register 272 gets 0x3C then 0x00.
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x3C; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x3C; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x3C; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x3C; config_set4[ptr_buffer+1] = 0x00; } break;	
				}

			}  // -------------------------------------- FIM DE IT -----------------------------------------
//____________________________________________________________________________________________________
			if (comboBox_reg218.Text == "I2T")
			{
				// I2T branch. Register 268 gets 0x04, and among the two-byte registers only 269 is
				// non-zero, with 0x02 then 0x00.
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x04; break;	
				}

				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x02; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x02; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x02; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x02; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
			}  // -------------------------------------- FIM DE I2T -----------------------------------------
//____________________________________________________________________________________________________

			if (comboBox_reg218.Text == "FLAT")
			{
				// FLAT branch. Register 268 gets 0x05.
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x05; break;	
				}

				// For FLAT, registers 269 to 271 are all zeroed.
				indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x00; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x00; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x00; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x00; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
				
				// For FLAT, register 272 is the only non-zero pair, with 0x01 then 0x00.
				indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
				ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];

				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: { config_set1[ptr_buffer] = 0x01; config_set1[ptr_buffer+1] = 0x00; } break;	
					case 1: { config_set2[ptr_buffer] = 0x01; config_set2[ptr_buffer+1] = 0x00; } break;	
					case 2: { config_set3[ptr_buffer] = 0x01; config_set3[ptr_buffer+1] = 0x00; } break;	
					case 3: { config_set4[ptr_buffer] = 0x01; config_set4[ptr_buffer+1] = 0x00; } break;	
				}
    		} // -------------------------------------- FIM DE FLAT -----------------------------------------

//____________________________________________________________________________________________________
			if (comboBox_reg218.Text != "USER") 
				{
					// This runs for every text except USER, including text that matched no branch
					// above, so the boxes are locked even when no bytes were written.
					maskedTextBox_reg219.Enabled = false;
					maskedTextBox_reg220.Enabled = false;
					maskedTextBox_reg221.Enabled = false;
					maskedTextBox_reg222.Enabled = false;
				}
			else
			{
				// USER writes only register 268 and leaves registers 269 to 272 as they were.
				// Their values come instead from the four text boxes unlocked below.
				indice_do_atributo = (268 + comboBox_SetVisualizado.SelectedIndex *100) * 5;
				
				switch (comboBox_SetVisualizado.SelectedIndex) 
				{
					case 0: config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;	
					case 1: config_set2[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;	
					case 2: config_set3[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;	
					case 3: config_set4[registro_atributo_5A[indice_do_atributo + 2]] = 0x06; break;	
				}
			  // Once enabled, these boxes' TypeValidationCompleted handlers range-check and store
			  // registers 269 to 272 for the selected group.
			  maskedTextBox_reg219.Enabled = true;
				maskedTextBox_reg220.Enabled = true;
				maskedTextBox_reg221.Enabled = true;
				maskedTextBox_reg222.Enabled = true;
			}

			// Runs after every selection change, whether or not any branch wrote bytes.
			setX_view();
		}//------------------------
		//_____________________________________________________________________________



		private void maskedTextBox_reg219_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{			

			// Box reg219 checks register 269, which the comboBox_reg218 handler also fills with
			// fixed bytes for non-USER choices. For group 3 the row starts at (269+300)*5 = 2845.
			indice_do_atributo = (269 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------
			
			try{

				// A FormatException here skips ajusta_divisor_modelo and the range check entirely.
				temp_double = Convert.ToDouble(maskedTextBox_reg219.Text);
				ajusta_divisor_modelo();
				
				// Inclusive range check against slots +0 and +1 of the register 269 row.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg219_erro();
				else
				{
					// Reached only for values within range. The shared fields still hold register
					// 269's row and the parsed value.
					normaliza_set1_reg();				     
		     	}

	      }catch (FormatException )
			{
				maskedTextBox_reg219_erro();						
	      }
		}//--------------------------







		private void maskedTextBox_reg220_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{


			// Box reg220 maps to register 270. Group 2 gives (270+200)*5 = 2350.
			indice_do_atributo = (270 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------
			
			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg220.Text);
				ajusta_divisor_modelo();
				
				// Values outside the row's inclusive min to max range go to the reg220 error
				// routine, and nothing is stored.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg220_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}


	      }catch (FormatException )
			{
				maskedTextBox_reg220_erro();						

	      }



		}//------------------------

//_____________________________________________________________________________

		private void maskedTextBox_reg221_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{


			// Box reg221 maps to register 271. Group 0 gives 271*5 = 1355.
			indice_do_atributo = (271 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------
			
			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg221.Text);
				ajusta_divisor_modelo();
				
				// Same inclusive range check as the other boxes, against the register 271 row.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg221_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}


	      }catch (FormatException )
			{
				maskedTextBox_reg221_erro();						

	      }
		}//------------------------
		// esse evento só deve ser acionado em registrador definidos pelo usuário




//_____________________________________________________________________________

		private void maskedTextBox_reg222_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{


			// Box reg222 maps to register 272. Group 1 gives (272+100)*5 = 1860.
			indice_do_atributo = (272 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------

			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg222.Text);
				ajusta_divisor_modelo();
				
				// Out-of-range values leave the stored register 272 bytes unchanged.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg222_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}



	      }catch (FormatException )
			{
				maskedTextBox_reg222_erro();						

	      }
		}//------------------------






//_____________________________________________________________________________
		private void maskedTextBox_reg223_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{

			// Box reg223 maps to register 273, a row that the comboBox_reg218 handler never
			// touches.
			indice_do_atributo = (273 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------

			
			try{


				temp_double = Convert.ToDouble(maskedTextBox_reg223.Text);
				ajusta_divisor_modelo();
				
				// Accepted only when the value lies within slots +0 and +1 of the register 273
				// row, bounds included.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg223_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}


	      }catch (FormatException )
			{
				maskedTextBox_reg223_erro();						

	      }
		}//------------------------



		//_____________________________________________________________________________
		private void maskedTextBox_reg224_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{

			// Box reg224 maps to register 274. Group 3 gives (274+300)*5 = 2870.
			indice_do_atributo = (274 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------

			
			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg224.Text);
				ajusta_divisor_modelo();
				
				// Inclusive range check against the register 274 row.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg224_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}

	      }catch (FormatException )
			{
				maskedTextBox_reg224_erro();						

	      }

		}//------------------------




		//_____________________________________________________________________________
		private void maskedTextBox_reg225_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{

			// Box reg225 maps to register 275. Group 0 gives 275*5 = 1375.
			indice_do_atributo = (275 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------

			
			try{

				temp_double = Convert.ToDouble(maskedTextBox_reg225.Text);
				ajusta_divisor_modelo();
				
				// Inclusive range check against the register 275 row.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox_reg225_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}


	      }catch (FormatException )
			{
				maskedTextBox_reg225_erro();						

	      }
		}//------------------------




		//______________________________________________________________________________

		private void maskedTextBox5_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		//--------------------------------------------------------
		{

			// maskedTextBox5 maps to register 276. Group 1 gives (276+100)*5 = 1880.
			indice_do_atributo = (276 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			//-----------------------------------------------------------------------------------------------

			
			try{

				temp_double = Convert.ToDouble(maskedTextBox5.Text);
				ajusta_divisor_modelo();
				
				// Inclusive range check against the register 276 row. Failures use
				// maskedTextBox5's own error routine.
				if (temp_double < registro_atributo_5A[indice_do_atributo] || temp_double > registro_atributo_5A[indice_do_atributo+1])
				     maskedTextBox5_erro();
				else
				{
					normaliza_set1_reg();				     
		     	}

	      }catch (FormatException )
			{
				maskedTextBox5_erro();						

	      }
		}//------------------------



		//_____________________________________________________________________________

		private void checkBox_set1_DF1_inv_CheckedChanged(object sender, System.EventArgs e)
		//--------------------------------------------------------
		{
			// Register 277's row is chosen by the selected group. Only the stored offset at slot
			// +2 is used, with no min or max check.
			indice_do_atributo = (277 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;

			// Unchecked stores 0x00. Every other state, Checked or Indeterminate, stores 0x01.
			if (checkBox_set1_DF1_inv.CheckState==CheckState.Unchecked) 
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
			else
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;

		}//------------------------




		//_____________________________________________________________________________

		private void checkBox_set1_DN1_inv_CheckedChanged(object sender, System.EventArgs e)
		//--------------------------------------------------------
		{
			// Register 278 row for the selected group. Group 2 gives (278+200)*5 = 2390.
			indice_do_atributo = (278 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;

			// Unchecked stores 0x00. Checked or Indeterminate stores 0x01.
			if (checkBox_set1_DN1_inv.CheckState==CheckState.Unchecked) 
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
			else
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;

		}//------------------------




		//_____________________________________________________________________________
		private void checkBox808_CheckedChanged(object sender, System.EventArgs e)
		//-----------------------------------------------------------------------------
		{
			// Register 279 row for the selected group. Group 0 gives 279*5 = 1395.
			indice_do_atributo = (279 + comboBox_SetVisualizado.SelectedIndex * 100) * 5;
			// Unchecked stores 0x00. Any other check state stores 0x01.
			if (checkBox808.CheckState==CheckState.Unchecked) 
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x00;
			else
				config_set1[registro_atributo_5A[indice_do_atributo + 2]] = 0x01;
		} //---------------------------------
	}
}
