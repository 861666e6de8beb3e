using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
  /// <summary>
  /// Summary description for MainForm.
  /// </summary>
  public partial class MainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// When checked, the normaliza_*_reg methods for geral1, geral2 and config_es and set1 still
    /// write the buffer but skip refreshing their views; the set2 to set4 routines never refresh a
    /// view at all.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox_fixa_ajustes;

    private void normaliza_valor_frac_8_config_es(int ptr_buffer)
    {
      // Rebuilds the value now stored at ptr_buffer as 8.8 fixed point (high byte is the integer
      // part, low byte counts 256ths) and scales it down the way the display does, so it can be
      // compared with the new value in temp_double. Example: bytes 12 and 128 give 12.5.
      temp_float = config_es[ptr_buffer] + config_es[ptr_buffer + 1] / 256f;
      // The division by 5 applies only when parametro_corrente is true, which
      // ajusta_divisor_modelo sets for current-type selectors; on these products 12.5 becomes 2.5.
      if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
      {
        if (parametro_corrente == true)
        {
          temp_float = temp_float / 5;
        }
      }
      // On these products an RTC_GS selector also divides by 4, so 2.5 becomes 0.625.
      if (SelecaoProduto == "5500-1" ||
         SelecaoProduto == "6000-1" ||
         SelecaoProduto == "5500-5" ||
         SelecaoProduto == "6100-5")
      {
        if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
        {
          temp_float = temp_float / 4;
        }
      }
      // RTC_GS values are compared with a tolerance of 0.0001 and all other selectors with 0.001
      // in the else branch. A difference inside the tolerance leaves the bytes untouched, so
      // saving an unchanged value does not rewrite it with rounding noise.
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
      {
        if (temp_float - temp_double > 0.0001 ||
           temp_double - temp_float > 0.0001)
        {
          // temp_double is taken back to stored units in reverse order: first times 5 for current
          // parameters on these two products, then times 4 for RTC_GS on the product list below.
          if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
          {
            if (parametro_corrente == true)
            {
              temp_double = temp_double * 5;
            }
          }
          // The 6100-5 and 6000-5 entries count only when NaoSensivel is empty; because && binds
          // tighter than ||, the unparenthesized last pair groups the same way as the
          // parenthesized one.
          if (SelecaoProduto == "5500-1" ||
              SelecaoProduto == "6000-1" ||
              SelecaoProduto == "5500-5" ||
              (SelecaoProduto == "6100-5" && NaoSensivel == "") ||
              SelecaoProduto == "6000-5" &&
              NaoSensivel == "")
          {
            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
            {
              temp_double = temp_double * 4;
            }
          }
          // Writes 8.8 fixed point: the cast keeps the integer byte, and the fractional part times
          // 256 becomes the low byte, so 12.75 is stored as 12 and 192.
          config_es[ptr_buffer] = (byte)temp_double;
          config_es[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
        }
      }
      else
      {
        // Same rewrite rule as the RTC_GS branch, with the looser 0.001 tolerance and the same
        // times 5 and times 4 rescaling before writing.
        if (temp_float - temp_double > 0.001 ||
           temp_double - temp_float > 0.001)
        {
          if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
          {
            if (parametro_corrente == true)
            {
              temp_double = temp_double * 5;
            }
          }
          if (SelecaoProduto == "5500-1" ||
              SelecaoProduto == "6000-1" ||
              SelecaoProduto == "5500-5" ||
              (SelecaoProduto == "6100-5" && NaoSensivel == "") ||
              SelecaoProduto == "6000-5" &&
              NaoSensivel == "")
          {
            if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
            {
              temp_double = temp_double * 4;
            }
          }
          config_es[ptr_buffer] = (byte)temp_double;
          config_es[ptr_buffer + 1] = (byte)((temp_double % 1) * 256);
        }
      }
    }

    private void normaliza_valor_int_16_config_es(int ptr_buffer)
    {
      // Drops the fractional part; x minus x % 1 truncates toward zero for negatives too, so
      // 1234.9 becomes 1234.
      temp_double -= temp_double % 1;
      // Only the times 5 rescaling applies to 16-bit integers; this routine has no RTC_GS factor
      // of 4.
      if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
      {
        if (parametro_corrente == true)
        {
          temp_double = temp_double * 5;
        }
      }
      // Writes high byte first: the byte at ptr_buffer gets the value divided by 256 (1234 gives
      // 4), and the next byte gets the cast of the whole value. The decoders read the pair back as
      // high times 256 plus low.
      config_es[ptr_buffer] = (byte)(temp_double / 256);
      config_es[ptr_buffer + 1] = (byte)(temp_double);
    }

    private void normaliza_geral1_reg()
    {
      // ptr_buffer comes from descriptor slot +2, and the format code in slot +3 picks the
      // encoder: 4, 5 and 8 as 8.8 fixed point, 2, 3 and 13 as 16-bit integers. Codes 6 and 7
      // write nothing, and neither does any other code, but the view refresh below still runs.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_geral1(ptr_buffer);
      }
      else if (
         registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_geral1(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 6)
      {
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 7)
      {
      }
      if (checkBox_fixa_ajustes.Checked == false)
      {
        // config_geral1_view_run is true only while geral1_view runs and is cleared right after it
        // returns.
        config_geral1_view_run = true;
        geral1_view();
        config_geral1_view_run = false;
      }
    }

    private void normaliza_geral2_reg()
    {
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      // Same dispatch as geral1, plus code 18, which goes to its own signed encoder; the decoders
      // show that format as negative above 128.
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_geral2(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 18)
      {
        normaliza_valor_frac_8_sinal_geral2(ptr_buffer);
      }
      else if (
         registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_geral2(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 6)
      {
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 7)
      {
      }
      if (checkBox_fixa_ajustes.Checked == false)
      {
        // A geral2 change refreshes both geral2_view and config_es_view, and config_es_view_run is
        // raised only around the second call.
        geral2_view();
        config_es_view_run = true;
        config_es_view();
        config_es_view_run = false;
      }
    }

    private void normaliza_config_es()
    {
      // Same format dispatch for config_es. This path refreshes config_es_view without raising
      // config_es_view_run.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_config_es(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_config_es(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 6)
      {
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 7)
      {
      }
      if (checkBox_fixa_ajustes.Checked == false)
        config_es_view();
    }

    private void normaliza_set1_reg()
    {
      // For the set buffers, code 11 is the angle format (the decoders divide a 16-bit value by
      // 64). Codes 6 and 7 have no branch here, so they write nothing.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_set1(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 11)
      {
        normaliza_valor_frac_8_ang_set1(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_set1(ptr_buffer);
      }
      // Only set1 refreshes a view, through setX_view, and only when checkBox_fixa_ajustes is
      // unchecked.
      if (checkBox_fixa_ajustes.Checked == false)
        setX_view();
    }

    private void normaliza_set2_reg()
    {
      // Same encoders as set1 applied to config_set2; unlike set1, no view is refreshed after the
      // write.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_set2(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 11)
      {
        normaliza_valor_frac_8_ang_set2(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_set2(ptr_buffer);
      }
    }

    private void normaliza_set3_reg()
    {
      // Same encoders applied to config_set3, with no view refresh.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_set3(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 11)
      {
        normaliza_valor_frac_8_ang_set3(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_set3(ptr_buffer);
      }
    }

    private void normaliza_set4_reg()
    {
      // Same encoders applied to config_set4, with no view refresh.
      ptr_buffer = registro_atributo_5A[indice_do_atributo + 2];
      if (registro_atributo_5A[indice_do_atributo + 3] == 4 ||
         registro_atributo_5A[indice_do_atributo + 3] == 5 ||
         registro_atributo_5A[indice_do_atributo + 3] == 8)
      {
        normaliza_valor_frac_8_set4(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 11)
      {
        normaliza_valor_frac_8_ang_set4(ptr_buffer);
      }
      else if (registro_atributo_5A[indice_do_atributo + 3] == 2 ||
         registro_atributo_5A[indice_do_atributo + 3] == 3 ||
         registro_atributo_5A[indice_do_atributo + 3] == 13)
      {
        normaliza_valor_int_16_set4(ptr_buffer);
      }
    }


    /// <summary>
    /// Scaling selectors compared with descriptor slot +4. They pick the ratio used by
    /// ajusta_divisor_modelo and ajusta_multiplicador_modelo, and the selector values 0 and 2 pick
    /// fixed ratios of 1 and 2.
    /// </summary>
    public const double RTC_F = 123;
    public const double RTP_F = 127;
    public const double RTC_RTP_F = 129;
    public const double RTC_F_GS = 131;
    public const double RTC_RTC_F = 133;

    /// <summary>
    /// Offsets that ajusta_divisor_modelo adds to indice_do_atributo to reach a product-specific
    /// descriptor block. They are 1, 2, 3 and 4 times 3355, so each block spans 3355 entries; the
    /// TP400 pair is used for versions above 9.42 other than exactly 9.99.
    /// </summary>
    public const int INICIO_ATRIBUTO_1A = 3355;
    public const int INICIO_ATRIBUTO_5As = 6710;
    public const int INICIO_ATRIBUTO_1A_TP400 = 10065;
    public const int INICIO_ATRIBUTO_5As_TP400 = 13420;
    public const int QUANTIDADE_REGISTROS_MEDIDA_2 = 15;

    /// <summary>
    /// Raw byte read for combo-box formats 0 and 1 before it becomes the decimal string in
    /// tmp_string.
    /// </summary>
    private byte comboBox_select = 0;
    /// <summary>
    /// The two bytes ajusta_multiplicador_geral writes into the chosen buffer, high at the
    /// descriptor offset and low right after it, before decoding them.
    /// </summary>
    public byte temp_high = 0;
    public byte temp_low = 0;
    private System.Windows.Forms.MaskedTextBox maskedTextBox_T_E_TIME;

    /// <summary>
    /// Product code compared with literals such as "5500-1"; it decides which divide-by-5 and
    /// divide-by-4 rules apply and which descriptor block is used.
    /// </summary>
    public string SelecaoProduto = "";
    /// <summary>
    /// Must be empty for 6100-5 and 6000-5 to join the divide-by-4 lists and to get their
    /// descriptor index shifted.
    /// </summary>
    public string NaoSensivel = "";
    /// <summary>
    /// Set by ajusta_divisor_modelo: true for current-type selectors, including RTC_RTP_F, and
    /// false for RTP_F, 0 and 2. The normaliza value routines read it to decide on the times 5
    /// rescaling.
    /// </summary>
    public bool parametro_corrente = false;
    /// <summary>
    /// Each of these flags is true only while its view method is being called from a
    /// normaliza_*_reg method.
    /// </summary>
    public bool config_es_view_run = false;
    public bool config_geral1_view_run = false;

    private void ajusta_divisor_modelo()
    {
      // Puts the ratio in temp_float from selector slot +4 and sets parametro_corrente. The ifs
      // are independent, so a selector that matches none leaves both fields as they were. Example:
      // RTC_RTC_F with rtc_FN_float 10 gives a ratio of 100.
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_RTC_F)
      {
        temp_float = rtc_FN_float * rtc_FN_float;
        parametro_corrente = true;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_F)
      {
        temp_float = rtc_FN_float;
        parametro_corrente = true;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
      {
        temp_float = rtc_GS_float;
        parametro_corrente = true;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_F_GS)
      {
        // For RTC_F_GS the text of maskedTextBox_IN_N_D decides: exactly "0" uses the rtc_FN
        // ratio, and anything else uses the rtc_GS ratio, divided by 4 on the listed products.
        if (maskedTextBox_IN_N_D.Text == "0")
        {
          temp_float = rtc_FN_float;
          parametro_corrente = true;
        }
        else
        {
          parametro_corrente = true;
          if (SelecaoProduto == "5500-1" ||
                  SelecaoProduto == "6000-1" ||
                  SelecaoProduto == "5500-5" ||
                  (SelecaoProduto == "6100-5" && NaoSensivel == "") ||
                  SelecaoProduto == "6000-5" &&
                  NaoSensivel == "" )
           temp_float = rtc_GS_float/4;
        else 
            temp_float = rtc_GS_float;
        }
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTP_F)
      {
        // The version test holds for every versao_float above 9.42 except exactly 9.99; for those
        // versions the RTP ratio is doubled, so rtp_float 60 gives 120.
        if ((versao_float > 9.42f && versao_float < 9.99f) || versao_float > 9.99f)
          temp_float = rtp_float * 2;
        else
          temp_float = rtp_float;
        parametro_corrente = false;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_RTP_F)
      {
        temp_float = rtc_FN_float * rtp_float;
        parametro_corrente = true;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == 0)
      {
        temp_float = 1;
        parametro_corrente = false;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == 2)
      {
        temp_float = 2;
        parametro_corrente = false;
      }
      // Converts the entered value to stored units: 13800 with a ratio of 120 gives 115. The
      // selector was read at the unshifted index, before the shift below.
      temp_double = temp_double / temp_float;
      // Moves indice_do_atributo into the product block: 3355 or 10065 for these products and 6710
      // or 13420 for 6100-5 and 6000-5 with NaoSensivel empty, the larger offset for newer
      // versions. Later reads at this index see that block's descriptor. Each call adds the offset
      // again, and other products keep the base index.
      if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
      {
        if ((versao_float > 9.42f && versao_float < 9.99f) || versao_float > 9.99f)
          indice_do_atributo = indice_do_atributo + INICIO_ATRIBUTO_1A_TP400;
        else
          indice_do_atributo = indice_do_atributo + INICIO_ATRIBUTO_1A;
      }
      if ((SelecaoProduto == "6100-5" && NaoSensivel == "") || 
         (SelecaoProduto == "6000-5" && NaoSensivel == ""))
      {
        if ((versao_float > 9.42f && versao_float < 9.99f) || versao_float > 9.99f)
          indice_do_atributo = indice_do_atributo + INICIO_ATRIBUTO_5As_TP400;
        else
          indice_do_atributo = indice_do_atributo + INICIO_ATRIBUTO_5As;
      }
    }

    private void ajusta_multiplicador_modelo()
    {
      // Puts the display ratio in temp_float. Unlike ajusta_divisor_modelo, it changes
      // parametro_corrente only for RTC_F_GS and never shifts indice_do_atributo.
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_RTC_F)
      {
        temp_float = rtc_FN_float * rtc_FN_float;
        // On the 5500-1 and 6000-1 each current ratio is divided by 5; the squared ratio is
        // also divided by 5, matching the single factor of 5 applied when writing. Example:
        // rtc_FN_float 100 gives 20 for RTC_F and 2000 for RTC_RTC_F.
        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
        {
          temp_float = temp_float / 5;
        }
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_F)
      {
        temp_float = rtc_FN_float;
        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
        {
          temp_float = temp_float / 5;
        }
      }
      // On 5500-1 and 6000-1, RTC_GS is divided by 5 and then by 4, so rtc_GS_float 200 gives 10;
      // on 5500-5 it is divided only by 4, giving 50.
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_GS)
      {
        temp_float = rtc_GS_float;
        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
        {
          temp_float = temp_float / 5;
        }
        if (SelecaoProduto == "5500-1" || 
            SelecaoProduto == "5500-5" || 
            SelecaoProduto == "6000-1" || 
            (SelecaoProduto == "6100-5" && NaoSensivel == "") ||
           (SelecaoProduto == "6000-5" && NaoSensivel == ""))
          temp_float = temp_float / 4;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_F_GS)
      {
        if (maskedTextBox_IN_N_D.Text == "0")
        {
          temp_float = rtc_FN_float;
          parametro_corrente = true;
        }
        else
        {
          temp_float = rtc_GS_float;
          parametro_corrente = true;
          if(SelecaoProduto == "5500-1" || 
             SelecaoProduto == "5500-5" || 
             SelecaoProduto == "6000-1" || 
             (SelecaoProduto == "6100-5" && NaoSensivel == "") ||
             (SelecaoProduto == "6000-5" &&
              NaoSensivel == ""))
              temp_float = temp_float / 4;
        }
        // The divide by 5 follows both RTC_F_GS branches, so on 5500-1 with a nonzero text the GS
        // ratio is divided by 20 in all.
        if (SelecaoProduto == "5500-1" ||
            SelecaoProduto == "6000-1")
            temp_float= temp_float/5;
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTC_RTP_F)
      {
        temp_float = rtc_FN_float * rtp_float;
        if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1")
        {
          temp_float = temp_float / 5;
        }
      }
      if (registro_atributo_5A[indice_do_atributo + 4] == RTP_F)
      {
        // RTP_F uses the same version rule as the divisor and no divide by 5.
        if ((versao_float > 9.42f && versao_float < 9.99f) || versao_float > 9.99f)
          temp_float = rtp_float * 2;
        else
          temp_float = rtp_float;
      }
      // Selectors 0 and 2 give fixed ratios of 1 and 2.
      if (registro_atributo_5A[indice_do_atributo + 4] == 0)
        temp_float = 1;
      if (registro_atributo_5A[indice_do_atributo + 4] == 2)
        temp_float = 2;
    }

    private void ajusta_multiplicador_geral()
    {
      // The descriptor index range picks the buffer: up to 545 geral1, then 1495 set1, 1995 set2,
      // 2495 set3, 2995 set4 and 3350 geral2. Every bound is below 3355, so the index is expected
      // unshifted. An index of 1000 stores the bytes in config_set1 and decodes them with
      // ajusta_multiplicador_set1.
      if (indice_do_atributo <= 545)
      {
        config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_geral1();
      }
      else if (indice_do_atributo <= 1495)
      {
        config_set1[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_set1();
      }
      else if (indice_do_atributo <= 1995)
      {
        config_set2[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_set2();
      }
      else if (indice_do_atributo <= 2495)
      {
        config_set3[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_set3();
      }
      else if (indice_do_atributo <= 2995)
      {
        config_set4[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_set4();
      }
      else if (indice_do_atributo <= 3350)
      {
        config_geral2[registro_atributo_5A[indice_do_atributo + 2]] = temp_high;
        config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] = temp_low;
        ajusta_multiplicador_geral2();
      }
      else if( indice_do_atributo <= 3490)
      {
        // From 3351 to 3490 no buffer is written: the bytes are decoded directly as 8.8 fixed
        // point (3 and 64 give 3.25) and passed unscaled to convert_data_to_string3. Above 3490
        // nothing happens.
        temp_float = (float)(temp_high + temp_low / 256.0);
        convert_data_to_string3(temp_float);
      }
    }

    private void ajusta_multiplicador_geral1()
    {
      // The ratio is set first; each format case either multiplies it or overwrites it. The result
      // reaches tmp_string directly or through convert_data_to_string.
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 4:
          // Format 4 is the ratio times the 8.8 value, so ratio 20 with bytes 2 and 128 gives 50.
          temp_float *= config_geral1[registro_atributo_5A[indice_do_atributo + 2]] + config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_geral1[registro_atributo_5A[indice_do_atributo + 2]] + config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          // Format 5 adds a sentinel: if the scaled value exactly equals descriptor slot +1 as a
          // float, "off" is shown instead of a number.
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          // Formats 2 and 13 read a big-endian 16-bit integer (bytes 3 and 232 give 1000) and
          // discard the ratio in this decoder. Format 3 reads the same way and then applies the
          // "off" sentinel test.
          temp_float = config_geral1[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_geral1[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          // Format 8 uses only the high byte, unscaled.
          temp_float = config_geral1[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          // Formats 0 and 1 turn the high or the low byte into a decimal string for a combo box.
          comboBox_select = config_geral1[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 1:
          comboBox_select = config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          // Format 6 shows "on" only for byte value 1; any other value shows "off".
          if ( config_geral1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
      }
    }

    private void ajusta_multiplicador_geral2()
    {
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        // Format 18 maps values above 128 to negatives after scaling: with ratio 1, bytes 200 and
        // 128 give 200.5 and show -55.5. Exactly 128 stays positive.
        case 18:
          temp_float *= config_geral2[registro_atributo_5A[indice_do_atributo + 2]] + config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float > 128)
              temp_float = -(256 - temp_float);
          convert_data_to_string(temp_float);
          break;
        case 4:
          temp_float *= config_geral2[registro_atributo_5A[indice_do_atributo + 2]] + config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_geral2[registro_atributo_5A[indice_do_atributo + 2]] + config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_geral2[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 1:
          comboBox_select = config_geral2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_geral2[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
        case 7:
          // Format 7 reads the byte as two BCD digits, so 0x42 gives 4 times 10 plus 2, which is
          // 42.
          temp_float = ((config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 0xF0) >> 4) *
              10 + (config_geral2[registro_atributo_5A[indice_do_atributo + 2]] & 15);
          convert_data_to_string(temp_float);
          break;
      }
    }

    private void ajusta_multiplicador_config_es()
    {
      // Same formats and rules as the geral2 decoder, applied to config_es.
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 18:
          temp_float *= config_es[registro_atributo_5A[indice_do_atributo + 2]] + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float > 128)
              temp_float = -(256 - temp_float);
          convert_data_to_string(temp_float);
          break;
        case 4:
          temp_float *= config_es[registro_atributo_5A[indice_do_atributo + 2]] + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_es[registro_atributo_5A[indice_do_atributo + 2]] + config_es[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_es[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_es[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 1:
          comboBox_select = config_es[registro_atributo_5A[indice_do_atributo + 2] + 1];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_es[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
        case 7:
          temp_float = ((config_es[registro_atributo_5A[indice_do_atributo + 2]] & 0xF0) >> 4) *
              10 + (config_es[registro_atributo_5A[indice_do_atributo + 2]] & 15);
          convert_data_to_string(temp_float);
          break;
      }
    }

    private void ajusta_multiplicador_setX()
    {
      // Decodes the set chosen in comboBox_SetVisualizado; any selected index outside 0 to 3,
      // including -1 for no selection, decodes nothing.
      switch (comboBox_SetVisualizado.SelectedIndex)
      {
        case 0:
          ajusta_multiplicador_set1();
          break;
        case 1:
          ajusta_multiplicador_set2();
          break;
        case 2:
          ajusta_multiplicador_set3();
          break;
        case 3:
          ajusta_multiplicador_set4();
          break;
      }
    }

    private void ajusta_multiplicador_set1()
    {
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 4:
          temp_float *= config_set1[registro_atributo_5A[indice_do_atributo + 2]] + config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 11:
          // Format 11 multiplies the ratio by the 16-bit value and divides by 64: bytes 22 and 128
          // (5760) with ratio 1 give 90.
          temp_float *= (config_set1[registro_atributo_5A[indice_do_atributo + 2]] * 256.0f)
                      + config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          temp_float /= 64;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_set1[registro_atributo_5A[indice_do_atributo + 2]] + config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          // In the set decoders, formats 2 and 13 multiply the ratio by the 16-bit value instead
          // of discarding it. Format 3 still overwrites it with the raw value before the sentinel
          // test.
          temp_float *= config_set1[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                        config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_set1[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_set1[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_set1[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_set1[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_set1[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
      }
    }

    private void ajusta_multiplicador_set2()
    {
      // Same format handling as set1, applied to config_set2.
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 4:
          temp_float *= config_set2[registro_atributo_5A[indice_do_atributo + 2]] + config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 11:
          temp_float *= (config_set2[registro_atributo_5A[indice_do_atributo + 2]] * 256.0f) 
                      + config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          temp_float /= 64;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_set2[registro_atributo_5A[indice_do_atributo + 2]] + config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          temp_float *= config_set2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                        config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_set2[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_set2[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_set2[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_set2[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
      }
    }

    private void ajusta_multiplicador_set3()
    {
      // Same format handling as set1, applied to config_set3.
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 4:
          temp_float *= config_set3[registro_atributo_5A[indice_do_atributo + 2]] + config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 11:
          temp_float *= config_set3[registro_atributo_5A[indice_do_atributo + 2]] * 256.0f + 
                        config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1];
          temp_float /= 64;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_set3[registro_atributo_5A[indice_do_atributo + 2]] + config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          temp_float *= config_set3[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                        config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_set3[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_set3[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_set3[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_set3[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_set3[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
      }
    }

    private void ajusta_multiplicador_set4()
    {
      // Same format handling as set1, applied to config_set4.
      ajusta_multiplicador_modelo();
      switch (registro_atributo_5A[indice_do_atributo + 3])
      {
        case 4:
          temp_float *= config_set4[registro_atributo_5A[indice_do_atributo + 2]] + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          convert_data_to_string(temp_float);
          break;
        case 11:
          temp_float *= config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256.0f + 
                        config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
          temp_float /= 64;
          convert_data_to_string(temp_float);
          break;
        case 5:
          temp_float *= config_set4[registro_atributo_5A[indice_do_atributo + 2]] + config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1] / 256.0f;
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 2:
        case 13:
          temp_float *= config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                        config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
          convert_data_to_string(temp_float);
          break;
        case 3:
          temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]] * 256 + 
                       config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
          if (temp_float == (float)registro_atributo_5A[indice_do_atributo+1])
          {
              tmp_string = "off";
          }
          else
          {
              convert_data_to_string(temp_float);
          }
          break;
        case 8:
          temp_float = config_set4[registro_atributo_5A[indice_do_atributo + 2]];
          convert_data_to_string(temp_float);
          break;
        case 0:
          comboBox_select = config_set4[registro_atributo_5A[indice_do_atributo + 2]];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        // Among the set decoders, only this one handles format 1, turning the low byte into the
        // combo index.
        case 1:
          comboBox_select = config_set4[registro_atributo_5A[indice_do_atributo + 2] + 1];
          tmp_string = System.Convert.ToString(comboBox_select);
          break;
        case 6:
          if ( config_set4[registro_atributo_5A[indice_do_atributo + 2]] == 1)
            tmp_string = "on";
          else tmp_string = "off";
          break;
      }
    }

    private void maskedTextBox_T_E_TIME_erro()
    {
      // Marks the field as invalid with a yellow background and the text "ERRO"; nothing in these
      // methods restores the colour.
      maskedTextBox_T_E_TIME.BackColor = System.Drawing.Color.Yellow;
      maskedTextBox_T_E_TIME.Text = "ERRO";
    }
  }
}
