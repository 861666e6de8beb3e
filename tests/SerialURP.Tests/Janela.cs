using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialURP.Tests
{
    /// <summary>
    /// A janela do programa aberta como Main a abre (modelo e opções nos campos públicos), numa
    /// pasta de trabalho própria, e acesso aos controles e campos privados pelo nome.
    /// </summary>
    public class Janela
    {
        public readonly MainForm Form;
        public readonly string Pasta;

        public Janela(string modelo, params string[] opcoes) : this(NovaPasta(), modelo, opcoes) { }

        public Janela(string pasta, string modelo, params string[] opcoes)
        {
            Pasta = pasta;
            Directory.SetCurrentDirectory(Pasta);
            Form = new MainForm();
            Form.SelecaoProduto = modelo;
            foreach (string opcao in opcoes)
            {
                switch (opcao)
                {
                    case "VCR": Form.SelecaoProduto_IO = opcao; break;
                    case "IT": Form.ImagemTermica = opcao; break;
                    case "NS": Form.NaoSensivel = opcao; break;
                    case "ENGENHARIA": Form.SelecaoVersao = opcao; break;
                    default: Form.ArquivoTeste = opcao; break;
                }
            }
            Form.Show();
            Bombear(200);
        }

        public static string NovaPasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "serialurp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        static FieldInfo Campo(string nome) =>
            typeof(MainForm).GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            ?? throw new ArgumentException(nome);

        public T Get<T>(string nome) => (T)Campo(nome).GetValue(Form);
        public void Set(string nome, object valor) => Campo(nome).SetValue(Form, valor);
        public object Chamar(string metodo, params object[] args) =>
            typeof(MainForm).GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(Form, args);

        /// <summary>O usuário mostra a página do botão e clica nele.</summary>
        public void Clicar(string botao)
        {
            Button b = Get<Button>(botao);
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage pagina) ((TabControl)pagina.Parent).SelectedTab = pagina;
            Bombear(50);
            Assert.True(b.Enabled, botao + " desabilitado");
            b.PerformClick();
            Bombear(50);
        }

        /// <summary>
        /// A janela aberta para falar com o relé: termo aceito, a porta do relé e 115200 bps
        /// escolhidos como o usuário escolhe.
        /// </summary>
        public static Janela ComRele(Rele rele, string modelo, params string[] opcoes)
        {
            var j = new Janela(modelo, opcoes);
            j.Clicar("button4");
            j.Get<ComboBox>("comboBox_seleciona_com").SelectedItem = rele.Porta;
            j.Get<ComboBox>("comboBox_seleciona_BPS").SelectedIndex = 7; // 115200
            return j;
        }

        /// <summary>Clica no botão e espera a troca com o relé terminar (timerMain parado).</summary>
        public void Executar(string botao)
        {
            Clicar(botao);
            Assert.True(Esperar(() => !Get<Timer>("timerMain").Enabled, 60000), botao + " não terminou");
        }

        public void Bombear(int ms)
        {
            var relogio = Stopwatch.StartNew();
            do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while (relogio.ElapsedMilliseconds < ms);
        }

        public bool Esperar(Func<bool> condicao, int ms = 20000)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                if (relogio.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Fechar a janela encerra o processo (MainForm_FormClosed chama Environment.Exit), então o
        /// teste só para os timers, fecha a porta e esconde a janela.
        /// </summary>
        public void Largar()
        {
            foreach (FieldInfo f in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (f.FieldType == typeof(Timer)) ((Timer)f.GetValue(Form))?.Stop();
            Get<Serial_modbus>("modbus")?.Close();
            Form.Hide();
        }
    }
}
