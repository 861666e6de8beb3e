/*
 * Marks individual settings controls as invalid, reacts to serial port selection, and turns raw
 * measurement bytes into display text for the form. Each *_erro helper paints one control yellow
 * and replaces its text with the word ERRO, overwriting whatever value it showed. The port
 * selector handler records the chosen port name and closes the current connection.
 * ajusta_multiplicador_medida_1 reads a measurement descriptor from medidas_atributo_1 starting at
 * indice_do_atributo. It picks a multiplier from the transformer ratios, product and firmware
 * version, decodes the bytes the descriptor points to in medidas_reg_1, and passes the float to
 * the conversion helpers. Callers must set indice_do_atributo and fill both arrays before calling
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;//biblioteca de acesso da porta serial e USB
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;//bilblioteca de grafico
using System.Drawing;
using System.Timers;   

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Error markers for the E_ group of fields. The text is replaced rather than appended, so
        /// the value previously shown in the control is no longer visible after the call.
        /// </summary>
        private void maskedTextBox_E_LOCAL_erro()
        {
            maskedTextBox_E_LOCAL.BackColor = Color.Yellow;
            maskedTextBox_E_LOCAL.Text = "ERRO";
        }
        private void maskedTextBox_E_BA_OK_erro()
        {
            maskedTextBox_E_BA_OK.BackColor = Color.Yellow;
            maskedTextBox_E_BA_OK.Text = "ERRO";
        }
        private void maskedTextBox_E_HLT_erro()
        {
            maskedTextBox_E_HLT.BackColor = Color.Yellow;
            maskedTextBox_E_HLT.Text = "ERRO";
        }
        private void maskedTextBox_E_R86E_erro()
        {
            maskedTextBox_E_R86E.BackColor = Color.Yellow;
            maskedTextBox_E_R86E.Text = "ERRO";
        }
        private void maskedTextBox_E_XBSETA_erro()
        {
            maskedTextBox_E_XBSETA.BackColor = Color.Yellow;
            maskedTextBox_E_XBSETA.Text = "ERRO";
        }
        private void maskedTextBox_E_XBSETB_erro()
        {
            maskedTextBox_E_XBSETB.BackColor = Color.Yellow;
            maskedTextBox_E_XBSETB.Text = "ERRO";
        }
        private void maskedTextBox_E_XB_RL1_erro()
        {
            maskedTextBox_E_XB_RL1.BackColor = Color.Yellow;
            maskedTextBox_E_XB_RL1.Text = "ERRO";
        }
        private void maskedTextBox_E_XB_RL2_erro()
        {
            maskedTextBox_E_XB_RL2.BackColor = Color.Yellow;
            maskedTextBox_E_XB_RL2.Text = "ERRO";
        }
        private void maskedTextBox_E_XB_RL3_erro()
        {
            maskedTextBox_E_XB_RL3.BackColor = Color.Yellow;
            maskedTextBox_E_XB_RL3.Text = "ERRO";
        }
        private void maskedTextBox_E_XB_RL4_erro()
        {
            maskedTextBox_E_XB_RL4.BackColor = Color.Yellow;
            maskedTextBox_E_XB_RL4.Text = "ERRO";
        }
        private void maskedTextBox_E_XB_RL5_erro()
        {
            maskedTextBox_E_XB_RL5.BackColor = Color.Yellow;
            maskedTextBox_E_XB_RL5.Text = "ERRO";
        }
        /// <summary>
        /// Controls that carry only designer numbers, such as maskedTextBox3, 56 and 55, follow the
        /// same two-step pattern, and their helper names copy those field names.
        /// </summary>
        private void maskedTextBox3_erro()
        {
            maskedTextBox3.BackColor = Color.Yellow;
            maskedTextBox3.Text = "ERRO";
        }
        private void maskedTextBox56_erro()
        {
            maskedTextBox56.BackColor = Color.Yellow;
            maskedTextBox56.Text = "ERRO";
        }
        private void maskedTextBox55_erro()
        {
            maskedTextBox55.BackColor = Color.Yellow;
            maskedTextBox55.Text = "ERRO";
        }
        /// <summary>
        /// Named for register 150, but it marks maskedTextBox_IF51, so any caller reporting
        /// register 150 highlights that control.
        /// </summary>
        private void maskedTextBox_reg150_erro()
        {
            maskedTextBox_IF51.BackColor = Color.Yellow;
            maskedTextBox_IF51.Text = "ERRO";
        }
        /// <summary>
        /// Combo box variant for register 151. BackColor and Text are set exactly as on the masked
        /// text boxes.
        /// </summary>
        private void comboBox_reg151_erro()
        {
            comboBox_reg151.BackColor = Color.Yellow;
            comboBox_reg151.Text = "ERRO";
        }
        /// <summary>
        /// From here through register 225 there is one helper per register control. Numbers 205 and
        /// 218 have no helper in this run.
        /// </summary>
        private void maskedTextBox_reg152_erro()
        {
            maskedTextBox_reg152.BackColor = Color.Yellow;
            maskedTextBox_reg152.Text = "ERRO";
        }
        private void maskedTextBox_reg153_erro()
        {
            maskedTextBox_reg153.BackColor = Color.Yellow;
            maskedTextBox_reg153.Text = "ERRO";
        }
        private void maskedTextBox_reg154_erro()
        {
            maskedTextBox_reg154.BackColor = Color.Yellow;
            maskedTextBox_reg154.Text = "ERRO";
        }
        private void maskedTextBox_reg155_erro()
        {
            maskedTextBox_reg155.BackColor = Color.Yellow;
            maskedTextBox_reg155.Text = "ERRO";
        }
        private void maskedTextBox_reg156_erro()
        {
            maskedTextBox_reg156.BackColor = Color.Yellow;
            maskedTextBox_reg156.Text = "ERRO";
        }
        private void maskedTextBox_reg157_erro()
        {
            maskedTextBox_reg157.BackColor = Color.Yellow;
            maskedTextBox_reg157.Text = "ERRO";
        }
        private void maskedTextBox_reg158_erro()
        {
            maskedTextBox_reg158.BackColor = Color.Yellow;
            maskedTextBox_reg158.Text = "ERRO";
        }
        /// <summary>
        /// Second combo box in the register series, handled the same way as register 151.
        /// </summary>
        private void comboBox_reg159_erro()
        {
            comboBox_reg159.BackColor = Color.Yellow;
            comboBox_reg159.Text = "ERRO";
        }
        private void maskedTextBox_reg160_erro()
        {
            maskedTextBox_reg160.BackColor = Color.Yellow;
            maskedTextBox_reg160.Text = "ERRO";
        }
        private void maskedTextBox_reg161_erro()
        {
            maskedTextBox_reg161.BackColor = Color.Yellow;
            maskedTextBox_reg161.Text = "ERRO";
        }
        private void maskedTextBox_reg162_erro()
        {
            maskedTextBox_reg162.BackColor = Color.Yellow;
            maskedTextBox_reg162.Text = "ERRO";
        }
        private void maskedTextBox_reg163_erro()
        {
            maskedTextBox_reg163.BackColor = Color.Yellow;
            maskedTextBox_reg163.Text = "ERRO";
        }
        private void maskedTextBox_reg164_erro()
        {
            maskedTextBox_reg164.BackColor = Color.Yellow;
            maskedTextBox_reg164.Text = "ERRO";
        }
        private void maskedTextBox_reg165_erro()
        {
            maskedTextBox_reg165.BackColor = Color.Yellow;
            maskedTextBox_reg165.Text = "ERRO";
        }
        private void maskedTextBox_reg166_erro()
        {
            maskedTextBox_reg166.BackColor = Color.Yellow;
            maskedTextBox_reg166.Text = "ERRO";
        }
        private void maskedTextBox_reg167_erro()
        {
            maskedTextBox_reg167.BackColor = Color.Yellow;
            maskedTextBox_reg167.Text = "ERRO";
        }
        private void maskedTextBox_reg168_erro()
        {
            maskedTextBox_reg168.BackColor = Color.Yellow;
            maskedTextBox_reg168.Text = "ERRO";
        }
        private void maskedTextBox_reg169_erro()
        {
            maskedTextBox_reg169.BackColor = Color.Yellow;
            maskedTextBox_reg169.Text = "ERRO";
        }
        private void maskedTextBox_reg170_erro()
        {
            maskedTextBox_reg170.BackColor = Color.Yellow;
            maskedTextBox_reg170.Text = "ERRO";
        }
        private void maskedTextBox_reg171_erro()
        {
            maskedTextBox_reg171.BackColor = Color.Yellow;
            maskedTextBox_reg171.Text = "ERRO";
        }
        private void maskedTextBox_reg172_erro()
        {
            maskedTextBox_reg172.BackColor = Color.Yellow;
            maskedTextBox_reg172.Text = "ERRO";
        }
        private void maskedTextBox_reg173_erro()
        {
            maskedTextBox_reg173.BackColor = Color.Yellow;
            maskedTextBox_reg173.Text = "ERRO";
        }
        private void maskedTextBox_reg174_erro()
        {
            maskedTextBox_reg174.BackColor = Color.Yellow;
            maskedTextBox_reg174.Text = "ERRO";
        }
        private void maskedTextBox_reg175_erro()
        {
            maskedTextBox_reg175.BackColor = Color.Yellow;
            maskedTextBox_reg175.Text = "ERRO";
        }
        /// <summary>
        /// Third combo box in the register series. The yellow background and ERRO text match the
        /// text box helpers.
        /// </summary>
        private void comboBox_reg176_erro()
        {
            comboBox_reg176.BackColor = Color.Yellow;
            comboBox_reg176.Text = "ERRO";
        }
        private void maskedTextBox_reg177_erro()
        {
            maskedTextBox_reg177.BackColor = Color.Yellow;
            maskedTextBox_reg177.Text = "ERRO";
        }
        private void maskedTextBox_reg178_erro()
        {
            maskedTextBox_reg178.BackColor = Color.Yellow;
            maskedTextBox_reg178.Text = "ERRO";
        }
        private void maskedTextBox_reg179_erro()
        {
            maskedTextBox_reg179.BackColor = Color.Yellow;
            maskedTextBox_reg179.Text = "ERRO";
        }
        private void maskedTextBox_reg180_erro()
        {
            maskedTextBox_reg180.BackColor = Color.Yellow;
            maskedTextBox_reg180.Text = "ERRO";
        }
        private void maskedTextBox_reg181_erro()
        {
            maskedTextBox_reg181.BackColor = Color.Yellow;
            maskedTextBox_reg181.Text = "ERRO";
        }
        private void maskedTextBox_reg182_erro()
        {
            maskedTextBox_reg182.BackColor = Color.Yellow;
            maskedTextBox_reg182.Text = "ERRO";
        }
        private void maskedTextBox_reg183_erro()
        {
            maskedTextBox_reg183.BackColor = Color.Yellow;
            maskedTextBox_reg183.Text = "ERRO";
        }
        private void maskedTextBox_reg184_erro()
        {
            maskedTextBox_reg184.BackColor = Color.Yellow;
            maskedTextBox_reg184.Text = "ERRO";
        }
        private void maskedTextBox_reg185_erro()
        {
            maskedTextBox_reg185.BackColor = Color.Yellow;
            maskedTextBox_reg185.Text = "ERRO";
        }
        private void maskedTextBox_reg186_erro()
        {
            maskedTextBox_reg186.BackColor = Color.Yellow;
            maskedTextBox_reg186.Text = "ERRO";
        }
        private void maskedTextBox_reg187_erro()
        {
            maskedTextBox_reg187.BackColor = Color.Yellow;
            maskedTextBox_reg187.Text = "ERRO";
        }
        private void maskedTextBox_reg188_erro()
        {
            maskedTextBox_reg188.BackColor = Color.Yellow;
            maskedTextBox_reg188.Text = "ERRO";
        }
        private void maskedTextBox_reg189_erro()
        {
            maskedTextBox_reg189.BackColor = Color.Yellow;
            maskedTextBox_reg189.Text = "ERRO";
        }
        private void maskedTextBox_reg190_erro()
        {
            maskedTextBox_reg190.BackColor = Color.Yellow;
            maskedTextBox_reg190.Text = "ERRO";
        }
        private void maskedTextBox_reg191_erro()
        {
            maskedTextBox_reg191.BackColor = Color.Yellow;
            maskedTextBox_reg191.Text = "ERRO";
        }
        private void maskedTextBox_reg192_erro()
        {
            maskedTextBox_reg192.BackColor = Color.Yellow;
            maskedTextBox_reg192.Text = "ERRO";
        }
        private void maskedTextBox_reg193_erro()
        {
            maskedTextBox_reg193.BackColor = Color.Yellow;
            maskedTextBox_reg193.Text = "ERRO";
        }
        private void maskedTextBox_reg194_erro()
        {
            maskedTextBox_reg194.BackColor = Color.Yellow;
            maskedTextBox_reg194.Text = "ERRO";
        }
        private void maskedTextBox_reg195_erro()
        {
            maskedTextBox_reg195.BackColor = Color.Yellow;
            maskedTextBox_reg195.Text = "ERRO";
        }
        private void maskedTextBox_reg196_erro()
        {
            maskedTextBox_reg196.BackColor = Color.Yellow;
            maskedTextBox_reg196.Text = "ERRO";
        }
        private void maskedTextBox_reg197_erro()
        {
            maskedTextBox_reg197.BackColor = Color.Yellow;
            maskedTextBox_reg197.Text = "ERRO";
        }
        /// <summary>
        /// maskedTextBox38 and maskedTextBox37 sit between registers 197 and 200 in this sequence,
        /// and their names carry no register number.
        /// </summary>
        private void maskedTextBox38_erro()
        {
            maskedTextBox38.BackColor = Color.Yellow;
            maskedTextBox38.Text = "ERRO";
        }
        private void maskedTextBox37_erro()
        {
            maskedTextBox37.BackColor = Color.Yellow;
            maskedTextBox37.Text = "ERRO";
        }
        private void maskedTextBox_reg200_erro()
        {
            maskedTextBox_reg200.BackColor = Color.Yellow;
            maskedTextBox_reg200.Text = "ERRO";
        }
        private void maskedTextBox_reg201_erro()
        {
            maskedTextBox_reg201.BackColor = Color.Yellow;
            maskedTextBox_reg201.Text = "ERRO";
        }
        private void maskedTextBox_reg202_erro()
        {
            maskedTextBox_reg202.BackColor = Color.Yellow;
            maskedTextBox_reg202.Text = "ERRO";
        }
        private void maskedTextBox_reg203_erro()
        {
            maskedTextBox_reg203.BackColor = Color.Yellow;
            maskedTextBox_reg203.Text = "ERRO";
        }
        private void maskedTextBox_reg204_erro()
        {
            maskedTextBox_reg204.BackColor = Color.Yellow;
            maskedTextBox_reg204.Text = "ERRO";
        }
        private void maskedTextBox_reg206_erro()
        {
            maskedTextBox_reg206.BackColor = Color.Yellow;
            maskedTextBox_reg206.Text = "ERRO";
        }
        private void maskedTextBox_reg207_erro()
        {
            maskedTextBox_reg207.BackColor = Color.Yellow;
            maskedTextBox_reg207.Text = "ERRO";
        }
        private void maskedTextBox_reg208_erro()
        {
            maskedTextBox_reg208.BackColor = Color.Yellow;
            maskedTextBox_reg208.Text = "ERRO";
        }
        private void maskedTextBox_reg209_erro()
        {
            maskedTextBox_reg209.BackColor = Color.Yellow;
            maskedTextBox_reg209.Text = "ERRO";
        }
        private void maskedTextBox_reg210_erro()
        {
            maskedTextBox_reg210.BackColor = Color.Yellow;
            maskedTextBox_reg210.Text = "ERRO";
        }
        private void maskedTextBox_reg211_erro()
        {
            maskedTextBox_reg211.BackColor = Color.Yellow;
            maskedTextBox_reg211.Text = "ERRO";
        }
        private void maskedTextBox_reg212_erro()
        {
            maskedTextBox_reg212.BackColor = Color.Yellow;
            maskedTextBox_reg212.Text = "ERRO";
        }
        private void maskedTextBox_reg213_erro()
        {
            maskedTextBox_reg213.BackColor = Color.Yellow;
            maskedTextBox_reg213.Text = "ERRO";
        }
        private void maskedTextBox_reg214_erro()
        {
            maskedTextBox_reg214.BackColor = Color.Yellow;
            maskedTextBox_reg214.Text = "ERRO";
        }
        private void maskedTextBox_reg215_erro()
        {
            maskedTextBox_reg215.BackColor = Color.Yellow;
            maskedTextBox_reg215.Text = "ERRO";
        }
        private void maskedTextBox_reg216_erro()
        {
            maskedTextBox_reg216.BackColor = Color.Yellow;
            maskedTextBox_reg216.Text = "ERRO";
        }
        private void maskedTextBox_reg217_erro()
        {
            maskedTextBox_reg217.BackColor = Color.Yellow;
            maskedTextBox_reg217.Text = "ERRO";
        }
        private void maskedTextBox_reg219_erro()
        {
            maskedTextBox_reg219.BackColor = Color.Yellow;
            maskedTextBox_reg219.Text = "ERRO";
        }
        private void maskedTextBox_reg220_erro()
        {
            maskedTextBox_reg220.BackColor = Color.Yellow;
            maskedTextBox_reg220.Text = "ERRO";
        }
        private void maskedTextBox_reg221_erro()
        {
            maskedTextBox_reg221.BackColor = Color.Yellow;
            maskedTextBox_reg221.Text = "ERRO";
        }
        private void maskedTextBox_reg222_erro()
        {
            maskedTextBox_reg222.BackColor = Color.Yellow;
            maskedTextBox_reg222.Text = "ERRO";
        }
        private void maskedTextBox_reg223_erro()
        {
            maskedTextBox_reg223.BackColor = Color.Yellow;
            maskedTextBox_reg223.Text = "ERRO";
        }
        private void maskedTextBox_reg224_erro()
        {
            maskedTextBox_reg224.BackColor = Color.Yellow;
            maskedTextBox_reg224.Text = "ERRO";
        }
        private void maskedTextBox_reg225_erro()
        {
            maskedTextBox_reg225.BackColor = Color.Yellow;
            maskedTextBox_reg225.Text = "ERRO";
        }
        /// <summary>
        /// Another group of designer-numbered controls. Each helper touches only the control in its
        /// own name.
        /// </summary>
        private void maskedTextBox5_erro()
        {
            maskedTextBox5.BackColor = Color.Yellow;
            maskedTextBox5.Text = "ERRO";
        }
        private void maskedTextBox30_erro()
        {
            maskedTextBox30.BackColor = Color.Yellow;
            maskedTextBox30.Text = "ERRO";
        }
        private void maskedTextBox29_erro()
        {
            maskedTextBox29.BackColor = Color.Yellow;
            maskedTextBox29.Text = "ERRO";
        }
        private void maskedTextBox28_erro()
        {
            maskedTextBox28.BackColor = Color.Yellow;
            maskedTextBox28.Text = "ERRO";
        }
        private void maskedTextBox27_erro()
        {
            maskedTextBox27.BackColor = Color.Yellow;
            maskedTextBox27.Text = "ERRO";
        }
        private void maskedTextBox26_erro()
        {
            maskedTextBox26.BackColor = Color.Yellow;
            maskedTextBox26.Text = "ERRO";
        }
        private void maskedTextBox57_erro()
        {
            maskedTextBox57.BackColor = Color.Yellow;
            maskedTextBox57.Text = "ERRO";
        }
        private void maskedTextBox47_erro()
        {
            maskedTextBox47.BackColor = Color.Yellow;
            maskedTextBox47.Text = "ERRO";
        }
        private void maskedTextBox48_erro()
        {
            maskedTextBox48.BackColor = Color.Yellow;
            maskedTextBox48.Text = "ERRO";
        }
        private void maskedTextBox66_erro()
        {
            maskedTextBox66.BackColor = Color.Yellow;
            maskedTextBox66.Text = "ERRO";
        }
        private void maskedTextBox65_erro()
        {
            maskedTextBox65.BackColor = Color.Yellow;
            maskedTextBox65.Text = "ERRO";
        }
        private void maskedTextBox64_erro()
        {
            maskedTextBox64.BackColor = Color.Yellow;
            maskedTextBox64.Text = "ERRO";
        }
        private void maskedTextBox67_erro()
        {
            maskedTextBox67.BackColor = Color.Yellow;
            maskedTextBox67.Text = "ERRO";
        }
        private void maskedTextBox69_erro()
        {
            maskedTextBox69.BackColor = Color.Yellow;
            maskedTextBox69.Text = "ERRO";
        }
        private void maskedTextBox68_erro()
        {
            maskedTextBox68.BackColor = Color.Yellow;
            maskedTextBox68.Text = "ERRO";
        }
        /// <summary>
        /// Helpers for registers 470, 471, 475 and 500 stand apart from the 150–225 run but behave
        /// identically.
        /// </summary>
        private void maskedTextBox_reg470_erro()
        {
            maskedTextBox_reg470.BackColor = Color.Yellow;
            maskedTextBox_reg470.Text = "ERRO";
        }
        private void maskedTextBox_reg471_erro()
        {
            maskedTextBox_reg471.BackColor = Color.Yellow;
            maskedTextBox_reg471.Text = "ERRO";
        }
        private void maskedTextBox_reg475_erro()
        {
            maskedTextBox_reg475.BackColor = Color.Yellow;
            maskedTextBox_reg475.Text = "ERRO";
        }
        private void maskedTextBox_reg500_erro()
        {
            maskedTextBox_reg500.BackColor = Color.Yellow;
            maskedTextBox_reg500.Text = "ERRO";
        }
        /// <summary>
        /// Band controls for RMS current, RMS voltage and power factor use the same error marking.
        /// </summary>
        private void maskedTextBox_BandaRMS_I_erro()
        {
            maskedTextBox_BandaRMS_I.BackColor = Color.Yellow;
            maskedTextBox_BandaRMS_I.Text = "ERRO";
        }
        private void maskedTextBox_BandaRMS_V_erro()
        {
            maskedTextBox_BandaRMS_V.BackColor = Color.Yellow;
            maskedTextBox_BandaRMS_V.Text = "ERRO";
        }
        private void maskedTextBox_Banda_FP_erro()
        {
            maskedTextBox_Banda_FP.BackColor = Color.Yellow;
            maskedTextBox_Banda_FP.Text = "ERRO";
        }
        private void maskedTextBox_RetryRNS_erro()
        {
            maskedTextBox_RetryRNS.BackColor = Color.Yellow;
            maskedTextBox_RetryRNS.Text = "ERRO";
        }
        private void maskedTextBox_MovBanda_erro()
        {
            maskedTextBox_MovBanda.BackColor = Color.Yellow;
            maskedTextBox_MovBanda.Text = "ERRO";
        }
        private void maskedTextBox_PreFalta_erro()
        {
            maskedTextBox_PreFalta.BackColor = Color.Yellow;
            maskedTextBox_PreFalta.Text = "ERRO";
        }
        private void maskedTextBox4_erro()
        {
            maskedTextBox4.BackColor = Color.Yellow;
            maskedTextBox4.Text = "ERRO";
        }
        /// <summary>
        /// The ProgOsc helpers mark the TripOsc controls: TripOscH here and TripOscL in the next
        /// helper. The PartOsc helpers mark controls of their own name.
        /// </summary>
        private void maskedTextBox_ProgOscH_erro()
        {
            maskedTextBox_TripOscH.BackColor = Color.Yellow;
            maskedTextBox_TripOscH.Text = "ERRO";
        }
        private void maskedTextBox_ProgOscL_erro()
        {
            maskedTextBox_TripOscL.BackColor = Color.Yellow;
            maskedTextBox_TripOscL.Text = "ERRO";
        }
        private void maskedTextBox_PartOscH_erro()
        {
            maskedTextBox_PartOscH.BackColor = Color.Yellow;
            maskedTextBox_PartOscH.Text = "ERRO";
        }
        private void maskedTextBox_PartOscL_erro()
        {
            maskedTextBox_PartOscL.BackColor = Color.Yellow;
            maskedTextBox_PartOscL.Text = "ERRO";
        }
        private void maskedTextBox6_erro()
        {
            maskedTextBox6.BackColor = Color.Yellow;
            maskedTextBox6.Text = "ERRO";
        }
        /// <summary>
        /// Band controls split by the IF, IN, IGS, VF and VN suffixes. One helper exists per
        /// control.
        /// </summary>
        private void maskedTextBox_BandaIF_erro()
        {
            maskedTextBox_BandaIF.BackColor = Color.Yellow;
            maskedTextBox_BandaIF.Text = "ERRO";
        }
        private void maskedTextBox_BandaIN_erro()
        {
            maskedTextBox_BandaIN.BackColor = Color.Yellow;
            maskedTextBox_BandaIN.Text = "ERRO";
        }
        private void maskedTextBox_BandaIGS_erro()
        {
            maskedTextBox_BandaIGS.BackColor = Color.Yellow;
            maskedTextBox_BandaIGS.Text = "ERRO";
        }
        private void maskedTextBox_BandaVF_erro()
        {
            maskedTextBox_BandaVF.BackColor = Color.Yellow;
            maskedTextBox_BandaVF.Text = "ERRO";
        }
        private void maskedTextBox_BandaVN_erro()
        {
            maskedTextBox_BandaVN.BackColor = Color.Yellow;
            maskedTextBox_BandaVN.Text = "ERRO";
        }
        /// <summary>
        /// Helpers for the HLT time fields for the F, N and GS suffixes.
        /// </summary>
        private void maskedTextBox_HLT_F_t_erro()
        {
            maskedTextBox_HLT_F_t.BackColor = Color.Yellow;
            maskedTextBox_HLT_F_t.Text = "ERRO";
        }
        private void maskedTextBox_HLT_N_t_erro()
        {
            maskedTextBox_HLT_N_t.BackColor = Color.Yellow;
            maskedTextBox_HLT_N_t.Text = "ERRO";
        }
        private void maskedTextBox_HLT_GS_t_erro()
        {
            maskedTextBox_HLT_GS_t.BackColor = Color.Yellow;
            maskedTextBox_HLT_GS_t.Text = "ERRO";
        }
        /// <summary>
        /// Helpers for the ratio entry fields RTC_FN, RTC_GS and RTP.
        /// </summary>
        private void maskedTextBox_RTC_FN_erro()
        {
            maskedTextBox_RTC_FN.BackColor = Color.Yellow;
            maskedTextBox_RTC_FN.Text = "ERRO";
        }
        private void maskedTextBox_RTC_GS_erro()
        {
            maskedTextBox_RTC_GS.BackColor = Color.Yellow;
            maskedTextBox_RTC_GS.Text = "ERRO";
        }
        private void maskedTextBox_RTP_erro()
        {
            maskedTextBox_RTP.BackColor = Color.Yellow;
            maskedTextBox_RTP.Text = "ERRO";
        }
        private void maskedTextBox_Tdisco_erro()
        {
            maskedTextBox_Tdisco.BackColor = Color.Yellow;
            maskedTextBox_Tdisco.Text = "ERRO";
        }
        private void maskedTextBox_T_62BF_erro()
        {
            maskedTextBox_T_62BF.BackColor = Color.Yellow;
            maskedTextBox_T_62BF.Text = "ERRO";
        }
        private void maskedTextBox_T_S_TIME_erro()
        {
            maskedTextBox_T_S_TIME.BackColor = Color.Yellow;
            maskedTextBox_T_S_TIME.Text = "ERRO";
        }
        /// <summary>
        /// Last marker in the file. None of these helpers restores the original color or text; they
        /// only set the error state.
        /// </summary>
        private void maskedTextBox_tempo_reset_erro()
        {
            maskedTextBox_tempo_reset.BackColor = Color.Yellow;
            maskedTextBox_tempo_reset.Text = "ERRO";
        }
        /// <summary>
        /// Choosing a port only records its name in portname_string and closes the current
        /// connection. The newly chosen port is not opened here.
        /// </summary>
        private void comboBox_seleciona_com_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            portname_string = comboBox_seleciona_com.Text;
            CloseConnection();
        }
        /// <summary>
        /// Decodes one measurement. The descriptor at indice_do_atributo uses three slots: +2 is
        /// the offset of the first, most significant byte in medidas_reg_1; +3 is the type code
        /// that selects the decoding; and +4 selects the ratio multiplier. The result is held in
        /// temp_float and then turned into text by convert_data_to_string or
        /// convert_data_to_string1.
        /// </summary>
        private void ajusta_multiplicador_medida_1()
        {
            // Default suffix of two spaces. Only cases 16 and 9 append units, so a value in those
            // cases that needs no scaling still gets this two-character suffix.
            string units = "  ";
            // Current-ratio multiplier. For products 5500-1 and 6000-1 the ratio is divided by 5,
            // so an rtc_FN_float of 200 gives 40. Other products use the ratio unchanged.
            if (medidas_atributo_1[indice_do_atributo + 4] == RTC_F)
            {
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1") temp_float = rtc_FN_float / 5;
                else temp_float = rtc_FN_float;
            }
            // The voltage ratio is doubled when the firmware version is above 9.42 and is not
            // exactly 9.99. For example, 9.5 and 10.1 double it, while 9.42 and 9.99 leave it as
            // is.
            if (medidas_atributo_1[indice_do_atributo + 4] == RTP_F)
            {
                if ((versao_float > 9.42f && versao_float < 9.99f) || (versao_float > 9.99f)) temp_float = rtp_float * 2;
                else temp_float = rtp_float;
            }
            // Ground-sensitive current ratio. Products 5500-1 and 6000-1 divide it by 20, so 400
            // becomes 20. Otherwise an empty NaoSensivel divides it by 4, so 400 becomes 100, and
            // any other NaoSensivel value keeps the full ratio.
            if (medidas_atributo_1[indice_do_atributo + 4] == RTC_GS)
            {
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "6000-1") temp_float = rtc_GS_float / 20;
                else if (NaoSensivel == "") temp_float = rtc_GS_float / 4;
                else temp_float = rtc_GS_float;
            }
            // Selector 0 means no ratio applies. If the selector matches none of the four checks,
            // temp_float enters the switch with whatever value it already held.
            if (medidas_atributo_1[indice_do_atributo + 4] == 0) temp_float = 1;
            // Type code at +3 chooses how many bytes are read and how they are scaled. A code with
            // no case below leaves temp_float unconverted and writes no text in this method.
            switch (medidas_atributo_1[indice_do_atributo + 3])
            {
                // Fixed-point value: the first byte is the integer part and the next is a fraction
                // in 256ths. Bytes 3 and 64 give 3.25, which is then multiplied by the selected
                // ratio.
                case 4://nesse caso o dispositivo é do tipo fracionario singned
                    temp_float *= medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1] / 256f);
                    convert_data_to_string(temp_float);
                    break;
                // Same byte decoding as case 4, but the text comes from convert_data_to_string1
                // instead of convert_data_to_string.
                case 12:
                    temp_float *= medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1] / 256f);
                    convert_data_to_string1(temp_float);
                    break;
                // Big-endian 16-bit value divided by 128. Bytes 0x01 and 0x80 form 384, which
                // becomes 3 before the ratio is applied.
                case 10://nesse caso o dispositivo é do tipo short formato ANSI
                    temp_float *= ((medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 256) + medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1]);
                    temp_float /= 128;
                    convert_data_to_string(temp_float);
                    break;
                // Same 16-bit assembly as case 10 but divided by 64, so 384 becomes 6.
                case 11://dispositivo é do tipo short formato 5255
                    temp_float *= ((medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 256) + medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1]);
                    temp_float /= 64;
                    convert_data_to_string(temp_float);
                    break;
                // Signed 16-bit value divided by 4 and multiplied by both the selected multiplier
                // and rtp_float. Bytes 0x12 and 0x34 form 4660, which gives 1165 times those
                // factors.
                case 16://nesse caso o dispositivo é do tipo longo 2 bytes signed
                    float temp = (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 256) + medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1];
                    // Values above 32767 are turned negative by subtracting them from 65535. Bytes
                    // 0xFF and 0x00 form 65280, which becomes -255.
                    if (temp > 32767) temp = -(65535 - temp);//verifica se o número é signed
                    temp_float = temp_float * (temp / 4) * rtp_float;
                    // Scales large magnitudes for display, testing the biggest threshold first so
                    // that only one branch applies. For example, 2,500,000 becomes 2.5 with " M",
                    // and -4,200 becomes -4.2 with " K". Values with magnitude below 1000 are left
                    // unscaled.
                    if (temp_float >= 1000000000 || temp_float <= -1000000000)
                    {
                        temp_float /= 1000000000;
                        units = " G";
                    }
                    else if ((temp_float >= 1000000 && temp_float < 1000000000) || (temp_float <= -1000000 && temp_float > -1000000000))
                    {
                        temp_float /= 1000000;
                        units = " M";
                    }
                    else if ((temp_float >= 1000 && temp_float < 1000000) || (temp_float <= -1000 && temp_float > -1000000))
                    {
                        temp_float /= 1000;
                        units = " K";
                    }
                    // The unit suffix is appended to tmp_string only after the numeric conversion
                    // call, so the number and its suffix come out in that order.
                    convert_data_to_string(temp_float);
                    tmp_string += units;
                    break;
                // Unsigned 16-bit value with no sign correction, no division and no unit scaling.
                // Bytes 0xFF and 0x00 stay at 65280 before the multiplier and rtp_float are
                // applied.
                case 17://nesse caso o dispositivo é do tipo longo 2 bytes unsigned
                    temp = (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 256) + medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1];
                    temp_float = temp_float * temp * rtp_float;//converte de unsigned para float
                    convert_data_to_string(temp_float);
                    break;
                // Plain 16-bit integer. This overwrites temp_float, so the ratio chosen above is
                // discarded. Bytes 0x01 and 0x2C display as 300.
                case 2://nesse caso o dispositivo é do tipo inteiro normal 2 bytes
                case 13://nesse caso o dispositivo é do tipo inteiro normal 2 bytes
                    temp_float = (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 256) + medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1];
                    convert_data_to_string(temp_float);
                    break;
                // Four bytes assembled big-endian into one value. Bytes 0, 1, 0, 0 give 65536,
                // which is multiplied by the selected ratio and then, in the next step, divided by
                // 256 and multiplied by rtp_float.
                case 9:
                    temp_float *= (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 16777216f) + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1] * 65536f) +
                                  (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 2] * 256) + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 3]);
                    // For example, with a multiplier of 1 and an rtp_float of 1, the 65536 from
                    // the previous step becomes 256.
                    temp_float = ((temp_float / 256) * rtp_float);
                    // Same G, M and K ladder as case 16, applied after the division by 256 and the
                    // rtp_float factor.
                    if (temp_float >= 1000000000 || temp_float <= -1000000000)
                    {
                        temp_float /= 1000000000;
                        units = " G";
                    }
                    else if ((temp_float >= 1000000 && temp_float < 1000000000) || (temp_float <= -1000000 && temp_float > -1000000000))
                    {
                        temp_float /= 1000000;
                        units = " M";
                    }
                    else if ((temp_float >= 1000 && temp_float < 1000000) || (temp_float <= -1000 && temp_float > -1000000))
                    {
                        temp_float /= 1000;
                        units = " K";
                    }
                    convert_data_to_string(temp_float);
                    tmp_string += units;
                    break;
                // Four-byte big-endian value that ignores the selected multiplier because
                // temp_float is overwritten. It is divided by 256 and multiplied by rtc_FN_float
                // twice. A raw 512 with an rtc_FN_float of 40 gives 2 × 1600 = 3200, and no unit
                // suffix is added.
                case 15:
                    temp_float = (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2]] * 16777216f) + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 1] * 65536f) +
                                    (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 2] * 256) + (medidas_reg_1[medidas_atributo_1[indice_do_atributo + 2] + 3]);
                    temp_float = ((temp_float / 256) * rtc_FN_float * rtc_FN_float);
                    convert_data_to_string(temp_float);
                    break;
            }
        }
    }
}
