/*
 * Draws the relay's memory records (oscillography, events, load profile and RMS) as a bitmap in
 * panelFunctionDiagram, and writes the factory and example files for the selected product. Each
 * grafico_* wrapper passes its own view letter to desenha_grafico. desenha_grafico clears every
 * on-screen flag, so the wrapper must raise its own flag only after that call. The RMS ring is
 * reordered in rms_buffer itself, oldest point first. criar_fabrica_cfg chooses a set of resources
 * by product and hands each one to grava_arquivo_fabrica.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SerialURP.Properties;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        #region GRÁFICOS DA MEMÓRIA (oscilografia, eventos, perfil de carga, RMS)
        // Cada gráfico copia o registro para work_buffer (é de lá que o cursor lê os valores),
        // desenha com FunctionDiagram no panelFunctionDiagram e marca qual registro está em tela
        // e em grafico_view a faixa que os botões de passo percorrem ('O', 'E', 'P').
        private void grafico_oscilo(byte[] dados, double qtde_pontos, float maior_corrente, float maior_tensao)
        {
            // Oscillography has no thermal image maximum, so it passes 0 for that argument
            // together with the fixed type 'N'.
            desenha_grafico(dados, qtde_pontos, maior_corrente, maior_tensao, 0, 'N', 'O');
            oscilo_em_tela = true;
        }

        private void grafico_eventos(byte[] dados, double qtde_pontos, char tipo)
        {
            // Unlike the other wrappers, this one takes all three maxima from the form's fields
            // instead of from its arguments.
            desenha_grafico(dados, qtde_pontos, maior_corrente_float, maior_tensao_float, maior_imagem_float, tipo, 'E');
            eventos_em_tela = true;
        }

        private void grafico_pc(byte[] dados, double qtde_pontos, float maior_corrente, float maior_tensao, char tipo, float maior_imagem)
        {
            desenha_grafico(dados, qtde_pontos, maior_corrente, maior_tensao, maior_imagem, tipo, 'P');
            perfil_em_tela = true;
        }

        private void grafico_rms(byte[] dados, double qtde_pontos, float maior_corrente, float maior_tensao, char tipo)
        {
            // RMS uses view 'P', the same as the load profile, so grafico_view alone cannot tell
            // them apart; only rms_em_tela and perfil_em_tela can.
            desenha_grafico(dados, qtde_pontos, maior_corrente, maior_tensao, 0, tipo, 'P');
            rms_em_tela = true;
        }

        private void desenha_grafico(byte[] dados, double qtde_pontos, float maior_corrente, float maior_tensao, float maior_imagem, char tipo, char vista)
        {
            // After any wrapper returns, only that wrapper's flag is true; none of these wrappers
            // ever sets oscilo_binarias_em_tela again.
            eventos_em_tela = false;
            perfil_em_tela = false;
            rms_em_tela = false;
            oscilo_em_tela = false;
            oscilo_binarias_em_tela = false;
            grafico_view = vista;

            // When the caller passes work_buffer itself, the copy is skipped. A record shorter
            // than work_buffer leaves the rest of the buffer holding its earlier bytes: a 100-byte
            // record copied into a 200-byte buffer changes bytes 0..99 only. A longer record is
            // cut to the buffer's length.
            if (dados != work_buffer)
                Array.Copy(dados, work_buffer, Math.Min(dados.Length, work_buffer.Length));

            // menor_Vx56: firmware anterior à V9.56, que não tem as binárias das linhas 13 e 14.
            FunctionDiagram theFunctionDiagram = new FunctionDiagram(panelFunctionDiagram.Width,
                                                                     panelFunctionDiagram.Height,
                                                                     work_buffer,
                                                                     qtde_pontos,
                                                                     maior_corrente,
                                                                     maior_tensao,
                                                                     maior_imagem,
                                                                     tipo,
                                                                     versao_float < 9.56f,
                                                                     enable_49,
                                                                     urp6000);

            // The chart is rendered at the panel's width and height at the time of the call, so
            // the bitmap matches only that size.
            panelFunctionDiagram.BackgroundImage = theFunctionDiagram.ChartBitmap;
        }

        // O registro RMS é um anel: o ponto seguinte ao mais recente é o mais antigo. Ordenar põe o
        // mais antigo no início e o mais recente no fim. No de 1 minuto o relé manda o índice do
        // mais recente logo após o relógio do registro (ponto_recente); no de 5 minutos ele fica na
        // mesma posição, logo após o relógio em 5424..5429.
        private void ordenar_rms()
        {
            // The index passed in becomes position 0, so it must be the index of the oldest point;
            // ponto_recente is passed unchanged here, while the 5-minute version adds 1 to its
            // stored index.
            ordenar_anel_rms(QTY_PONTOS_RMS_1min, ponto_recente);
        }

        private void ordenar_rms_5min()
        {
            // Only one byte is read, so the stored index is 0..255. The +1 can reach qtde_pontos,
            // and the modulo in ordenar_anel_rms turns that into 0.
            ordenar_anel_rms(QTY_PONTOS_RMS_5min, rms_buffer[5430] + 1);
        }

        private void ordenar_anel_rms(long qtde_pontos, int recente)
        {
            int tamanho_ponto = (int)FunctionDiagram.QTY_BYTES_PONTO_RMS;
            // The snapshot is required because the loop writes into rms_buffer while it reads;
            // rotating in place would overwrite points before they are read. Bytes after
            // qtde_pontos points are not touched.
            byte[] anel = new byte[qtde_pontos * tamanho_ponto];
            Array.Copy(rms_buffer, anel, anel.Length);

            // With 4 points and recente = 2, the points are taken in the order 2, 3, 0, 1, so the
            // oldest comes first and the newest last.
            for (int ponto = 0; ponto < qtde_pontos; ponto++)
                Array.Copy(anel, ((recente + ponto) % qtde_pontos) * tamanho_ponto, rms_buffer, ponto * tamanho_ponto, tamanho_ponto);
        }
        #endregion

        #region ARQUIVOS DE FÁBRICA
        // Grava no diretório do modelo os arquivos de fábrica (.rcf) e os exemplos (.ros, .rev, .rpc)
        // que Load nomeou nos campos path_*.
        private void criar_fabrica_cfg()
        {
            // This test must come before the generic 6000 branch; otherwise a 6000-5 with "IT"
            // would get the 600x files instead of the 640x ones.
            bool urp6402 = SelecaoProduto == "6000-5" && ImagemTermica == "IT";

            if (SelecaoProduto == "6100-1" || SelecaoProduto == "6100-5")
            {
                grava_arquivo_fabrica(path_72a250_5A_V10_11_12_default, Resources.URP610x_72a250_5A_V10_11_12_default);
                grava_arquivo_fabrica(path_oscilo_v3, Resources.Exemplo_de_oscilografia);
                grava_arquivo_fabrica(path_eventos_v3, Resources.Exemplo_de_Eventos);
                grava_arquivo_fabrica(path_perfil_v3, Resources.Perfil_URP6100_9_46);
            }
            else if (urp6402)
            {
                grava_arquivo_fabrica(path_20a80_default, Resources.URP640x_20a80_default);
                grava_arquivo_fabrica(path_72a250_default, Resources.URP640x_72a250_default);
                grava_arquivo_fabrica(path_20a80_V4_default, Resources.URP640x_20a80_V4_default);
                grava_arquivo_fabrica(path_72a250_V4_default, Resources.URP640x_72a250_V4_default);
                grava_arquivo_fabrica(path_20a80_V5_default, Resources.URP640x_20a80_V5_default);
                grava_arquivo_fabrica(path_72a250_V5_default, Resources.URP640x_72a250_V5_default);
                grava_arquivo_fabrica(path_oscilo1, Resources.Oscilo_32_v3);
                grava_arquivo_fabrica(path_oscilo_v3, Resources.Oscilo_50_51_v3);
                grava_arquivo_fabrica(path_eventos1, Resources.Eventos_URP6402);
                grava_arquivo_fabrica(path_eventos_v3, Resources.Eventos_v3);
                grava_arquivo_fabrica(path_perfil1, Resources.Perfil_URP6402);
                grava_arquivo_fabrica(path_perfil_v3, Resources.Perfil_v3);
            }
            else
            {
                // Any other product, including an empty selection, falls through to the 550x
                // files.
                if (SelecaoProduto == "6000-1" || SelecaoProduto == "6000-5")
                {
                    grava_arquivo_fabrica(path_20a80_default, Resources.URP600x_20a80_250V_default);
                    grava_arquivo_fabrica(path_72a250_default, Resources.URP600x_72a250_250V_default);
                    grava_arquivo_fabrica(path_20a80_400V_V6_default, Resources.URP600x_20a80_400V_V6_default);
                    grava_arquivo_fabrica(path_72a250_400V_V6_default, Resources.URP600x_72a250_400V_V6_default);
                    grava_arquivo_fabrica(path_20a80_400V_V7_8_9_default, Resources.URP600x_20a80_400V_V7_8_9_default);
                    grava_arquivo_fabrica(path_72a250_400V_V7_8_9_default, Resources.URP600x_72a250_400V_V7_8_9_default);
                    grava_arquivo_fabrica(path_72a250_400V_V10_11_12_default, Resources.URP600x_72a250_400V_V10_11_12_default);
                }
                else
                {
                    grava_arquivo_fabrica(path_20a80_default, Resources.URP550x_20a80_default);
                    grava_arquivo_fabrica(path_72a250_default, Resources.URP550x_72a250_default);
                }
                // From here on, the example files are the same for the 5500 and 6000 families.
                grava_arquivo_fabrica(path_oscilo1, Resources.OSCILO_1A_6A_10A_20V_60V_100V_14a);
                grava_arquivo_fabrica(path_oscilo_v3, Resources.Oscilo_v3_Pre_falta_23);
                grava_arquivo_fabrica(path_eventos1, Resources.Eventos_2009_11_09);
                grava_arquivo_fabrica(path_eventos_v3, Resources.Eventos_v3);
                grava_arquivo_fabrica(path_perfil1, Resources.Perfil_2009_11_05);
                grava_arquivo_fabrica(path_perfil_v3, Resources.Perfil_v3);
            }
        }

        private void grava_arquivo_fabrica(string arquivo, byte[] dados)
        {
            // A path that Load left null is skipped. An existing file is overwritten. An exception
            // from WriteAllBytes, such as a missing folder, leaves criar_fabrica_cfg and stops the
            // writes that follow.
            if (arquivo != null) File.WriteAllBytes(arquivo, dados);
        }
        #endregion
    }
}
