using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace SerialURP.Tests
{
    /// <summary>
    /// O relé: stubs/relay-link.sh com o stand-in, numa porta /dev/ttyUSB* só deste teste. O que o
    /// programa pede ao relé fica em Pedidos, uma linha por pedido ("FC03 136 2", "FC05 53 FF00",
    /// "FC06 799 1234", "FC16 0 110 v1 v2 ...").
    /// </summary>
    public class Rele : IDisposable
    {
        public readonly string Porta;
        readonly Process processo;
        readonly List<string> pedidos = new List<string>();

        public Rele(int tipo, string versao, params string[] registros)
        {
            string raiz = Raiz();
            int n = new Random().Next(20, 99);
            Porta = "/dev/ttyUSB" + n;
            string regs = Path.GetTempFileName();
            File.WriteAllLines(regs, registros);
            var info = new ProcessStartInfo("sh", "stubs/relay-link.sh " + tipo + " " + versao + " --regs " + regs)
            {
                WorkingDirectory = raiz, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            info.EnvironmentVariables["RELAY_PORT"] = Porta;
            info.EnvironmentVariables["RELAY_STUB_PTY"] = "/tmp/relay-stub-" + n;
            processo = Process.Start(info);
            processo.OutputDataReceived += (s, e) => { if (e.Data != null) lock (pedidos) pedidos.Add(e.Data); };
            processo.ErrorDataReceived += (s, e) => { };
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();
            var relogio = Stopwatch.StartNew();
            while (!Pedidos.Any(l => l.StartsWith("RelayStub")) && relogio.ElapsedMilliseconds < 20000) Thread.Sleep(50);
            if (!File.Exists(Porta)) throw new Exception("relay-link.sh não abriu " + Porta);
        }

        public string[] Pedidos { get { lock (pedidos) return pedidos.ToArray(); } }

        /// <summary>Os valores que o programa escreveu no registro, pelo último FC16 que o cobriu.</summary>
        public int? Escrito(int registro)
        {
            foreach (string l in Enumerable.Reverse(Pedidos))
            {
                string[] p = l.Split(' ');
                if (p[0] == "FC06" && int.Parse(p[1]) == registro) return int.Parse(p[2]);
                if (p[0] != "FC16") continue;
                int inicio = int.Parse(p[1]), qtde = int.Parse(p[2]);
                if (registro >= inicio && registro < inicio + qtde) return int.Parse(p[3 + registro - inicio]);
            }
            return null;
        }

        static string Raiz()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "stubs", "relay-link.sh"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public void Dispose()
        {
            // SIGTERM: o script encerra o socat e o stand-in e apaga os links.
            Process.Start("kill", "-TERM " + processo.Id).WaitForExit();
            processo.WaitForExit(5000);
        }
    }
}
