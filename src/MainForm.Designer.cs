using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using System.ServiceProcess;
using System.Drawing.Printing;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void maskedTextBox47_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox48.Focus();
                maskedTextBox48.SelectAll();
            }

        }

        private void maskedTextBox48_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox47.Focus();
                maskedTextBox47.SelectAll();
            }

        }

        private void maskedTextBox_reg157_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_COPIAR_1.Focus();
                comboBox_COPIAR_1.SelectAll();
            }

        }

        private void maskedTextBox_reg173_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg174.Focus();
                maskedTextBox_reg174.SelectAll();
            }

        }

        private void maskedTextBox_reg174_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg173.Focus();
                maskedTextBox_reg173.SelectAll();
            }

        }

        private void maskedTextBox_reg186_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg187.Focus();
                maskedTextBox_reg187.SelectAll();
            }

        }

        private void maskedTextBox_reg187_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox5.Focus();
                maskedTextBox5.SelectAll();
            }

        }

        private void maskedTextBox5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg186.Focus();
                maskedTextBox_reg186.SelectAll();
            }

        }

        private void maskedTextBox_reg188_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg189.Focus();
                maskedTextBox_reg189.SelectAll();
            }

        }

        private void maskedTextBox_reg189_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg190.Focus();
                maskedTextBox_reg190.SelectAll();
            }

        }

        private void maskedTextBox_reg190_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg191.Focus();
                maskedTextBox_reg191.SelectAll();
            }

        }

        private void maskedTextBox_reg191_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg188.Focus();
                maskedTextBox_reg188.SelectAll();
            }

        }

        private void maskedTextBox_reg196_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg197.Focus();
                maskedTextBox_reg197.SelectAll();
            }

        }

        private void maskedTextBox_reg197_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg196.Focus();
                maskedTextBox_reg196.SelectAll();
            }

        }

        private void maskedTextBox_reg192_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg193.Focus();
                maskedTextBox_reg193.SelectAll();
            }

        }

        private void maskedTextBox_reg193_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg194.Focus();
                maskedTextBox_reg194.SelectAll();
            }

        }

        private void maskedTextBox_reg194_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg195.Focus();
                maskedTextBox_reg195.SelectAll();
            }

        }

        private void maskedTextBox_reg195_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox75.Focus();
                maskedTextBox75.SelectAll();
            }

        }

        private void maskedTextBox30_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox29.Focus();
                maskedTextBox29.SelectAll();
            }

        }

        private void maskedTextBox29_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox28.Focus();
                maskedTextBox28.SelectAll();
            }

        }

        private void maskedTextBox28_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox27.Focus();
                maskedTextBox27.SelectAll();
            }

        }

        private void maskedTextBox27_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox26.Focus();
                maskedTextBox26.SelectAll();
            }

        }

        private void maskedTextBox26_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox30.Focus();
                maskedTextBox30.SelectAll();
            }

        }

        private void maskedTextBox38_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox37.Focus();
                maskedTextBox37.SelectAll();
            }

        }

        private void maskedTextBox37_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox38.Focus();
                maskedTextBox38.SelectAll();
            }

        }

        private void maskedTextBox_reg293_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }

        }

        private void maskedTextBox61_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }

        }

        private void maskedTextBox_reg500_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                checkBox_HabCarga.Focus();
            }

        }

        private void maskedTextBox_reg504_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_TripOscL.Focus();
                maskedTextBox_TripOscL.SelectAll();
            }
        }

        private void maskedTextBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_TripOscH.Focus();
                maskedTextBox_TripOscH.SelectAll();
            }

        }

        private void comboBox_seleciona_com_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_endereco_comp.Focus();
                maskedTextBox_endereco_comp.SelectAll();
            }
        }

        private void maskedTextBox_endereco_comp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_seleciona_BPS.Focus();
                comboBox_seleciona_BPS.SelectAll();
            }
        }

        private void comboBox_seleciona_BPS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_stopbit_comp.Focus();
                comboBox_stopbit_comp.SelectAll();
            }
        }

        private void comboBox_stopbit_comp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_paridade_comp.Focus();
                comboBox_paridade_comp.SelectAll();
            }
        }

        private void comboBox_paridade_comp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_tempo_retransmissao.Focus();
                maskedTextBox_tempo_retransmissao.SelectAll();
            }
        }

        private void maskedTextBox_tempo_retransmissao_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_tentativas.Focus();
                maskedTextBox_tentativas.SelectAll();
            }
        }

        private void maskedTextBox_tentativas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_seleciona_com.Focus();
                comboBox_seleciona_com.SelectAll();
            }

        }
        private void maskedTextBox_reg470_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg471.Focus();
                maskedTextBox_reg471.SelectAll();
            }

        }

        private void maskedTextBox_reg471_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_BPS_1.Focus();
                comboBox_BPS_1.SelectAll();
            }

        }

        private void comboBox_BPS_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_StopBit_1.Focus();
                comboBox_StopBit_1.SelectAll();
            }

        }

        private void comboBox_StopBit_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                comboBox_Parid_1.Focus();
                comboBox_Parid_1.SelectAll();
            }

        }

        private void comboBox_Parid_1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg475.Focus();
                maskedTextBox_reg475.SelectAll();
            }

        }

        private void maskedTextBox_reg475_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_reg471.Focus();
                maskedTextBox_reg471.SelectAll();
            }

        }

        private void maskedTextBox_BandaIF_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaIN.Focus();
                maskedTextBox_BandaIN.SelectAll();
            }
        }

        private void maskedTextBox_BandaIN_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaIGS.Focus();
                maskedTextBox_BandaIGS.SelectAll();
            }
        }

        private void maskedTextBox_BandaIGS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaVF.Focus();
                maskedTextBox_BandaVF.SelectAll();
            }
        }

        private void maskedTextBox_BandaVF_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaVN.Focus();
                maskedTextBox_BandaVN.SelectAll();
            }
        }

        private void maskedTextBox_BandaVN_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaIF.Focus();
                maskedTextBox_BandaIF.SelectAll();
            }
        }

        private void maskedTextBox_BandaRMS_I_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaRMS_V.Focus();
                maskedTextBox_BandaRMS_V.SelectAll();
            }
        }

        private void maskedTextBox_BandaRMS_V_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Banda_FP.Focus();
                maskedTextBox_Banda_FP.SelectAll();
            }
        }

        private void maskedTextBox_Banda_FP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_MovBanda.Focus();
                maskedTextBox_MovBanda.SelectAll();
            }
        }

        private void maskedTextBox_MovBanda_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_RetryRNS.Focus();
                maskedTextBox_RetryRNS.SelectAll();
            }
        }

        private void maskedTextBox_RetryRNS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_BandaRMS_I.Focus();
                maskedTextBox_BandaRMS_I.SelectAll();
            }
        }

        private void maskedTextBox_IdentificaRele1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_IdentificaRele2.Focus();
                maskedTextBox_IdentificaRele2.SelectAll();
            }
        }

        private void maskedTextBox_IdentificaRele2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_IdentificaRele3.Focus();
                maskedTextBox_IdentificaRele3.SelectAll();
            }
        }

        private void maskedTextBox_IdentificaRele3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_IdentificaRele4.Focus();
                maskedTextBox_IdentificaRele4.SelectAll();
            }
        }

        private void maskedTextBox_IdentificaRele4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_IdentificaRele5.Focus();
                maskedTextBox_IdentificaRele5.SelectAll();
            }
        }

        private void maskedTextBox_IdentificaRele5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_IdentificaRele1.Focus();
                maskedTextBox_IdentificaRele1.SelectAll();
            }
        }

        private void maskedTextBox_Identifica_XB1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Identifica_XB2.Focus();
                maskedTextBox_Identifica_XB2.SelectAll();
            }
        }

        private void maskedTextBox_Identifica_XB2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Identifica_XB3.Focus();
                maskedTextBox_Identifica_XB3.SelectAll();
            }
        }

        private void maskedTextBox_Identifica_XB3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Identifica_XB4.Focus();
                maskedTextBox_Identifica_XB4.SelectAll();
            }
        }

        private void maskedTextBox_Identifica_XB4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Identifica_XB5.Focus();
                maskedTextBox_Identifica_XB5.SelectAll();
            }
        }

        private void maskedTextBox_Identifica_XB5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (ImagemTermica == "IT")
                {
                    maskedTextBox_Identifica_XB1.Focus();
                    maskedTextBox_Identifica_XB1.SelectAll();
                }
                else
                {
                    maskedTextBox_Identifica_XB6.Focus();
                    maskedTextBox_Identifica_XB6.SelectAll();
                }
            }
        }
        private void maskedTextBox_Identifica_XB6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                maskedTextBox_Identifica_XB1.Focus();
                maskedTextBox_Identifica_XB1.SelectAll();
            }
        }
        private void maskedTextBox_endereco_rede_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_endereco_comp.Text);
                if (temp_double < 0.0 | temp_double > 9999.0)
                {
                    maskedTextBox_endereco_comp.Text = "ERRO";
                }
                else
                {
                    rele_address = Convert.ToByte(maskedTextBox_endereco_comp.Text);
                }
            }
            catch (FormatException ex1)
            {
                maskedTextBox_endereco_comp.Text = "ERRO";
            }
            catch (OverflowException)
            {
                maskedTextBox_endereco_comp.Text = "ERRO";
            }

        }

        private void maskedTextBox_tempo_retransmissao_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (comboBox_seleciona_BPS.SelectedIndex > 3)
            {
                try
                {
                    temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);
                    if (temp_double < 0.1 | temp_double > 30.0)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                    else
                    {
                        timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                        timerMain.Interval = timer_ciclico;
                    }
                }
                catch (FormatException ex2)
                {
                    maskedTextBox_tempo_retransmissao.Text = "ERRO";
                }
            }

            else
            {
                if (comboBox_seleciona_BPS.SelectedIndex > 0)
                {
                    try
                    {
                        temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);
                        if (temp_double < 0.5 | temp_double > 30.0)
                        {
                            maskedTextBox_tempo_retransmissao.Text = "ERRO";
                        }
                        else
                        {
                            timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                            timerMain.Interval = timer_ciclico;
                        }
                    }
                    catch (FormatException ex3)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                }

                else
                {
                    try
                    {
                        temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);
                        if (temp_double < 0.5 | temp_double > 30.0)
                        {
                            maskedTextBox_tempo_retransmissao.Text = "ERRO";
                        }
                        else
                        {
                            timer_ciclico = (int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                            timerMain.Interval = timer_ciclico;
                        }
                    }
                    catch (FormatException ex4)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                }

            }

        }

        private void maskedTextBox_tentativas_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_tentativas.Text);
                if (temp_double < 3.0 | temp_double > 120.0)
                {
                    maskedTextBox_tentativas.Text = "ERRO";
                }
                else
                {
                    tentativas_prog = Convert.ToInt32(maskedTextBox_tentativas.Text);
                }
            }
            catch (FormatException ex5)
            {
                maskedTextBox_tentativas.Text = "ERRO";
            }

        }

        private void checkBox_REG_HAB_AMP_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 0;

            if ((checkBox_REG_HAB_AMP.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_VOLT_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 5;

            if ((checkBox_REG_HAB_VOLT.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_HZ_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 10;

            if ((checkBox_REG_HAB_HZ.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_VA_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = QUANTIDADE_REGISTROS_MEDIDA_2;

            if ((checkBox_REG_HAB_VA.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_COS_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 20;

            if ((checkBox_REG_HAB_COS.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_V_27_0_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 25;

            if ((checkBox_REG_HAB_V_27_0.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_DELTA_25_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 30;

            if ((checkBox_REG_HAB_DELTA_25.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_GRAUS_C_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 35;

            if ((checkBox_REG_HAB_GRAUS_C.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }
        private void checkBox_REG_HAB_INV_SEQ_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 40;

            if ((checkBox_REG_HAB_INV_SEQ.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox_REG_HAB_BLQ_27_CheckedChanged(object sender, EventArgs e)
        {
            indice_do_atributo = 45;

            if ((checkBox_REG_HAB_BLQ_27.CheckState == System.Windows.Forms.CheckState.Checked))
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 1;
            }
            else
            {
                config_geral1[registro_atributo_5A[indice_do_atributo + 2]] = 0;
            }

        }

        private void checkBox1080_CheckedChanged(object sender, EventArgs e)
        {
            if (config_geral1_view_run == false)
            {
                indice_do_atributo = 50;
                if ((checkBox1080.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 1; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 254;
                if ((checkBox1081.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 2; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 253;
                if ((checkBox1082.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 4; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 251;
                if ((checkBox1083.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 8; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 247;
                if ((checkBox1084.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 16; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 239;
                if ((checkBox1085.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 32; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 223;
                if ((checkBox1086.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 64; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 191;
                if ((checkBox1087.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] |= 128; else config_geral1[registro_atributo_5A[indice_do_atributo + 2] + 1] &= 127;
                if ((checkBox1088.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 1; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 254;
                if ((checkBox1089.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 2; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 253;
                if ((checkBox1090.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 4; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 251;
                if ((checkBox1091.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 8; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 247;
                if ((checkBox1092.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 16; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 239;
                if ((checkBox1093.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 32; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 223;
                if ((checkBox1094.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 64; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 191;
                if ((checkBox1095.CheckState == System.Windows.Forms.CheckState.Checked)) config_geral1[registro_atributo_5A[indice_do_atributo + 2]] |= 128; else config_geral1[registro_atributo_5A[indice_do_atributo + 2]] &= 127;

                if (checkBox_REG50.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    view_pontos_DNP_digitais();
                }
                else
                {
                    realocar_pontos_DNP_digitais();
                }
            }

        }   
    }




}
