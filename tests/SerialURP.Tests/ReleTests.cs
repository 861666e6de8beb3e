/*
 * These tests drive the program's window against a Rele built with a type code, a firmware version
 * and optional "register=value" presets. Each test opens the window with Janela.ComRele for one
 * model name, triggers buttons and handlers by control name, then checks the control texts and
 * what the Rele recorded: its request log Pedidos and the values written per register through
 * Escrito. Every test reads the configuration first, and the window is released in finally before
 * the using block disposes the Rele.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP.Tests
{
    /// <summary>
    /// Os trabalhos com o relé desde o início do programa, contra o stand-in: identificar,
    /// ler a programação, gravá-la de volta e a senha. O usuário aceita o termo, escolhe a porta do
    /// relé e a velocidade na aba de comunicação e clica nos botões.
    /// </summary>
    public class ReleTests
    {
        /// <summary>
        /// Type 280 is expected as "S280", and version "9.99" as "V9,99", with a comma as the
        /// decimal separator.
        /// </summary>
        [Theory]
        [InlineData("6000-5", 280, "9.99", "S280", "V9,99")]
        [InlineData("6100-5", 335, "11.05", "S335", "V11,05")]
        public void Identifica_o_rele_do_modelo_e_mostra_tipo_e_versao(string modelo, int tipo, string versao, string identificador, string versao_tela)
        {
            using (var rele = new Rele(tipo, versao))
            {
                // The model string picks which relay family the window expects; it is checked
                // against the type the Rele reports.
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Executar("button_ler_config_icone");
                    Assert.Equal(identificador, j.Get<TextBox>("textBox_Identificador_CONFIG").Text);
                    Assert.Equal(versao_tela, j.Get<TextBox>("textBox_Versao_CONFIG").Text);
                    // On a matching identification, the message box starts by telling which
                    // relay's programming is now on screen.
                    Assert.StartsWith("Programação em tela = Relé", j.Get<TextBox>("textBox_mensagens").Text);
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        // Um 6100-5 na janela do 6000-5.
        [InlineData("6000-5", 335, "11.05", "")]
        // Um 6100-5 de versão 1 (sensível) na janela sem "NS".
        [InlineData("6100-5", 335, "1.50", " *** UTILIZE O APLICATIVO v1 ***")]
        public void Rele_de_outro_modelo_e_recusado_sem_ler_a_programacao(string modelo, int tipo, string versao, string final)
        {
            using (var rele = new Rele(tipo, versao))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Executar("button_ler_config_icone");
                    string mensagem = j.Get<TextBox>("textBox_mensagens").Text;
                    Assert.StartsWith("Identificador não corresponde ao ", mensagem);
                    // The first case ends the message with the bare prefix text, since its
                    // expected suffix is empty; the second expects the note pointing to the v1
                    // application.
                    Assert.EndsWith(final, mensagem);
                    // Keeping only the "FC" entries leaves the function requests, and the single
                    // one expected is the two-register read at 136 used for identification, so no
                    // programming read follows a rejection.
                    Assert.Equal(new[] { "FC03 136 2" }, rele.Pedidos.Where(l => l.StartsWith("FC")));
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Leitura_da_programacao_mostra_os_ajustes_do_rele(string modelo, int tipo, string versao)
        {
            // RTC FN (registro 60) = 400; I>F ip do SET1 (registro 200, 8.8 vezes a RTC) = 0,5.
            using (var rele = new Rele(tipo, versao, "60=400", "200=0x0080"))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Executar("button_ler_config_icone");
                    Assert.Equal("400", j.Get<MaskedTextBox>("maskedTextBox_RTC_FN").Text);
                    // 0x0080 is 128, which as 8.8 fixed point is 0.5; 0.5 times RTC 400 gives 200
                    // A primary on screen.
                    Assert.Equal("200", j.Get<MaskedTextBox>("maskedTextBox_IF51").Text);
                }
                finally { j.Largar(); }
            }
        }

        [Theory]
        [InlineData("6000-5", 280, "9.99")]
        [InlineData("6100-5", 335, "11.05")]
        public void Gravacao_da_programacao_leva_o_valor_digitado_ao_rele(string modelo, int tipo, string versao)
        {
            using (var rele = new Rele(tipo, versao, "60=400"))
            {
                var j = Janela.ComRele(rele, modelo);
                try
                {
                    j.Executar("button_ler_config_icone");
                    // 100 A primários com RTC 400 são 0,25 A: 0x0040 no registro 200.
                    MaskedTextBox campo = j.Get<MaskedTextBox>("maskedTextBox_IF51");
                    campo.Text = "100";
                    // Setting Text alone does not raise TypeValidationCompleted, so the handler is
                    // invoked by name with a successful int result to commit the typed value.
                    j.Chamar("maskedTextBox_reg150_TypeValidationCompleted", campo, new TypeValidationEventArgs(typeof(int), true, null, ""));

                    // Clicar only clicks; recording stops at a confirmation step, and nothing is
                    // written until button_continuar_prog runs.
                    j.Clicar("button_gravar_config_icone");
                    Assert.True(j.Get<Button>("button_continuar_prog").Visible);
                    j.Executar("button_continuar_prog");
                    Assert.Equal(0x0040, rele.Escrito(200));
                    // The RTC read earlier as 400 is written back unchanged together with the
                    // edited current.
                    Assert.Equal(400, rele.Escrito(60));
                    // The write is also expected as a function 16 request of 16 registers starting
                    // at 651.
                    Assert.Contains(rele.Pedidos, l => l.StartsWith("FC16 651 16"));
                }
                finally { j.Largar(); }
            }
        }

        [Fact]
        public void Senha_digitada_vai_ao_rele_e_a_trava_aparece()
        {
            using (var rele = new Rele(335, "11.05"))
            {
                var j = Janela.ComRele(rele, "6100-5");
                try
                {
                    // A primeira troca depois do início não manda a senha; as seguintes mandam.
                    j.Executar("button_ler_config_icone");
                    MaskedTextBox senha = j.Get<MaskedTextBox>("maskedTextBox_PrgSenha");

                    senha.Text = "1234";
                    j.Executar("button_enviar_senha");
                    Assert.Equal(1234, rele.Escrito(799));
                    // Label text is compared exactly, so the leading space in " LIBERADO" matters.
                    Assert.Equal(" LIBERADO", j.Get<Label>("label847").Text);
                    Assert.Equal(Color.Green, j.Get<Button>("button_senha_key").BackColor);

                    // With the same Rele, the second password yields the blocked state, shown in
                    // the label, the key button turning red and a message.
                    senha.Text = "4321";
                    j.Executar("button_enviar_senha");
                    Assert.Equal(4321, rele.Escrito(799));
                    Assert.Equal("BLOQUEADO", j.Get<Label>("label847").Text);
                    Assert.Equal(Color.Red, j.Get<Button>("button_senha_key").BackColor);
                    Assert.StartsWith("PROGRAMAÇÃO/ATUAÇÃO BLOQUEADOS POR SENHA", j.Get<TextBox>("textBox_mensagens").Text);
                }
                finally { j.Largar(); }
            }
        }
    }
}
