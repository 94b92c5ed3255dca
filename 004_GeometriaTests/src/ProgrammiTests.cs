/*
 * Runs the built host and client as separate Mono processes and checks what they print. Esegui
 * runs a program to the end and returns its output lines and its error text. The first test starts
 * the host under script and waits until it prints its address. It then runs the client against it
 * and sends a key so the host exits. The other tests check the error messages when no host is
 * running, or when a TcpListener already holds port 8733.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace GeometriaTests
{
    // The built programs, run by Mono from their own output folders; one class, so these tests,
    // which all depend on the port 8733, never run at the same time.
    public class ProgrammiTests
    {
        const string Indirizzo = "http://localhost:8733/ServizioGeometria/";
        static readonly string Host = Programma("002_GeometriaHost", "GeometriaHost.exe");
        static readonly string Client = Programma("001_GeometriaClient", "GeometriaClient.exe");

        static string Programma(string cartella, string nome)
        {
            // Swaps the test project's folder name in the base directory for the program's folder,
            // so .../004_GeometriaTests/bin/Debug/ becomes .../002_GeometriaHost/bin/Debug/.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace("004_GeometriaTests", cartella), nome);
        }

        static Process Avvia(string comando, string argomenti)
        {
            var info = new ProcessStartInfo(comando, argomenti)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // The expected figures use the invariant format.
            info.EnvironmentVariables["LC_ALL"] = "C";
            // All three streams are redirected, so the caller must drain them, or the child can
            // block on a full pipe.
            return Process.Start(info);
        }

        // Runs a program with no terminal, so that its final Console.ReadKey returns at once.
        static string[] Esegui(string programma, out string errori)
        {
            using (Process p = Avvia("mono", "\"" + programma + "\""))
            {
                // The error stream is read in the background while the output is read here, so
                // neither pipe can fill and stall the child.
                var lettura = p.StandardError.ReadToEndAsync();
                string uscita = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                // The error text is taken only after the process has exited and its stream has
                // ended.
                errori = lettura.Result;
                return uscita.Split('\n');
            }
        }

        [Fact]
        public void Client_StampaLeMisureRicevuteDalHost()
        {
            // The host needs a terminal to wait for its key: script gives it one.
            using (Process host = Avvia("script", "-qfec \"mono '" + Host + "'\" /dev/null"))
            {
                try
                {
                    string riga;
                    // Skips lines until the trimmed line equals the address; Trim also drops any
                    // spaces or carriage return around it.
                    while ((riga = host.StandardOutput.ReadLine()) != null && riga.Trim() != Indirizzo) { }
                    // A null line means the host's output ended before the address appeared.
                    Assert.True(riga != null, "L'host non ha elencato il suo indirizzo.");

                    string[] uscita = Esegui(Client, out string errori);
                    Assert.Equal("", errori);
                    // Only the perimeter and area lines are kept, and the comparison checks their
                    // order too.
                    Assert.Equal(new[] {
                        "Perimetro:      12.00", "     Area:       6.00",
                        "Perimetro:      14.00", "     Area:      12.00",
                        "Perimetro:      18.00", "     Area:      23.38" },
                        uscita.Where(r => r.StartsWith("Perimetro:") || r.StartsWith("     Area:")));
                    Assert.Contains("Premere un tasto per terminare.", uscita);

                    // Any character written to the terminal serves as the key the host waits for.
                    host.StandardInput.Write("x");
                    host.StandardInput.Flush();
                    Assert.True(host.WaitForExit(30000), "L'host non si chiude con un tasto.");
                }
                finally
                {
                    // Kills the host if an assertion failed before the key was sent, so port 8733
                    // is freed.
                    if (!host.HasExited) host.Kill();
                }
            }
        }

        [Fact]
        public void Client_SenzaHost_StampaErrore()
        {
            string[] uscita = Esegui(Client, out string errori);
            Assert.StartsWith("Errore: ", errori);
            Assert.Contains("Premere un tasto per terminare.", uscita);
        }

        [Fact]
        public void Host_ConPortaOccupata_StampaErrore()
        {
            // Holds port 8733 on loopback before the host starts, so the host cannot take it.
            var ascolto = new TcpListener(IPAddress.Loopback, 8733);
            ascolto.Start();
            try
            {
                Esegui(Host, out string errori);
                Assert.StartsWith("Impossibile avviare il servizio richiesto: ", errori);
            }
            finally
            {
                // Stopped in finally so the port is freed even when the assertion fails.
                ascolto.Stop();
            }
        }
    }
}
