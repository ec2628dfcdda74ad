using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EnterpriseApplications.Tests.Support
{
    /// <summary>
    /// A small SMTP sink on loopback for the mail tests: it accepts every command and keeps each
    /// message's recipients and DATA text.
    /// </summary>
    public sealed class SmtpSink : IDisposable
    {
        public sealed class Mensaje
        {
            public List<string> Destinatarios = new List<string>();
            public string Datos = "";
        }

        /// <summary>
        /// Port 0 lets the system pick a free port; Puerto reads it back after Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The listener thread adds to Mensajes under a lock.
        /// </summary>
        public readonly List<Mensaje> Mensajes = new List<Mensaje>();
        public int Puerto { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpSink()
        {
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            try
            {
                while (true)
                {
                    // Clients are served one at a time, each until it quits or disconnects.
                    using (TcpClient cliente = listener.AcceptTcpClient())
                    using (NetworkStream stream = cliente.GetStream())
                    {
                        var lector = new StreamReader(stream, Encoding.ASCII);
                        var escritor = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                        escritor.WriteLine("220 sink");
                        Mensaje actual = new Mensaje();
                        string linea;
                        while ((linea = lector.ReadLine()) != null)
                        {
                            string cmd = linea.ToUpperInvariant();
                            // A multi-line reply uses "250-" on every line but the last.
                            if (cmd.StartsWith("EHLO")) { escritor.WriteLine("250-sink"); escritor.WriteLine("250 OK"); }
                            else if (cmd.StartsWith("RCPT TO:")) { actual.Destinatarios.Add(linea.Substring(8).Trim(' ', '<', '>')); escritor.WriteLine("250 OK"); }
                            else if (cmd == "DATA")
                            {
                                escritor.WriteLine("354 go");
                                var datos = new StringBuilder();
                                while ((linea = lector.ReadLine()) != null && linea != ".") datos.AppendLine(linea);
                                actual.Datos = datos.ToString();
                                lock (Mensajes) Mensajes.Add(actual);
                                // A fresh Mensaje keeps several messages in one session apart.
                                actual = new Mensaje();
                                escritor.WriteLine("250 queued");
                            }
                            else if (cmd == "QUIT") { escritor.WriteLine("221 bye"); break; }
                            else escritor.WriteLine("250 OK");
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        public void Dispose() { listener.Stop(); }
    }
}
