using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        //*******************************************
        // Executa apos digitar alguma coisa na caixa de texto -- deixar os dados armazenados so na memoria
        //*******************************************

        //E_BCLOSE_82
        private void maskedTextBox_EBCLOSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports Enter as a carriage return. Every other key falls through
            // unchanged, so normal typing in the mask is not affected.
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // The comparison is exact and case-sensitive, so only the string "IT" turns on the
                // thermal-image path. Any other value, including null or an empty string, takes
                // the else branch.
                if (ImagemTermica == "IT")
                {
                    // With the thermal-image option, Enter goes through E_BLQ_46, E_BLQ_49, E_R49
                    // and E_R66 first. E_R66 then hands focus to E_BI_EST, so both branches end up
                    // at the same field.
                    maskedTextBox_E_BLQ_46.Focus(); // Destaca o proximo ITEM da sequencia
                    // SelectAll has to come after Focus so the selection lands in the field that
                    // now has focus. The next value typed then replaces the whole old value
                    // instead of being inserted into it.
                    maskedTextBox_E_BLQ_46.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    // Without the thermal-image option, the E_BLQ_46 to E_R66 group is skipped and
                    // Enter goes straight to E_BI_EST.
                    maskedTextBox_E_BI_EST.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_E_BI_EST.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
            }

        }
        //E_BLQ_46
        private void maskedTextBox_E_BLQ_46_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_E_BLQ_49.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_E_BLQ_49.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //E_BLQ_49
        private void maskedTextBox_E_BLQ_49_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_E_R49.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_E_R49.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //E_R49
        private void maskedTextBox_E_R49_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_E_R66.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_E_R66.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //E_R66
        private void maskedTextBox_E_R66_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // E_R66 ends the thermal-image group and rejoins the common path at E_BI_EST.
                maskedTextBox_E_BI_EST.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_E_BI_EST.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 88
        private void maskedTextBox_reg88_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg89.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg89.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 89
        private void maskedTextBox_reg89_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // The sequence runs reg88, reg89, S_TIME, T_S_TIME, count_H, HH. Both E_BLQ_08 and
                // E_BLQ_10 re-enter it at reg88.
                maskedTextBox_S_TIME.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_S_TIME.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // S_TIME
        private void maskedTextBox_S_TIME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_T_S_TIME.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_T_S_TIME.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // T_S_TIME
        private void maskedTextBox_T_S_TIME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // T_S_TIME goes on to count_H (maskedTextBox22) and then HH (maskedTextBox32),
                // where the thermal-image branch is chosen.
                maskedTextBox22.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox22.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 92
        private void maskedTextBox_reg92_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg93.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg93.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 93
        private void maskedTextBox_reg93_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg93 continues to reg99, following the chain order rather than the number
                // order.
                maskedTextBox_reg99.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg99.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 94
        private void maskedTextBox_reg94_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg94 goes to reg93 instead of reg95. The order follows the non-thermal chain:
                // reg98, reg94, reg93, reg99, reg95, reg96, reg97, reg101, reg100.
                maskedTextBox_reg93.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg93.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 95
        private void maskedTextBox_reg95_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg96.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg96.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 96
        private void maskedTextBox_reg96_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg97.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg97.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 97
        private void maskedTextBox_reg97_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg97 skips ahead to reg101, which then leads to reg100.
                maskedTextBox_reg101.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg101.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 98
        private void maskedTextBox_reg98_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg94.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg94.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 99
        private void maskedTextBox_reg99_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg99 goes back down to reg95 to continue the chain.
                maskedTextBox_reg95.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg95.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 100
        private void maskedTextBox_reg100_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg100 goes on to the reg60 and reg61 pair, and from there to reg102.
                maskedTextBox60.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox60.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 60
        private void maskedTextBox60_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox61.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox61.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 61
        private void maskedTextBox61_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // From here the sequence runs reg102 to reg105, then reg116, then reg107 to
                // reg110.
                maskedTextBox_reg102.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg102.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 59
        private void maskedTextBox59_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg101.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg101.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        // reg101
        private void maskedTextBox_reg101_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg101 comes before reg100 in the Enter order. reg59 also arrives here.
                maskedTextBox_reg100.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg100.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 102
        private void maskedTextBox_reg102_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg103.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg103.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 103
        private void maskedTextBox_reg103_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg104.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg104.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 104
        private void maskedTextBox_reg104_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg105.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg105.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 105
        private void maskedTextBox_reg105_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg116 sits between reg105 and reg107 in the Enter order, out of number order.
                maskedTextBox_reg116.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg116.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 116
        private void maskedTextBox_reg116_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg107.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg107.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 107
        private void maskedTextBox_reg107_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg108.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg108.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 108
        private void maskedTextBox_reg108_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg109.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg109.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 109
        private void maskedTextBox_reg109_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg110.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg110.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 110
        private void maskedTextBox_reg110_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // After reg110, the order continues through reg41 to reg45 and then to reg111.
                maskedTextBox41.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox41.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //reg 41
        private void maskedTextBox41_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox42.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox42.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //reg 42
        private void maskedTextBox42_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox43.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox43.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //reg 43
        private void maskedTextBox43_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox44.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox44.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //reg 44
        private void maskedTextBox44_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox45.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox45.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //reg 45
        private void maskedTextBox45_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg111.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg111.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 111
        private void maskedTextBox_reg111_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Only the exact product strings "5500-1" and "5500-5" visit reg113, reg114 and
                // reg115 before reg112. Every other product, including null, goes straight to
                // reg112. Both paths then continue from reg112 to reg117.
                if (SelecaoProduto == "5500-1" || SelecaoProduto == "5500-5")
                {
                    // reg113 leads to reg114, then reg115, then reg112. This joins the shorter
                    // path, so a product added to this condition only gains fields and does not
                    // change what comes after.
                    maskedTextBox_reg113.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg113.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg112.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg112.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }

        }
        // reg 113
        private void maskedTextBox_reg113_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg114.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg114.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 114
        private void maskedTextBox_reg114_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg115.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg115.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 115
        private void maskedTextBox_reg115_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg112.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg112.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 112
        private void maskedTextBox_reg112_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg117.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg117.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // reg 117
        private void maskedTextBox_reg117_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // After reg117 come index_145, then index_128, and then E_BLQ_07 (maskedTextBox7).
                // This is the same field that HH reaches directly when the thermal-image option is
                // on.
                maskedTextBox_index_145.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_index_145.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // index_145
        private void maskedTextBox_index_145_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_index_128.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_index_128.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        // index_128
        private void maskedTextBox_index_128_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // index_128 leads into the E_BLQ block starting at maskedTextBox7, which ends by
                // returning to reg88.
                maskedTextBox7.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox7.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //count_H
        private void maskedTextBox22_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox32.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox32.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //HH
        private void maskedTextBox32_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // For the thermal-image option, HH jumps ahead to E_BLQ_07 (maskedTextBox7).
                // Otherwise it goes to reg98, which starts the reg94, reg93, reg99, reg95, reg96,
                // reg97 and reg101 chain. The string check is the same exact, case-sensitive "IT"
                // test used for E_BCLOSE.
                if (ImagemTermica == "IT")
                {
                    maskedTextBox7.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox7.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg98.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg98.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
            }

        }
        //REG 	E_BLQ_07
        private void maskedTextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox11.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox11.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //REF999	E_BLQ_13 
        private void maskedTextBox11_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox9.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox9.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //	REF146	E_BLQ_12 
        private void maskedTextBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox12.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox12.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //REF999	E_BLQ_06
        private void maskedTextBox12_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Only with the thermal-image option does TE_BLQ_08 (maskedTextBox58) come between
                // E_BLQ_06 and E_BLQ_08. Both branches reach maskedTextBox10 and then reg88.
                if (ImagemTermica == "IT")
                {
                    // maskedTextBox58 always forwards to maskedTextBox10, so this branch inserts
                    // exactly one extra field.
                    maskedTextBox58.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox58.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox10.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox10.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
            }
        }
        //TE_BLQ_08 
        private void maskedTextBox58_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox10.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox10.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //REF999	E_BLQ_08
        private void maskedTextBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // E_BLQ_08 returns to reg88, so the E_BLQ block and the reg88 chain form a cycle.
                maskedTextBox_reg88.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg88.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //REF146	E_BLQ_03 
        private void maskedTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // E_BLQ_03 always passes through TE_BLQ_10 (maskedTextBox56). Unlike E_BLQ_06,
                // there is no thermal-image check here.
                maskedTextBox56.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox56.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //TE_BLQ_10 
        private void maskedTextBox56_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox55.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox55.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //REF999	E_BLQ_10 
        private void maskedTextBox55_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // E_BLQ_10 also returns to reg88, the same re-entry point as E_BLQ_08.
                maskedTextBox_reg88.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg88.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //TRIPOSCL
        private void maskedTextBox_TripOscL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_TripOscH.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_TripOscH.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //TRIPOSCH
        private void maskedTextBox_TripOscH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_PartOscL.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_PartOscL.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //PARTOSCL
        private void maskedTextBox_PartOscL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_PartOscH.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_PartOscH.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //PARTOSCH
        private void maskedTextBox_PartOscH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_PreFalta.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_PreFalta.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //PREFALTA
        private void maskedTextBox_PreFalta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // PreFalta returns to TripOscL, so the five oscillography fields form a loop.
                // Enter never leaves this group.
                maskedTextBox_TripOscL.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_TripOscL.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //maskedTextBox_reg150	
        private void maskedTextBox_reg150_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Only Focus is called here. A combo box has no SelectAll, so no text is
                // preselected on arrival. The next Enter is handled by comboBox_reg151_KeyPress.
                comboBox_reg151.Focus(); // Destaca o proximo ITEM da sequencia
            }

        }
        //comboBox_reg151.
        private void comboBox_reg151_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // The index is zero-based, so only the seventh list entry opens the extra fields
                // reg152 to reg155. Any other entry skips them, as does -1 when nothing is
                // selected.
                if (comboBox_reg151.SelectedIndex == 6)
                {
                    // reg152 leads to reg153, reg154 and reg155, and reg155 forwards to reg156.
                    // Both branches therefore meet at reg156.
                    maskedTextBox_reg152.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg152.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg156.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg156.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }

        }
        //maskedTextBox_reg152	
        private void maskedTextBox_reg152_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg153.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg153.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg153	
        private void maskedTextBox_reg153_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg154.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg154.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg154	
        private void maskedTextBox_reg154_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg155.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg155.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg155	
        private void maskedTextBox_reg155_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg155 ends the extra group at reg156, where the else branch of comboBox_reg151
                // also lands.
                maskedTextBox_reg156.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg156.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg156	
        private void maskedTextBox_reg156_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg156 continues to reg165 and reg166, and then into the reg203 loop.
                maskedTextBox_reg165.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg165.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg165
        private void maskedTextBox_reg165_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg166.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg166.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg166 lifebot
        private void maskedTextBox_reg166_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg166 hands off to reg203 and enters the four-field loop that starts there.
                // reg165 and reg166 are not part of that loop.
                maskedTextBox_reg203.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg203.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg169	
        private void maskedTextBox_reg169_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg170.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg170.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg170	
        private void maskedTextBox_reg170_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg169 and reg170 point at each other, so pressing Enter repeatedly alternates
                // between the two fields.
                maskedTextBox_reg169.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg169.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg158	
        private void maskedTextBox_reg158_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // On a ComboBox, SelectAll selects the text in its edit portion, so typing
                // replaces the shown value.
                comboBox_reg159.Focus(); // Destaca o proximo ITEM da sequencia
                comboBox_reg159.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //comboBox_reg159
        private void comboBox_reg159_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // This follows the same rule as comboBox_reg151. Index 6 opens reg160 to reg163,
                // and any other index, including -1, goes straight to reg164.
                if (comboBox_reg159.SelectedIndex == 6)
                {
                    // reg160 leads through reg161, reg162 and reg163 to reg164, which is where the
                    // else branch also lands.
                    maskedTextBox_reg160.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg160.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg164.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg164.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }

        }
        //maskedTextBox_reg160	
        private void maskedTextBox_reg160_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg161.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg161.SelectAll(); // Passa o mouse automaticamente pra proxima FILA

            }
        }
        //maskedTextBox_reg161	

        private void maskedTextBox_reg161_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg162.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg162.SelectAll(); // Passa o mouse automaticamente pra proxima FILA



            }
        }
        //maskedTextBox_reg162	
        private void maskedTextBox_reg162_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg163.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg163.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg163	
        private void maskedTextBox_reg163_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg163 ends the extra group at reg164, the same field the else branch of
                // comboBox_reg159 reaches.
                maskedTextBox_reg164.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg164.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg164	
        private void maskedTextBox_reg164_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        //maskedTextBox_reg167	
        private void maskedTextBox_reg167_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg168.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg168.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg168	
        private void maskedTextBox_reg168_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg168 goes on to reg213, one of the fields where several groups meet.
                maskedTextBox_reg213.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg213.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg171 
        private void maskedTextBox_reg171_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg172.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg172.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg172	
        private void maskedTextBox_reg172_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg171 and reg172 point at each other, so Enter alternates between them.
                maskedTextBox_reg171.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg171.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }
        }
        //maskedTextBox_reg175	DISTBOT
        private void maskedTextBox_reg175_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Enter on reg175 moves to the combo box, where index 6 decides whether reg177 to
                // reg180 are visited.
                comboBox_reg176.Focus(); // Destaca o proximo ITEM da sequencia
                comboBox_reg176.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //comboBox_reg176	
        private void comboBox_reg176_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {

                // This follows the same rule as comboBox_reg151. Index 6 opens reg177 to reg180,
                // and any other index, including -1, jumps to reg181.
                if (comboBox_reg176.SelectedIndex == 6)
                {
                    // reg177 leads through reg178, reg179 and reg180 to reg181. From reg181, Enter
                    // returns to reg175, so this group forms a closed cycle.
                    maskedTextBox_reg177.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg177.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg181.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg181.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }
        }
        //maskedTextBox_reg177	
        private void maskedTextBox_reg177_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg178.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg178.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg178	
        private void maskedTextBox_reg178_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg179.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg179.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg179	
        private void maskedTextBox_reg179_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg180.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg180.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg180
        private void maskedTextBox_reg180_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg181.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg181.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg181
        private void maskedTextBox_reg181_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg181 returns to reg175, so Enter never leaves the DISTBOT group. A change in
                // comboBox_reg176 takes effect on the next pass through it.
                maskedTextBox_reg175.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg175.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg182
        private void maskedTextBox_reg182_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg183.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg183.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg183
        private void maskedTextBox_reg183_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg182 and reg183 point at each other, so Enter alternates between them.
                maskedTextBox_reg182.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg182.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg204	
        private void maskedTextBox_reg204_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Enter on reg204 moves to the combo box, where index 6 decides whether reg206 to
                // reg209 are visited.
                comboBox_reg205.Focus(); // Destaca o proximo ITEM da sequencia
                comboBox_reg205.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //comboBox_reg205
        private void comboBox_reg205_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // This follows the same rule as comboBox_reg151. Index 6 opens reg206 to reg209,
                // and any other index, including -1, jumps to reg210.
                if (comboBox_reg205.SelectedIndex == 6)
                {
                    // reg206 leads through reg209 to reg210, and then on to reg203, the same entry
                    // point that reg166 and reg212 use.
                    maskedTextBox_reg206.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg206.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg210.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg210.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }

        }
        //maskedTextBox_reg206	
        private void maskedTextBox_reg206_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg207.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg207.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg207	
        private void maskedTextBox_reg207_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg208.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg208.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg208  
        private void maskedTextBox_reg208_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg209.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg209.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg209	
        private void maskedTextBox_reg209_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg210.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg210.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg210	
        private void maskedTextBox_reg210_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // The path from comboBox_reg205 joins the reg203 loop here instead of returning to
                // reg204.
                maskedTextBox_reg203.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg203.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg203	
        private void maskedTextBox_reg203_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg203 leads to reg202, reg211 and reg212, and reg212 returns here. This gives a
                // four-field loop that reg166 and reg210 both enter.
                maskedTextBox_reg202.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg202.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg202	
        private void maskedTextBox_reg202_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg211.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg211.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg211	
        private void maskedTextBox_reg211_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg212.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg212.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg212	
        private void maskedTextBox_reg212_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // This closes the reg203, reg202, reg211, reg212 loop.
                maskedTextBox_reg203.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg203.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg217	HORIMETRO	
        private void maskedTextBox_reg217_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // Enter on reg217 moves to the combo box, where index 6 decides whether reg219 to
                // reg222 are visited.
                comboBox_reg218.Focus(); // Destaca o proximo ITEM da sequencia
                comboBox_reg218.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //comboBox_reg218
        private void comboBox_reg218_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // This follows the same rule as comboBox_reg151. Index 6 opens reg219 to reg222,
                // and any other index, including -1, jumps to reg223.
                if (comboBox_reg218.SelectedIndex == 6)
                {
                    // reg219 leads through reg222 to reg223, and reg223 continues to reg213.
                    maskedTextBox_reg219.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg219.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }
                else
                {
                    maskedTextBox_reg223.Focus(); // Destaca o proximo ITEM da sequencia
                    maskedTextBox_reg223.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
                }

            }

        }
        //maskedTextBox_reg219	
        private void maskedTextBox_reg219_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg220.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg220.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg220	
        private void maskedTextBox_reg220_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg221.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg221.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg221	
        private void maskedTextBox_reg221_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg222.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg222.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg222
        private void maskedTextBox_reg222_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg223.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg223.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg223
        private void maskedTextBox_reg223_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // The HORIMETRO path ends in the reg213 field. reg168 and reg225 lead there as
                // well.
                maskedTextBox_reg213.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg213.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg214	
        private void maskedTextBox_reg214_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg215.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg215.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg215	
        private void maskedTextBox_reg215_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg216.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg216.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg216	
        private void maskedTextBox_reg216_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg216 goes on to reg224 and reg225 and then to reg213, the same end point as
                // reg223.
                maskedTextBox_reg224.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg224.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg224	
        private void maskedTextBox_reg224_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg225.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg225.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg225	
        private void maskedTextBox_reg225_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // This is the second route into reg213, alongside reg223 and reg168.
                maskedTextBox_reg213.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg213.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

        //maskedTextBox_reg200	
        private void maskedTextBox_reg200_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                maskedTextBox_reg201.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg201.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }
        //maskedTextBox_reg201	
        private void maskedTextBox_reg201_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // executa apos confirmar a digitacao
            {
                // reg200 and reg201 point at each other, so Enter alternates between them.
                maskedTextBox_reg200.Focus(); // Destaca o proximo ITEM da sequencia
                maskedTextBox_reg200.SelectAll(); // Passa o mouse automaticamente pra proxima FILA
            }

        }

    };
};
