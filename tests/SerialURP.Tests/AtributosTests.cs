using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    /// <summary>
    /// As tabelas de atributos: onde cada registro fica no buffer do seu bloco, com que
    /// formato, escala e limites, como as telas e os campos os leem.
    /// </summary>
    public class AtributosTests
    {
        static TypeValidationEventArgs Validacao() => new TypeValidationEventArgs(typeof(int), true, null, "");

        [Fact]
        public void Ajustes_dos_buffers_aparecem_nos_campos_depois_das_telas()
        {
            var j = new Janela("6000-5");
            try
            {
                byte[] geral1 = j.Get<byte[]>("config_geral1");
                byte[] set1 = j.Get<byte[]>("config_set1");
                // Registro 60 (RTC FN, inteiro de 16 bits) = 400, registro 1 (Hab-Volt, flag) ligado.
                geral1[123] = 1; geral1[124] = 144;
                geral1[5] = 1;
                // Registro 202 (I>F alfa, 8.8) = 2,5; registro 200 (I>F ip, 8.8 vezes a RTC) = 0,5.
                set1[7] = 2; set1[8] = 128;
                set1[3] = 0; set1[4] = 128;

                j.Chamar("geral1_view");
                j.Chamar("setX_view");

                Assert.Equal("400", j.Get<MaskedTextBox>("maskedTextBox_RTC_FN").Text);
                Assert.True(j.Get<CheckBox>("checkBox_REG_HAB_VOLT").Checked);
                Assert.Equal("2,5", j.Get<MaskedTextBox>("maskedTextBox_reg152").Text);
                Assert.Equal("200", j.Get<MaskedTextBox>("maskedTextBox_IF51").Text);
            }
            finally { j.Largar(); }
        }

        [Fact]
        public void Campo_de_ajuste_grava_valor_no_limite_e_marca_erro_fora_dele()
        {
            var j = new Janela("6000-5");
            try
            {
                byte[] geral1 = j.Get<byte[]>("config_geral1");
                byte[] set1 = j.Get<byte[]>("config_set1");
                geral1[123] = 1; geral1[124] = 144; // RTC FN 400
                j.Chamar("setX_view");
                MaskedTextBox campo = j.Get<MaskedTextBox>("maskedTextBox_IF51");

                // 100 A primários com RTC 400 são 0,25 A secundários: 0 e 64 no registro 200.
                campo.Text = "100";
                j.Chamar("maskedTextBox_reg150_TypeValidationCompleted", campo, Validacao());
                Assert.Equal(0, set1[3]);
                Assert.Equal(64, set1[4]);
                Assert.Equal(Color.White, campo.BackColor);

                // 400 × 256 passa do limite 255 do valor bruto.
                campo.Text = "102400";
                j.Chamar("maskedTextBox_reg150_TypeValidationCompleted", campo, Validacao());
                Assert.Equal("ERRO", campo.Text);
                Assert.Equal(Color.Yellow, campo.BackColor);
                Assert.Equal(64, set1[4]);
            }
            finally { j.Largar(); }
        }
    }
}
