/*
 * Makes two buttons and the message box blink gold on timer ticks while the message box shows the
 * prompt to start a programming, read relay or read file.
 */
using System;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        #region Eventos

        /// <summary>
        /// Tick counter shared across calls; it only advances while the prompt text is shown.
        /// </summary>
        private int Conta;
        private void timer_Piscar_Tick(System.Object sender, System.EventArgs e)
        {
            if (textBox_mensagens.Text == "Para iniciar uma programação, ler rele ou arquivo")
            {
                // Counter runs 0, 1, 2, 3 and resets at 3, so colors go gold, white, white, gold:
                // gold one tick in three.
                if (Conta > 2) { Conta = 0; }
                if (Conta == 0)
                {
                    button_ler_config_icone.BackColor = Color.Gold;
                    button_ler_arquivo_config.BackColor = Color.Gold;
                    textBox_mensagens.BackColor = Color.Gold;
                }
                else
                {
                    button_ler_config_icone.BackColor = Color.White;
                    button_ler_arquivo_config.BackColor = Color.White;
                    textBox_mensagens.BackColor = Color.White;
                }
                Conta = Conta + 1;
            }
        }
        #endregion
    }
}
