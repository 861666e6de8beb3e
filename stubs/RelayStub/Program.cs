// Stands in for the relay: the protection relay the program reads and configures over a
// serial line (Modbus RTU, see src/Serial_modbus.cs and timerMain_Tick in
// src/MainForm.MaquinaEstadosSerial.cs).
// It answers as a Modbus RTU slave on a serial device (the stand-in's end of a pty pair that
// stubs/relay-link.sh makes with socat), from a holding-register image kept in memory.
//
// Command line:
//   mono RelayStub.exe DEVICE TIPO VERSAO [--regs FILE] [--senha N] [--id N]
//     DEVICE  serial device to answer on, e.g. /tmp/relay-stub-pty (opened raw, as a file)
//     TIPO    type code in decimal, returned in register 136
//     VERSAO  firmware version MAJ.MIN, e.g. 11.05, returned in register 137
//     --regs  file of "addr=value" lines (decimal or 0x hex; '#' starts a comment) loaded
//             into the image; "addr@page=value" loads a paged window's page instead (page =
//             the value written to 796); "18900@i=value" puts register i of the change log
//             (9 registers per entry)
//     --senha stored password (default 1234)
//     --id    slave address to answer (default: any, as the program always sends its own)
//
// update_tipo_versao (MainForm.IdentificacaoComandos.cs) reads register 136 as type = first
// byte + 256 * second byte (on the wire), so register 136 = (TIPO low byte << 8) | TIPO high byte, and register
// 137 = (MAJ << 8) | MIN, version = MAJ + MIN / 100. The type codes it accepts:
//   5500-1: 271, 285        5500-5: 278, 286        VCR 5500-1: 305, 306   VCR 5500-5: 301, 302
//   6000-1: 279, 287        6000-5: 280, 288        6000-5 with "IT" (6402): 310, 311
//   6100-1: 334, 336        6100-5: 335, 337 (with NaoSensivel "NS" only if the version is
//   below 2, without it only if the version is 2 or more)
//
// Registers: FC03 reads return exactly the registers asked for; FC06 and FC16 writes are
// applied (136-137 are read-only); FC05 coil writes are kept in memory, and those of the
// output relays and inputs show in register 779. No exception replies.
// 754-756 return the clock (48-bit ms since 1970, little-endian, naive local time); a write
// of 790-795 (BCD YY MM DD hh mm ss in each register's first byte) sets it, and it runs on
// with real time. 796 selects the page that the windows at 19000 (load profile), 35032
// (oscillography) and 48000 (events) return; a page not loaded starts as a copy of the image.
// Every write that changes a setting (registers below 700 but 611/612) adds an 18-byte entry
// to the change log; reads of 18900 return it in order and advance, a write of 797 rewinds.
// A write of 799 is the password: equal to the stored one it clears bit 15 of 780 (the first
// byte's 0x80, "wrong password"), else it sets it.
// Each request prints one line on stdout: "FC03 addr qty", "FC05 coil FF00", "FC06 addr value",
// "FC16 addr qty v1 v2 ..." (addresses and values in decimal, the coil value in hex).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace RelayStub
{
    static class Program
    {
        const int REGISTRO_LOG = 18900, JANELA_PERFIL = 19000, JANELA_OSCILO = 35032, JANELA_EVENTOS = 48000;
        const int REGISTRO_RELOGIO_DNP = 754, REGISTRO_BANDEIROLAS = 780, REGISTRO_RELOGIO_BCD = 790;
        const int REGISTRO_PAGINA = 796, REGISTRO_LOG_INDEX = 797, REGISTRO_SENHA = 799;

        static ushort[] registros = new ushort[65536];
        static Dictionary<(int, int), ushort[]> paginas = new Dictionary<(int, int), ushort[]>();
        static Dictionary<int, bool> coils = new Dictionary<int, bool>();
        static ushort[] log = new ushort[27000];   // 3000 entries of 9 registers
        static int log_fim, log_leitura;
        static int senha = 1234, id = -1;
        static long relogio_ms;                    // clock at relogio_acerto
        static Stopwatch relogio_acerto = Stopwatch.StartNew();
        static BlockingCollection<byte[]> recebidos = new BlockingCollection<byte[]>();

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("uso: RelayStub DEVICE TIPO VERSAO [--regs FILE] [--senha N] [--id N]");
                return 2;
            }
            int tipo = int.Parse(args[1]);
            int versao = (int)Math.Round(decimal.Parse(args[2].Replace(',', '.'), CultureInfo.InvariantCulture) * 100);

            imagem_inicial();
            registros[136] = (ushort)(((tipo & 0xFF) << 8) | ((tipo >> 8) & 0xFF));
            registros[137] = (ushort)(((versao / 100) << 8) | (versao % 100));
            for (int i = 3; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--regs") carrega_regs(args[i + 1]);
                else if (args[i] == "--senha") senha = int.Parse(args[i + 1]);
                else if (args[i] == "--id") id = int.Parse(args[i + 1]);
            }
            relogio_ms = (long)(DateTime.Now - new DateTime(1970, 1, 1)).TotalMilliseconds;

            var entrada = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var saida = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            var leitor = new Thread(() =>
            {
                var b = new byte[512];
                int n;
                while ((n = entrada.Read(b, 0, b.Length)) > 0)
                {
                    var parte = new byte[n];
                    Array.Copy(b, parte, n);
                    recebidos.Add(parte);
                }
                recebidos.CompleteAdding();
            });
            leitor.IsBackground = true;
            leitor.Start();
            Console.WriteLine("RelayStub " + args[0] + " tipo " + tipo + " versao " + (versao / 100) + "." + (versao % 100).ToString("00"));

            // A frame ends when it reaches the length its function code gives, or after 10 ms of
            // silence; one that falls silent short of that length gets no reply.
            var quadro = new List<byte>();
            while (!recebidos.IsCompleted)
            {
                byte[] parte;
                if (recebidos.TryTake(out parte, quadro.Count == 0 ? 1000 : 10))
                {
                    quadro.AddRange(parte);
                    int n;
                    while ((n = tamanho_esperado(quadro)) > 0 && quadro.Count >= n)
                    {
                        var q = quadro.GetRange(0, n).ToArray();
                        quadro.RemoveRange(0, n);
                        if (crc_ok(q, n)) responde(q, saida);
                        else quadro.Clear();
                    }
                }
                else if (quadro.Count > 0)
                {
                    var q = quadro.ToArray();
                    bool curto = tamanho_esperado(quadro) > 0;
                    quadro.Clear();
                    if (!curto && q.Length >= 4 && crc_ok(q, q.Length)) responde(q, saida);
                }
            }
            return 0;
        }

        static int tamanho_esperado(List<byte> q)
        {
            if (q.Count < 2) return 0;
            switch (q[1])
            {
                case 3: case 5: case 6: return 8;
                case 16: return q.Count < 7 ? 0 : 9 + q[6];
            }
            return 0;
        }

        static ushort crc16(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        static bool crc_ok(byte[] b, int n)
        {
            ushort crc = crc16(b, n - 2);
            return b[n - 2] == (byte)crc && b[n - 1] == (byte)(crc >> 8);
        }

        static void responde(byte[] q, FileStream saida)
        {
            if (id >= 0 && q[0] != id) return;
            int fc = q[1];
            int endereco = (q[2] << 8) | q[3];
            int valor = (q[4] << 8) | q[5];
            byte[] resposta;
            switch (fc)
            {
                case 3:
                    Console.WriteLine("FC03 " + endereco + " " + valor);
                    resposta = new byte[5 + 2 * valor];
                    resposta[0] = q[0]; resposta[1] = 3; resposta[2] = (byte)(2 * valor);
                    for (int i = 0; i < valor; i++)
                    {
                        ushort r = le(endereco + i);
                        resposta[3 + 2 * i] = (byte)(r >> 8);
                        resposta[4 + 2 * i] = (byte)r;
                    }
                    if (endereco == REGISTRO_LOG) log_leitura += valor;
                    break;
                case 5:
                    Console.WriteLine("FC05 " + endereco + " " + valor.ToString("X4"));
                    coils[endereco] = valor == 0xFF00;
                    estado_saidas(endereco, valor == 0xFF00);
                    resposta = new byte[8];
                    Array.Copy(q, resposta, 6);
                    break;
                case 6:
                    Console.WriteLine("FC06 " + endereco + " " + valor);
                    escreve(endereco, (ushort)valor);
                    resposta = new byte[8];
                    Array.Copy(q, resposta, 6);
                    break;
                case 16:
                    string escritos = "";
                    for (int i = 0; i < valor; i++)
                    {
                        int hi = q[7 + 2 * i];
                        int lo = q[8 + 2 * i];
                        escreve(endereco + i, (ushort)((hi << 8) | lo));
                        escritos += " " + ((hi << 8) | lo);
                    }
                    Console.WriteLine("FC16 " + endereco + " " + valor + escritos);
                    resposta = new byte[8];
                    Array.Copy(q, resposta, 6);
                    break;
                default:
                    Console.WriteLine("FC" + fc.ToString("X2") + " ignorado");
                    return;
            }
            ushort crc = crc16(resposta, resposta.Length - 2);
            resposta[resposta.Length - 2] = (byte)crc;
            resposta[resposta.Length - 1] = (byte)(crc >> 8);
            saida.Write(resposta, 0, resposta.Length);
            saida.Flush();
        }

        static ushort le(int r)
        {
            if (r > 65535) return 0;
            if (r >= REGISTRO_RELOGIO_DNP && r < REGISTRO_RELOGIO_DNP + 3)
            {
                long ms = relogio_ms + relogio_acerto.ElapsedMilliseconds;
                int k = 2 * (r - REGISTRO_RELOGIO_DNP);
                return (ushort)((((ms >> (8 * k)) & 0xFF) << 8) | ((ms >> (8 * k + 8)) & 0xFF));
            }
            if (r >= REGISTRO_LOG && r < JANELA_PERFIL)
            {
                int i = log_leitura + r - REGISTRO_LOG;
                return i < log.Length ? log[i] : (ushort)0;
            }
            if (r >= JANELA_PERFIL) return pagina(r)[r - janela(r)];
            return registros[r];
        }

        static void escreve(int r, ushort v)
        {
            if (r > 65535 || r == 136 || r == 137) return;
            if (r >= JANELA_PERFIL) { pagina(r)[r - janela(r)] = v; return; }
            ushort antigo = registros[r];
            registros[r] = v;
            if (r < 700 && r != 611 && r != 612 && antigo != v) registra_log(r, antigo, v);
            if (r == REGISTRO_LOG_INDEX) log_leitura = 0;
            if (r == REGISTRO_SENHA)
            {
                if (v == senha) registros[REGISTRO_BANDEIROLAS] &= 0x7FFF;
                else registros[REGISTRO_BANDEIROLAS] |= 0x8000;
            }
            if (r >= REGISTRO_RELOGIO_BCD && r < REGISTRO_RELOGIO_BCD + 6) acerta_relogio();
        }

        // The output relays RL1-RL5 (coils 40-44) and inputs XB1-XB6 (coils 56-61) show their
        // state in register 779, as medidas_view (MainForm.TelaMedicoes.cs) reads it: RL1-RL5 in
        // bits 0-4 of the first byte, XB1-XB6 in bits 0-5 of the second.
        static void estado_saidas(int coil, bool ligado)
        {
            int bit = coil >= 40 && coil <= 44 ? 8 + coil - 40 : coil >= 56 && coil <= 61 ? coil - 56 : -1;
            if (bit < 0) return;
            if (ligado) registros[779] |= (ushort)(1 << bit);
            else registros[779] &= (ushort)~(1 << bit);
        }

        static int janela(int r)
        {
            return r >= JANELA_EVENTOS ? JANELA_EVENTOS : r >= JANELA_OSCILO ? JANELA_OSCILO : JANELA_PERFIL;
        }

        static ushort[] pagina(int r)
        {
            return pagina(janela(r), registros[REGISTRO_PAGINA]);
        }

        static ushort[] pagina(int inicio, int numero)
        {
            ushort[] p;
            if (!paginas.TryGetValue((inicio, numero), out p))
            {
                int fim = inicio == JANELA_PERFIL ? JANELA_OSCILO : inicio == JANELA_OSCILO ? JANELA_EVENTOS : 65536;
                p = new ushort[fim - inicio];
                Array.Copy(registros, inicio, p, 0, p.Length);
                paginas[(inicio, numero)] = p;
            }
            return p;
        }

        static int bcd(int r)
        {
            int b = registros[r] >> 8;
            return (b >> 4) * 10 + (b & 0x0F);
        }

        static void acerta_relogio()
        {
            try
            {
                var t = new DateTime(2000 + bcd(790), bcd(791), bcd(792), bcd(793), bcd(794), bcd(795));
                relogio_ms = (long)(t - new DateTime(1970, 1, 1)).TotalMilliseconds;
                relogio_acerto.Restart();
            }
            catch (ArgumentOutOfRangeException)
            {
                // A partial write (month or day still 0) leaves the clock as it is.
            }
        }

        // Change-log entry, 18 bytes: time (6, LE ms), register (2, LE), old value (2, LE),
        // new value (2, LE), RTC FN, RTC GS, RTP (registers 60-62, 2 each, LE).
        static void registra_log(int r, ushort antigo, ushort novo)
        {
            long ms = relogio_ms + relogio_acerto.ElapsedMilliseconds;
            var e = new byte[18];
            for (int k = 0; k < 6; k++) e[k] = (byte)(ms >> (8 * k));
            ushort[] campos = { (ushort)r, antigo, novo, registros[60], registros[61], registros[62] };
            for (int k = 0; k < 6; k++) { e[6 + 2 * k] = (byte)campos[k]; e[7 + 2 * k] = (byte)(campos[k] >> 8); }
            if (log_fim + 9 > log.Length)
            {
                Array.Copy(log, 9, log, 0, log.Length - 9);
                log_fim -= 9;
            }
            for (int k = 0; k < 9; k++) log[log_fim + k] = (ushort)((e[2 * k] << 8) | e[2 * k + 1]);
            log_fim += 9;
        }

        // Starting image: the ratios the program scales by and refuses to write as 0 (RTC FN,
        // RTC GS and RTP in registers 60-62), the serial ports' codes that the settings view
        // turns into list positions (602 and 608 baud rate from 3, 603 stop bits from 1, in the
        // low byte), and measurements 700-836 as 8.8 values a little
        // above 1 (x the ratio on screen), each a different one; the recloser/I2t block
        // 764-779, the flags 780 (password not wrong) and the commands 781-799 start at 0.
        static void imagem_inicial()
        {
            registros[60] = 120;
            registros[61] = 40;
            registros[62] = 120;
            registros[602] = 3;
            registros[603] = 1;
            registros[608] = 3;
            for (int r = 700; r <= 836; r++)
                if (r < 754 || (r >= 760 && r < 764) || r >= 800)
                    registros[r] = (ushort)(0x0100 + (r - 700));
        }

        static void carrega_regs(string arquivo)
        {
            foreach (var linha_lida in File.ReadAllLines(arquivo))
            {
                string linha = linha_lida;
                int c = linha.IndexOf('#');
                if (c >= 0) linha = linha.Substring(0, c);
                linha = linha.Trim();
                if (linha == "") continue;
                string[] partes = linha.Split('=');
                string[] endereco = partes[0].Trim().Split('@');
                int r = numero(endereco[0]);
                ushort v = (ushort)numero(partes[1]);
                int p = endereco.Length > 1 ? numero(endereco[1]) : 0;
                if (endereco.Length == 1) registros[r] = v;
                else if (r == REGISTRO_LOG)
                {
                    log[p] = v;
                    log_fim = Math.Max(log_fim, p / 9 * 9 + 9);
                }
                else pagina(janela(r), p)[r - janela(r)] = v;
            }
        }

        static int numero(string s)
        {
            s = s.Trim();
            if (s.StartsWith("0x") || s.StartsWith("0X")) return int.Parse(s.Substring(2), NumberStyles.HexNumber);
            return int.Parse(s);
        }
    }
}
