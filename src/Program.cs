/*
 * Starts the Accedi form on an STA thread only when the first argument is exactly "-secure";
 * otherwise Main returns and no window opens. Also holds two static helpers: a certificate check
 * and a Unix-seconds conversion.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace CyraLin
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] arg)
        {
            if (arg != null && arg.Length > 0 && arg[0] == "-secure")
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Accedi());
            }
        }
        /// <summary>
        /// Has the shape of RemoteCertificateValidationCallback and accepts only when the platform
        /// reports no SSL policy errors.
        /// </summary>
        private static bool AcceptValidCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public static int DateTimeToUnixTimestamp(DateTime dateTime)
        {
            // Gives whole seconds since the Unix epoch, dropping any fraction and ignoring Kind:
            // one and a half days after the epoch gives 129600.
            return (int)(dateTime - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
        }
    }
}
