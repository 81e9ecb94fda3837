// Stand-in for the subscription service (sign-in and subscription are not rebuilt here): a small
// HTTP program on loopback. checkclientexist.php?email=E&logappwin=T prints T and answers 1;
// checkclientexist.php?email=E answers "<expiry>;<list link>". No client has paid, so the expiry is
// the moment of the request; only SegnaPagato, called by a test in its own process, changes that.
// /mylist.m3u serves stubs/mylist.m3u, copied beside this program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CyraLin.Stubs
{
    public class Servizio
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, DateTime> pagati = new Dictionary<string, DateTime>();
        public readonly List<string> ricevuti = new List<string>();
        public readonly string indirizzo;

        /// <summary>
        /// Port 0 takes a free one.
        /// </summary>
        public Servizio(int porta)
        {
            if (porta == 0)
            {
                TcpListener libera = new TcpListener(IPAddress.Loopback, 0);
                libera.Start();
                porta = ((IPEndPoint)libera.LocalEndpoint).Port;
                libera.Stop();
            }
            indirizzo = "http://127.0.0.1:" + porta;
            listener.Prefixes.Add(indirizzo + "/");
            listener.Start();
            new Thread(ascolta) { IsBackground = true }.Start();
        }

        public void SegnaPagato(string email, DateTime scadenza)
        {
            lock (pagati)
                pagati[email] = scadenza;
        }

        private void ascolta()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx = listener.GetContext();
                string risposta = "";
                string email = ctx.Request.QueryString["email"] ?? "";
                string testo = ctx.Request.QueryString["logappwin"];
                if (ctx.Request.Url.AbsolutePath == "/mylist.m3u")
                {
                    risposta = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "mylist.m3u"));
                }
                else if (ctx.Request.Url.AbsolutePath != "/checkclientexist.php")
                {
                    ctx.Response.StatusCode = 404;
                }
                else if (testo != null)
                {
                    Console.WriteLine(email + ": " + testo);
                    lock (ricevuti)
                        ricevuti.Add(testo);
                    risposta = "1";
                }
                else
                {
                    DateTime scadenza;
                    lock (pagati)
                        if (!pagati.TryGetValue(email, out scadenza))
                            scadenza = DateTime.Now;
                    risposta = scadenza.ToString("yyyy-MM-dd HH:mm:ss") + ";" + indirizzo + "/mylist.m3u";
                }
                byte[] corpo = Encoding.UTF8.GetBytes(risposta);
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            }
        }

        public static void Main(string[] args)
        {
            Servizio servizio = new Servizio(args.Length > 0 ? int.Parse(args[0]) : 8765);
            Console.WriteLine("Servizio in ascolto su " + servizio.indirizzo);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
