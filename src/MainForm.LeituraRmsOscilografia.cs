/*
 * Reads recorded RMS averages, oscillography records and their timestamps from a relay over
 * Modbus, and draws them. Each read follows the same three steps: a setup method arms timerMain,
 * clears modbus.crc_ok and stores the function code and register address; a request method packs a
 * six-byte frame of slave address, function code, register high and low, and a count or value high
 * and low, then passes it to modbus.SendReturnData; a response method takes its data from
 * modbus.receiveBuffer starting at offset 3, after the slave, function and byte-count bytes.
 * Multi-block reads share numero_da_leitura as the block counter and lendo_perfil_oscilo_eventos
 * as the busy flag, and the button handlers use that flag either to start a read or to stop the
 * running one. Block responses redraw the partial buffer after each reply and end the link early
 * when the memory tab is no longer selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;

namespace Microsoft.Samples.SerialTest 
{
    public partial class MainForm : Form
    {
	/// <summary>
	/// Appends one reply to rms_buffer at endereco_rms_buffer, alternating block sizes: with
	/// ultimo_bloco_pagina_medicao false it copies 64 bytes and sets the flag, with it true it
	/// copies 62 bytes and clears it, so the sizes run 64, 62, 64, 62. Reply 85 always takes 64
	/// bytes, whatever the flag says. endereco_rms_buffer is not reset here, so it must already
	/// hold the start offset before reply 0.
	/// </summary>
	void response_perfil_RMS_5min()
	{  			
		if(ultimo_bloco_pagina_medicao == false || numero_da_leitura == 85)
		{			 							
			Array.Copy(modbus.receiveBuffer,3, rms_buffer, endereco_rms_buffer, 64);
			endereco_rms_buffer += 64;
																
			ultimo_bloco_pagina_medicao = true;			
		}
		else
		{									
			Array.Copy(modbus.receiveBuffer, 3, rms_buffer, endereco_rms_buffer, 62);			
			endereco_rms_buffer += 62;
				
			ultimo_bloco_pagina_medicao = false;
		}
		
		// Progress runs to 86, the reply count at which the read ends.
		progressBar1.Maximum = 86;
		
		// At 86 the read finishes. The buffer is sorted before the maxima are scanned, so the
		// scale and the chart both use the ordered points. The busy flag and both cursors are then
		// released, and the two cursor images go back to x = 200.
		if(numero_da_leitura >= 86)
		{				
			ordenar_rms_5min();				
			ler_maior_corrente_tensao_rms_5min();
			grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');	
						
			finalizar_comunicacao();			
			
			lendo_perfil_oscilo_eventos = false;	
			
			fixou_cursor_2 = false;
			fixou_cursor_1 = false;	
			
			pictureBox3.Location = new Point(200, 0);
			pictureBox4.Location = new Point(200, 0);
		}
		else
		{			
			// Before the end, the chart is redrawn from the partial buffer, so it fills in as
			// blocks arrive. crc_ok is cleared again, as the setup methods do before a new
			// request.
			ler_maior_corrente_tensao_rms_5min();
			grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');
						
			numero_da_leitura++;			
			modbus.crc_ok = false;
									
			progressBar1.Value = numero_da_leitura;	
			label_coordenada_x.Text = Convert.ToString(numero_da_leitura);				
						
			// Leaving the memory tab during the read ends communication instead of going on to the
			// next block.
			if(tabControl1.SelectedTab != tabPage_memoria)
				finalizar_comunicacao();						
		}		
	}
//----------------------------------------------------------------------------------------	
	void ler_maior_corrente_tensao_rms_5min()
	{
		// Scans QTY_PONTOS_RMS_5min points of 18 bytes each. In every point, bytes 0-5 hold three
		// current values and bytes 6-11 hold three voltage values. Each value is a byte pair whose
		// second byte is the whole part and whose first byte is the fraction in steps of 1/256.
		// Bytes 12-17 are not read. Example: bytes 0x80, 0x05 give 5 + 128/256 = 5.5. The maxima
		// set the vertical scales passed to grafico_rms.
		maior_corrente_float = 0;
		maior_tensao_float = 0;
		float aux;
		
		for(int a = 0; a < QTY_PONTOS_RMS_5min; a++ )
		{
			aux = rms_buffer[a*18+1] + rms_buffer[a*18+0]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+3] + rms_buffer[a*18+2]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+5] + rms_buffer[a*18+4]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+7] + rms_buffer[a*18+6]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;
				
			aux = rms_buffer[a*18+9] + rms_buffer[a*18+8]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;
				
			aux = rms_buffer[a*18+11] + rms_buffer[a*18+10]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;				
				
			// This is checked after every point: while the current maximum is under 0.05 it
			// becomes 1, so a series with no current still gets a nonzero scale.
			if(maior_corrente_float < 0.05f)
				maior_corrente_float = 1;	
		}
	}	
//----------------------------------------------------------------------------------------		
	void button_view_perfil_Click_rms_5min()
	{		
		// Redraws the 5-minute series already held in rms_buffer without any serial traffic. The
		// cursors are released, the profile type is set to 'C' through perfil_coseno_fi_troca, and
		// then sort, scale scan and draw run in the same order as at the end of a read.
		fixou_cursor_2 = false;
		fixou_cursor_1 = false;		
		
		pictureBox4.Location =  new Point(200, 0);	

		perfil_tipo = 'C';
		perfil_coseno_fi_troca();
	
		ordenar_rms_5min();				
		ler_maior_corrente_tensao_rms_5min();
		grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');
	}
//----------------------------------------------------------------------------------------		
	void button_ler_clock_perfil_Click(object sender, EventArgs e)
	{
		// Resets the clock-list mode: the combo is emptied, perfil_clock_read restarts at 0, and
		// all other read modes are cleared before ler_tipo_versao_click runs.
		comboBox_seleciona_perfil.Items.Clear();
		lendo_data_time_oscilo_eventos = false;
		lendo_data_time_perfil = true;		
		perfil_clock_read = 0;		
		lendo_perfil_oscilo_eventos = false;			
		lendo_oscilo = false;
		oscilo_pre_leitura_config = false;
		eventos_pre_leitura_config = false;
		perfil_pre_leitura_config = false;
		RMS_pre_leitura_config = false;
		ler_tipo_versao_click();
	}
//----------------------------------------------------------------------------------------			
	void ler_clock_perfil_Click()
	{		
		// Arms the clock read of one profile: timerMain is started, crc_ok is cleared, and the
		// pending state is set to a holding-register read at REGISTRO_CLOCK_PERFIL.
		timerMain.Enabled = true;
		this.Cursor = Cursors.Default; 		

		modbus.crc_ok = false;
		modbus.function_code = READ_HOLDING_REGISTERS;
		modbus.address = REGISTRO_CLOCK_PERFIL;				
	}
//-----------------------------------------------------------------------------------------		
	void request_clock_perfil()
	{
		int word;
		byte aux_word_high=0;
		byte aux_word_low=0;								
		byte function_code = READ_HOLDING_REGISTERS;
		byte[] requestBuffer = new byte[6];	
		
		// Each profile takes a stride of 3008 registers from 19000, and its clock sits 2754
		// registers into that stride. Example: perfil_clock_read = 1 gives 19000 + 3008 + 2754 =
		// 24762, sent as high byte 96 and low byte 186.
		word = 19000 + (perfil_clock_read * 3008) + 2752 + 2;
		aux_word_high = (byte)(word/256);
		aux_word_low = (byte)(word%256);	
			
		requestBuffer[0] = rele_address;	
		requestBuffer[1] = function_code;
		requestBuffer[2] = aux_word_high;
		requestBuffer[3] = aux_word_low;
		requestBuffer[4] = 0;						
		// Asks for three registers, which are the six bytes that response_clock_perfil reads from
		// receiveBuffer[3] to [8].
		requestBuffer[5] = 3;
		
		modbus.SendReturnData(function_code,6,requestBuffer); 		
	}
//----------------------------------------------------------------------------------------	
	void response_clock_perfil()
	{
		// Joins the six bytes little-endian into a 48-bit count, with receiveBuffer[3] as the
		// lowest byte and receiveBuffer[8] as the highest. Each byte is cast to long before the
		// shift because C# takes an int shift count modulo 32, which would break the 32- and
		// 40-bit shifts.
		time_tic_dnp = (long)(((long)modbus.receiveBuffer[8]<<40)+
		((long)modbus.receiveBuffer[7]<<32)+
		((long)modbus.receiveBuffer[6]<<24)+
		((long)modbus.receiveBuffer[5]<<16)+
		((long)modbus.receiveBuffer[4]<<8)+
		(modbus.receiveBuffer[3]));
		
		// A count is shown only when it is nonzero and its value divided by 1000 lies strictly
		// between the two bounds. Any other reply clears the date, time and delta labels, and the
		// list entry is still added with those empty texts.
		if((time_tic_dnp/1000L)>946684800 && (time_tic_dnp/1000L)<3124224000 && time_tic_dnp!=0)
		{							
			time_tic_dnp_new = time_tic_dnp;
			TIME_DNP_PARA_BCD();			
			
			switch(buffer_rel[1])
			{
				case 1:		tmp_string = "/01/";
				break;						
				case 2:		tmp_string = "/02/";
				break;						
				case 3:		tmp_string = "/03/";
				break;						
				case 4:		tmp_string = "/04/";
				break;						
				case 5:		tmp_string = "/05/";
				break;						
				case 6:		tmp_string = "/06/";
				break;						
				case 7:		tmp_string = "/07/";
				break;						
				case 8:		tmp_string = "/08/";
				break;						
				case 9:		tmp_string = "/09/";
				break;						
				case 10:	tmp_string = "/10/";
				break;						
				case 11:	tmp_string = "/11/";
				break;						
				case 12:	tmp_string = "/12/";
				break;						
			}						
			
			// Day and month values below 10 get a leading zero, and buffer_rel[0] is printed plus
			// 2000, giving the day/month/year text.
			if(buffer_rel[2] > 9)
				space_string0 = "";
			else
				space_string0 = "0";
			
			if(buffer_rel[1] > 9)
				space_string1 = "";
			else
				space_string1 = "0";
				
			data_txt = space_string0 + Convert.ToString(buffer_rel[2]) + "/" + 
						space_string1 + Convert.ToString(buffer_rel[1]) + "/" + 
						Convert.ToString(buffer_rel[0]+2000);
			
			// The time fields get the same padding. The three digits after the dot are
			// buffer_rel[6] to [8], joined with no padding. Example: 9, 5, 30, 1, 2, 3 gives
			// 09:05:30.123.
			if(buffer_rel[3] > 9)
				space_string0 = "";
			else
				space_string0 = "0";
			
			if(buffer_rel[4] > 9)
				space_string1 = "";
			else
				space_string1 = "0";
			
			if(buffer_rel[5] > 9)
				space_string2 = "";
			else
				space_string2 = "0";
				
				
				label_dia.Text = data_txt;
				label_hora.Text = space_string0 + Convert.ToString(buffer_rel[3]) + ":" + 
					  space_string1 + Convert.ToString(buffer_rel[4]) + ":" +
					  space_string2 + Convert.ToString(buffer_rel[5]) + "." +
					  Convert.ToString(buffer_rel[6]) + Convert.ToString(buffer_rel[7]) + Convert.ToString(buffer_rel[8]);								
		}
		else
		{
			label_dia.Text = "";
			label_hora.Text = "";
			label_delta_time.Text = "";					
		}
		
		// List entries are numbered from 1 with two digits, so perfil_clock_read 0 becomes "01: "
		// followed by the label texts.
		if(perfil_clock_read > 9)
			space_string0 = "";
		else
			space_string0 = "0";
		

		comboBox_seleciona_perfil.Items.AddRange(new object[] {
	space_string0 + (perfil_clock_read + 1).ToString() + ": " + label_dia.Text + "   " + label_hora.Text});
	
		// Five clocks are read in a chain. Entries 1 to 4 call request_clock_perfil directly for
		// the next clock. The fifth shows its own entry as the combo text and ends communication.
		perfil_clock_read++;
		
		if(perfil_clock_read > 4)
		{												
			comboBox_seleciona_perfil.Text =  "05: " + label_dia.Text + "   " + label_hora.Text;				
			finalizar_comunicacao();
		}
		else
			request_clock_perfil();				 
	}
//-----------------------------------------------------------------------------
	void button_LerMediasRMS_Click(object sender, EventArgs e)
	{		
		// When idle, this starts the RMS read: it sets the RMS pre-read mode and the busy flag,
		// disables button_ler_perfil and runs ler_tipo_versao_click. When a read is already
		// running, the click instead scans perfil_buffer, draws it as a 960-point profile chart
		// and ends communication.
		if(!lendo_perfil_oscilo_eventos)
		{											
			lendo_perfil_oscilo_eventos = true;
			RMS_pre_leitura_config = true;		
			lendo_perfil = true;		
			eventos_pre_leitura_config = false;
			oscilo_pre_leitura_config = false;
			perfil_pre_leitura_config = false;		
			button_ler_perfil.Enabled = false;						
			ler_tipo_versao_click();
		}
		else
		{									
			ler_maior_corrente_tensao_perfil();
			grafico_pc(perfil_buffer, 960, maior_corrente_float, maior_tensao_float, 'I', maior_imagem_float);					
			finalizar_comunicacao();
		}
	}
//----------------------------------------------------------------------------------------	
	void ler_RMS_Click()
	{
		// Prepares the five-block RMS read. The counter restarts at 0, and the first 30*1024 bytes
		// of rms_buffer are cleared so that blocks not yet received draw as zero, before the read
		// at 62000 is armed.
		perfil_tipo = 'C';

		perfil_coseno_fi_troca();
		timerMain.Enabled = true;
		this.Cursor = Cursors.Default; 
				
		modbus.crc_ok = false;
		modbus.function_code = READ_HOLDING_REGISTERS;
		modbus.address = 62000;							
		numero_da_leitura = 0;			
		Array.Clear(rms_buffer,0,30*1024);  			  						
	}
//-----------------------------------------------------------------------------
	void request_RMS()
	{	
		int word;
		byte aux_word_high=0;
		byte aux_word_low=0;	
		byte function_code= READ_HOLDING_REGISTERS;
		byte[] requestBuffer = new byte[6];			
		
		// Blocks sit 108 registers apart from 62000, which matches the 216-byte slots in
		// rms_buffer. Example: block 2 starts at 62216, sent as 243 and 8.
		word = (numero_da_leitura*108) + 62000;
		aux_word_high = (byte)(word/256);
		aux_word_low = (byte)(word%256);	
			
		requestBuffer[0] = rele_address;	
		requestBuffer[1]= function_code;
		requestBuffer[2]=aux_word_high;
		requestBuffer[3]=aux_word_low;
		requestBuffer[4]=0;			
		
		// Block 4, the last one, asks for 112 registers (224 bytes): 216 bytes of data plus the
		// trailing bytes that response_RMS reads as the clock and the most recent point.
		if(numero_da_leitura==4)
			requestBuffer[5]=112;		
		else
			requestBuffer[5]=108;		 	

		modbus.SendReturnData(function_code,6,requestBuffer); 	
	}
//----------------------------------------------------------------------------------------		
	void response_RMS()
	{  			
		// Every block copies 216 data bytes to slot numero_da_leitura*216. Block 4 also copies
		// receiveBuffer[219] to [224] into rms1min_relogio, and takes receiveBuffer[225] plus 1 as
		// ponto_recente.
		if(numero_da_leitura == 4)
		{			 							
			Array.Copy(modbus.receiveBuffer, 3, rms_buffer, numero_da_leitura*216, 216);
			
			ponto_recente = modbus.receiveBuffer[225]+1;									
			
			Array.Copy(modbus.receiveBuffer,219, rms1min_relogio, 0, 6);			
		}
		else 
			Array.Copy(modbus.receiveBuffer, 3, rms_buffer, numero_da_leitura*216, 216);

		progressBar1.Maximum = 4;

		// After block 4 (five blocks, 1080 bytes) the series is sorted with ordenar_rms, scaled
		// with the 1-minute scan and drawn. Then communication is ended, the flags and cursors are
		// reset, and the button is labelled "1min.".
		if(numero_da_leitura >= 4)
		{				
			ordenar_rms();
			ler_maior_corrente_tensao_rms_1min();
			grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');

			finalizar_comunicacao();
			
			lendo_perfil_oscilo_eventos = false;	
			
			fixou_cursor_2 = false;
			fixou_cursor_1 = false;	
			
			pictureBox3.Location = new Point(200, 0);
			pictureBox4.Location = new Point(200, 0);	
					
			button_LerMediasRMS.Text = "1min.";	
		}
		else
		{			
			// Intermediate blocks are scaled with the 5-minute scan and drawn as they arrive. The
			// counter, crc_ok, progress and tab check then follow the same steps as in
			// response_perfil_RMS_5min.
			ler_maior_corrente_tensao_rms_5min();
			grafico_rms(rms_buffer, 300, maior_corrente_float, maior_tensao_float, 'I');
						
			numero_da_leitura++;
			
			modbus.crc_ok = false;
									
			progressBar1.Value = numero_da_leitura;		
			label_coordenada_x.Text = Convert.ToString(numero_da_leitura);
						
			if(tabControl1.SelectedTab != tabPage_memoria)
				finalizar_comunicacao();						
		}		
	}
//----------------------------------------------------------------------------------------	
	void ler_maior_corrente_tensao_rms_1min()
	{
		// Uses the same 18-byte point layout, byte-pair decoding and 0.05 floor as the 5-minute
		// scan; only the point count, QTY_PONTOS_RMS_1min, differs.
		maior_corrente_float = 0;
		maior_tensao_float = 0;
		float aux;
		
		for(int a = 0; a < QTY_PONTOS_RMS_1min; a++ )
		{
			aux = rms_buffer[a*18+1] + rms_buffer[a*18+0]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+3] + rms_buffer[a*18+2]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+5] + rms_buffer[a*18+4]/256.0f;
			if(aux > maior_corrente_float)
				maior_corrente_float = aux;
				
			aux = rms_buffer[a*18+7] + rms_buffer[a*18+6]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;
				
			aux = rms_buffer[a*18+9] + rms_buffer[a*18+8]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;
				
			aux = rms_buffer[a*18+11] + rms_buffer[a*18+10]/256.0f;
			if(aux > maior_tensao_float)
				maior_tensao_float = aux;	
				
			if(maior_corrente_float < 0.05f)
				maior_corrente_float = 1;				
		}
	}		
//-----------------------------------------------------------------------------
	void button_ler_clock_oscilos_Click(object sender, EventArgs e)
	{
		// Switches to the timestamp-list mode for oscillography records. oscilo_evento_perfil_read
		// restarts at 0, the busy and oscillography flags are set, and the other pre-read modes
		// are cleared before ler_tipo_versao_click runs. The combo is emptied both before and
		// after that call.
		comboBox_seleciona_oscilo.Items.Clear();
		lendo_data_time_oscilo_eventos = true;			
		oscilo_evento_perfil_read = 0;
		
		lendo_perfil_oscilo_eventos = true;		
		lendo_oscilo = true;
		oscilo_pre_leitura_config = true;
		eventos_pre_leitura_config = false;
		perfil_pre_leitura_config = false;
		RMS_pre_leitura_config = false;	
		ler_tipo_versao_click();			 			
		comboBox_seleciona_oscilo.Items.Clear();
	}
//-----------------------------------------------------------------------------
	void button_ler_oscilografia_Click(object sender, EventArgs e)
	{			
		// The same button starts a read when idle and cancels the running one otherwise;
		// ler_oscilografia relabels it "Cancelar" while a read runs.
		pictureBox_UltimoRegistro.Location = new Point(0, 0);
		
		if(lendo_perfil_oscilo_eventos == false)
		{
			oscilo_evento_perfil_read = 0;
			// Clears the 30720 bytes a record can fill (383 blocks of 80 bytes use 30640), so a
			// cancelled read leaves zeros after its last block.
			Array.Clear(oscilo_buffer,0,30720);									
			
			lendo_perfil_oscilo_eventos = true;									
			lendo_oscilo = true;
			oscilo_pre_leitura_config = true;
			eventos_pre_leitura_config = false;
			perfil_pre_leitura_config = false;
			RMS_pre_leitura_config = false;
			ler_tipo_versao_click();
			
			// Versions below 2.99, or between 5.99 and 6.99, keep at most 16 records: a longer
			// list is replaced by ComboBox_seleciona_oscilo_16 with its last entry, index 15,
			// selected. versao_float is read right after ler_tipo_versao_click returns.
			if(versao_float < 2.99f || (versao_float>5.99f && versao_float < 6.99f))
			{
				if(comboBox_seleciona_oscilo.Items.Count > 16)
				{
					comboBox_seleciona_oscilo.Items.Clear();						
					comboBox_seleciona_oscilo.Items.AddRange(ComboBox_seleciona_oscilo_16);						
					comboBox_seleciona_oscilo.SelectedIndex = 15;
				}
			}				
		}
		else
		{	
			// On the cancel path, communication is ended, the timer is stopped, the connection is
			// closed and the timeout flag is cleared. The gains are then taken through
			// response_ganhos_oscilo, and the current and voltage coefficients are set as at the
			// end of a full read.
			finalizar_comunicacao();
			
			fixou_cursor_2 = false;
			fixou_cursor_1 = false;
			
			timerMain.Enabled = false;
			CloseConnection();
			modbus.TimedOut = false;
			
			response_ganhos_oscilo();
			
			// Products 5500-1 and 6000-1 take the current coefficient from CONFIG_a_I_1A; every
			// other product uses the fixed value 0.1752281.
			if(SelecaoProduto=="5500-1" || SelecaoProduto=="6000-1")
				coeficiente_corrente = (float)CONFIG_a_I_1A;
			else
				coeficiente_corrente = 0.1752281f;			
					
			coeficiente_tensao=(float)CONFIG_a_V;
			
			hScrollBar_window_evento_perfil.Enabled = true;
			
			// Versions above 9.42, except exactly 9.99, get the 80-entry list with index 79
			// selected when the list is shorter. All other versions get the 16-entry list with
			// index 15 selected.
			if( (versao_float>9.42f&& versao_float<9.99f) || versao_float>9.99f)
			{
				if(comboBox_seleciona_oscilo.Items.Count < 80)
				{
					comboBox_seleciona_oscilo.Items.Clear();						
					comboBox_seleciona_oscilo.Items.AddRange(ComboBox_seleciona_oscilo_80);						
					comboBox_seleciona_oscilo.SelectedIndex = 79;
				}
			}
			else
			{
				if(comboBox_seleciona_oscilo.Items.Count < 16)
				{
					comboBox_seleciona_oscilo.Items.Clear();						
					comboBox_seleciona_oscilo.Items.AddRange(ComboBox_seleciona_oscilo_16);						
					comboBox_seleciona_oscilo.SelectedIndex = 15;
				}
			}
		}				  		  			
	}
//-----------------------------------------------------------------------------
	void prepara_write_bloco_leitura()
	{
		// Arms a single-register write to REGISTRO_OSCILO_READ; write_bloco_de_leitura builds its
		// frame from modbus.address.
		timerMain.Enabled = true;
		this.Cursor = Cursors.Default;

		modbus.crc_ok = false;
		modbus.function_code = WRITE_SINGLE_REGISTER;
		modbus.address = REGISTRO_OSCILO_READ;			 
	}
//----------------------------------------------------------------------------------------			
	void write_bloco_de_leitura()
	{				
		byte function_code = WRITE_SINGLE_REGISTER;
		byte[] requestBuffer = new byte[6];	
		byte aux_word_high=0;
		byte aux_word_low=0;		
		
		aux_word_high = (byte)(modbus.address/256);
		aux_word_low = (byte)(modbus.address%256);	
			
		requestBuffer[0] = rele_address;	
		requestBuffer[1] = function_code;
		requestBuffer[2] = aux_word_high;		
		requestBuffer[3] = aux_word_low;		
		// The value written is the record number. Its high byte always comes from
		// oscilo_evento_perfil_read. Its low byte is that counter in timestamp mode, or the
		// selected combo index when reading a record. With counters below 256 the high byte is 0,
		// so entry 79 writes 0 and 79.
		requestBuffer[4] = (byte)(oscilo_evento_perfil_read/256);
				
		if(lendo_data_time_oscilo_eventos)
			requestBuffer[5] = (byte)oscilo_evento_perfil_read;
		else
			requestBuffer[5] = (byte)comboBox_seleciona_oscilo.SelectedIndex;	
		
		modbus.SendReturnData(function_code,6,requestBuffer); 		
	}
//----------------------------------------------------------------------------------------		
	void ler_oscilografia()
	{
		// Arms the block read of one record. The counter restarts at 0, the read is set at 35000,
		// and the button is relabelled "Cancelar" so that a second click takes the cancel path.
		numero_da_leitura = 0;
		timerMain.Enabled = true;
		this.Cursor = Cursors.Default; 
		
		modbus.crc_ok = false;
		modbus.function_code = READ_HOLDING_REGISTERS;
		modbus.address = 35000;				
		button_ler_oscilografia.Text = "Cancelar";	
	}
//-----------------------------------------------------------------------------
	void request_oscilo()
	{	
		int word;
		byte aux_word_high=0;
		byte aux_word_low=0;	
		byte function_code= READ_HOLDING_REGISTERS;
		byte[] requestBuffer = new byte[6];			
		
		// Blocks of 32 registers start at 35032, which is 32 registers past the address set in
		// ler_oscilografia. Example: block 1 starts at 35064, sent as 136 and 248.
		word = (numero_da_leitura*32) + 35032;
		aux_word_high = (byte)(word/256);
		aux_word_low = (byte)(word%256);	
			
		requestBuffer[0] = rele_address;	
		requestBuffer[1]= function_code;
		requestBuffer[2]=aux_word_high;
		requestBuffer[3]=aux_word_low;
		requestBuffer[4]=0;			
		
		// Timestamp mode reads only 3 registers, the six bytes that response_oscilo decodes;
		// record mode reads 32 registers, which is 64 bytes.
		if(lendo_data_time_oscilo_eventos)		
			requestBuffer[5]=3;	
		else	 
			requestBuffer[5]=32;		 	

		modbus.SendReturnData(function_code,6,requestBuffer); 		
	}
//----------------------------------------------------------------------------------------		
	void response_oscilo()
	{ 			
		// Timestamp mode decodes the clock exactly as response_clock_perfil does, with the same
		// validity bounds and label texts.
		if(lendo_data_time_oscilo_eventos)
		{										
			time_tic_dnp = (long)(((long)modbus.receiveBuffer[8]<<40)+
			((long)modbus.receiveBuffer[7]<<32)+
			((long)modbus.receiveBuffer[6]<<24)+
			((long)modbus.receiveBuffer[5]<<16)+
			((long)modbus.receiveBuffer[4]<<8)+
			(modbus.receiveBuffer[3]));
			
			if((time_tic_dnp/1000L)>946684800 && (time_tic_dnp/1000L)<3124224000 && time_tic_dnp!=0)
			{							
				time_tic_dnp_new = time_tic_dnp;
				TIME_DNP_PARA_BCD();			
				
				switch(buffer_rel[1])
				{
					case 1:		tmp_string = "/01/";
					break;						
					case 2:		tmp_string = "/02/";
					break;						
					case 3:		tmp_string = "/03/";
					break;						
					case 4:		tmp_string = "/04/";
					break;						
					case 5:		tmp_string = "/05/";
					break;						
					case 6:		tmp_string = "/06/";
					break;						
					case 7:		tmp_string = "/07/";
					break;						
					case 8:		tmp_string = "/08/";
					break;						
					case 9:		tmp_string = "/09/";
					break;						
					case 10:	tmp_string = "/10/";
					break;						
					case 11:	tmp_string = "/11/";
					break;						
					case 12:	tmp_string = "/12/";
					break;						
				}						
				
				if(buffer_rel[2] > 9)
					space_string0 = "";
				else
					space_string0 = "0";
				
				if(buffer_rel[1] > 9)
					space_string1 = "";
				else
					space_string1 = "0";
					
				data_txt = space_string0 + Convert.ToString(buffer_rel[2]) + "/" + 
							space_string1 + Convert.ToString(buffer_rel[1]) + "/" + 
							Convert.ToString(buffer_rel[0]+2000);
				
				if(buffer_rel[3] > 9)
					space_string0 = "";
				else
					space_string0 = "0";
				
				if(buffer_rel[4] > 9)
					space_string1 = "";
				else
					space_string1 = "0";
				
				if(buffer_rel[5] > 9)
					space_string2 = "";
				else
					space_string2 = "0";
					
					
					label_dia.Text = data_txt;
					label_hora.Text = space_string0 + Convert.ToString(buffer_rel[3]) + ":" + 
						  space_string1 + Convert.ToString(buffer_rel[4]) + ":" +
						  space_string2 + Convert.ToString(buffer_rel[5]) + "." +
						  Convert.ToString(buffer_rel[6]) + Convert.ToString(buffer_rel[7]) + Convert.ToString(buffer_rel[8]);								
			}
			else
			{
				label_dia.Text = "";
				label_hora.Text = "";
				label_delta_time.Text = "";					
			}
		
			// Entries here are numbered from 0, not 1, so record 0 is listed as "00: ". Each new
			// entry is selected as it arrives.
			if(oscilo_evento_perfil_read > 9)
				space_string0 = "";
			else
				space_string0 = "0";
			

			comboBox_seleciona_oscilo.Items.AddRange(new object[] {
		space_string0 + oscilo_evento_perfil_read.ToString() + ": " + label_dia.Text + "   " + label_hora.Text});
		
			comboBox_seleciona_oscilo.SelectedIndex = oscilo_evento_perfil_read;
		
			oscilo_evento_perfil_read++;
		
			// The list stops after 80 records on versions above 9.42 (except exactly 9.99) and
			// after 16 on the others. Until then, prepara_write_bloco_leitura arms the write that
			// selects the next record number.
			if((versao_float>9.42f && versao_float<9.99f) || versao_float>9.99f)
			{
				if(oscilo_evento_perfil_read > 79)
				{												
					finalizar_comunicacao();
				}
				else
					prepara_write_bloco_leitura();				
			}
			else
			{				
				if(oscilo_evento_perfil_read > 15)
				{												
					finalizar_comunicacao();
				}
				else
					prepara_write_bloco_leitura();
			}				
		}
		else
		{									
			// Record mode spreads each 64-byte reply over an 80-byte slot of oscilo_buffer: data
			// bytes 0-31 go to slot bytes 0-31, and data bytes 32-63 go to slot bytes 40-71. Each
			// half then gets 8 more bytes at 32-39 (or 72-79). These are copies of the half's
			// bytes 7, 9, ... 21, taken from receiveBuffer before those bytes are changed below.
			Array.Copy(modbus.receiveBuffer,3, oscilo_buffer, numero_da_leitura*80,32);	
			Array.Copy(modbus.receiveBuffer,35, oscilo_buffer, numero_da_leitura*80+40,32);			
			
			Array.Copy(modbus.receiveBuffer,10, oscilo_buffer, 32 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,12, oscilo_buffer, 33 + numero_da_leitura*80,1);				
			Array.Copy(modbus.receiveBuffer,14, oscilo_buffer, 34 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,16, oscilo_buffer, 35 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,18, oscilo_buffer, 36 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,20, oscilo_buffer, 37 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,22, oscilo_buffer, 38 + numero_da_leitura*80,1);	
			Array.Copy(modbus.receiveBuffer,24, oscilo_buffer, 39 + numero_da_leitura*80,1);			
			
			Array.Copy(modbus.receiveBuffer,42, oscilo_buffer, 32 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,44, oscilo_buffer, 33 + numero_da_leitura*80+40,1);				
			Array.Copy(modbus.receiveBuffer,46, oscilo_buffer, 34 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,48, oscilo_buffer, 35 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,50, oscilo_buffer, 36 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,52, oscilo_buffer, 37 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,54, oscilo_buffer, 38 + numero_da_leitura*80+40,1);	
			Array.Copy(modbus.receiveBuffer,56, oscilo_buffer, 39 + numero_da_leitura*80+40,1);	
			//----			
			oscilo_buffer[7 + numero_da_leitura*80] &= 0x0F; 
			oscilo_buffer[9 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[11 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[13 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[15 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[17 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[19 + numero_da_leitura*80] &= 0x0F;
			oscilo_buffer[21 + numero_da_leitura*80] &= 0x0F;
			
			// After the masking above, bytes 7, 9, ... 21 of each half keep only their low 4 bits.
			// A value above 7 then gets its top 4 bits set, which turns the nibble into a signed
			// 4-bit number in two's complement. Example: 0x3A masks to 0x0A, which is above 7 and
			// becomes 0xFA, or -6 as a signed byte. The copies at 32-39 keep the unmasked 0x3A.
			if(oscilo_buffer[7 + numero_da_leitura*80] > 7)	oscilo_buffer[7 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[9 + numero_da_leitura*80] > 7) oscilo_buffer[9 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[11 + numero_da_leitura*80] > 7) oscilo_buffer[11 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[13 + numero_da_leitura*80] > 7) oscilo_buffer[13 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[15 + numero_da_leitura*80] > 7) oscilo_buffer[15 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[17 + numero_da_leitura*80] > 7) oscilo_buffer[17 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[19 + numero_da_leitura*80] > 7) oscilo_buffer[19 + numero_da_leitura*80] |= 0xF0;
			if(oscilo_buffer[21 + numero_da_leitura*80] > 7) oscilo_buffer[21 + numero_da_leitura*80] |= 0xF0;
			
			// The second half, starting at slot byte 40, gets the same masking and sign extension.
			oscilo_buffer[7 + numero_da_leitura*80 + 40] &= 0x0F; 
			oscilo_buffer[9 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[11 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[13 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[15 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[17 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[19 + numero_da_leitura*80 +40] &= 0x0F;
			oscilo_buffer[21 + numero_da_leitura*80 +40] &= 0x0F;
			
			if(oscilo_buffer[7 + numero_da_leitura*80 + 40] > 7)	oscilo_buffer[7 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[9 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[9 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[11 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[11 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[13 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[13 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[15 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[15 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[17 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[17 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[19 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[19 + numero_da_leitura*80 + 40] |= 0xF0;
			if(oscilo_buffer[21 + numero_da_leitura*80 + 40] > 7) oscilo_buffer[21 + numero_da_leitura*80 + 40] |= 0xF0;	

			// Progress runs to 768, two steps per block, matching the 768 points passed to
			// grafico_oscilo.
			progressBar1.Maximum = 768;

			// Block 382 is the last, so a record takes 383 replies and 30640 bytes. Unlike the RMS
			// reads, communication is ended before the final scan and draw. After that, the button
			// text, busy flag and cursors are reset, and the gains and coefficients are reloaded.
			if(numero_da_leitura >= 382)
			{					
				finalizar_comunicacao();			
				
				ler_maior_corrente_tensao_oscilo();		
				grafico_oscilo(oscilo_buffer, 768, maior_corrente_float, maior_tensao_float);							
				
				button_ler_oscilografia.Text = "Ler oscilografia";
								
				lendo_perfil_oscilo_eventos = false;	
				
				fixou_cursor_2 = false;
				fixou_cursor_1 = false;
				
				pictureBox3.Location = new Point(200, 0);
				pictureBox4.Location = new Point(200, 0);
								
				response_ganhos_oscilo();	
				
				if(SelecaoProduto=="5500-1" || SelecaoProduto=="6000-1")
					coeficiente_corrente = (float)CONFIG_a_I_1A;
				else
					coeficiente_corrente = 0.1752281f;			
						

				coeficiente_tensao=(float)CONFIG_a_V;									
			}
			else
			{			
				ler_maior_corrente_tensao_oscilo();
				grafico_oscilo(oscilo_buffer, 768, maior_corrente_float, maior_tensao_float);
							
				numero_da_leitura++;
				
				modbus.crc_ok = false;
										
				// Example: after block 0 the counter is 1 and the bar shows 4; after block 381 it
				// shows 766.
				progressBar1.Value = (numero_da_leitura*2) + 2;		
				label_coordenada_x.Text = Convert.ToString(numero_da_leitura*2);
							
				if(tabControl1.SelectedTab != tabPage_memoria)
					finalizar_comunicacao();						
			}
		}
	}
//-----------------------------------------------------------------------------
	void ler_ganhos_oscilo_Click()
	{		
		// Arms a holding-register read at INICIO_REGISTROS_GANHOS_OSCILO; request_ganhos_oscilo
		// builds its frame from modbus.address.
		timerMain.Enabled = true;
		this.Cursor = Cursors.Default; 

		modbus.crc_ok = false;
		modbus.function_code = READ_HOLDING_REGISTERS;
		modbus.address = INICIO_REGISTROS_GANHOS_OSCILO;			
	}
//-----------------------------------------------------------------------------
	void request_ganhos_oscilo()
	{
		byte aux_word_high=0;
		byte aux_word_low=0;												
		byte function_code = READ_HOLDING_REGISTERS;
		byte[] requestBuffer = new byte[6];	
		
		aux_word_high = (byte)(modbus.address/256);
		aux_word_low = (byte)(modbus.address%256);	
			
		requestBuffer[0] = rele_address;	
		requestBuffer[1] = function_code;
		requestBuffer[2] = aux_word_high;
		requestBuffer[3] = aux_word_low;
		requestBuffer[4] = 0;						
		// Eight registers, 16 bytes, are requested.
		requestBuffer[5] = 8;
		
		modbus.SendReturnData(function_code,6,requestBuffer); 		
	}
//----------------------------------------------------------------------------------------    
    }
}
