/*
 * Drives the sign-in window and the CollegamentoForm helpers it calls, against the loopback
 * service in Ui.servizio. Form code runs inside Ui.Run. Ui.Answer gives back what a step shows,
 * which the asserts compare with message texts or a window name. Paid and unpaid outcomes depend
 * on SegnaPagato: an email never marked gets an expiry equal to the request time, so it lands on
 * renewal. The paid test resets shared static state on CollegamentoForm (the list table, Lista,
 * the help setting) before clicking, since the sign-in writes into it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyraLin.Tests
{
    public class AccediTests
    {
        /// <summary>
        /// Returns the window already shown with the email typed in; each caller hides it when
        /// done.
        /// </summary>
        private static Accedi Accedi(string email)
        {
            Accedi accedi = new Accedi();
            accedi.Show();
            Ui.Find<TextBox>(accedi, "txt_email").Text = email;
            return accedi;
        }

        [Fact]
        public void Main_without_secure_returns_at_once()
        {
            // Main is non-public and static, so it is reached by reflection; neither an empty
            // argument list nor "-x" may open a form.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Ui.Run(() =>
            {
                int aperte = Application.OpenForms.Count;
                main.Invoke(null, new object[] { new string[0] });
                main.Invoke(null, new object[] { new[] { "-x" } });
                Assert.Equal(aperte, Application.OpenForms.Count);
            });
        }

        [Fact]
        public void Empty_email_warns_and_asks_nothing()
        {
            Ui.Run(() =>
            {
                // " " trims to empty, so the only thing shown is the warning and the service is
                // never asked.
                Accedi accedi = Accedi(" ");
                Assert.Equal(new[] { "Inserisci la tua email!" }, Ui.Answer(Ui.Find<Button>(accedi, "bt_accedi").PerformClick));
                accedi.Hide();
            });
        }

        [Fact]
        public void Unpaid_email_opens_renewal()
        {
            Ui.Run(() =>
            {
                Accedi accedi = Accedi("nessuno@example.com");
                // Unmarked, the expiry equals the moment of the request, leaving zero or fewer
                // seconds, so Rinnovo opens and Accedi stays visible.
                Assert.Equal(new[] { "Rinnovo" }, Ui.Answer(Ui.Find<Button>(accedi, "bt_accedi").PerformClick));
                Assert.True(accedi.Visible);
                accedi.Hide();
            });
        }

        [Fact]
        public void Paid_email_shows_Lista_with_the_services_list()
        {
            Ui.servizio.SegnaPagato("pagato@example.com", DateTime.Now.AddDays(30));
            Ui.Run(() =>
            {
                // The start help is turned off first; otherwise Lista_Shown would open it modally
                // and the click would show something.
                Properties.Settings.Default.nonmostrarepiu2 = true;
                // The stored list and bookings are removed so the click starts clean and the
                // assert can expect nothing shown at all.
                File.Delete("mylist.m3u");
                File.Delete(Application.StartupPath + "/rec.xml");
                CollegamentoForm.dt_listaload = new System.Data.DataTable();
                CollegamentoForm.Lista = new Lista();
                Accedi accedi = Accedi("pagato@example.com");
                Assert.Empty(Ui.Answer(Ui.Find<Button>(accedi, "bt_accedi").PerformClick));
                // Stopped at once so the one-second booking poll does not keep running into later
                // tests.
                CollegamentoForm.Lista.timer4.Stop();
                Assert.False(accedi.Visible);
                Assert.True(CollegamentoForm.Lista.Visible);
                Assert.Equal("pagato@example.com", CollegamentoForm.Lista.Text);
                Assert.Equal("pagato@example.com", CollegamentoForm.email);
                // Items are the index, ')' and the upper-cased name from the served list.
                Assert.Contains("0)RAI 1", Ui.Find<ListBox>(CollegamentoForm.Lista, "listBox1").Items.Cast<string>());
                Assert.Equal(4, CollegamentoForm.DSrec.Tables["rec"].Columns.Count);
                Assert.True(CollegamentoForm.Registra.timer1.Enabled);
            });
        }

        [Fact]
        public void Logerror_reports_to_the_service_without_a_box()
        {
            // The text holds &, # and +, which must all reach the service intact; logerror must
            // show no box.
            Ui.Run(() => Assert.Empty(Ui.Answer(() => CollegamentoForm.logerror("errore & #1 + 2"))));
            Assert.Contains("errore & #1 + 2", Ui.servizio.ricevuti);
        }

        [Fact]
        public void GetHtml_delivers_an_email_with_a_plus()
        {
            // A raw '+' in a query string reads back as a space, so the paid expiry only comes
            // back if the email is sent escaped.
            Ui.servizio.SegnaPagato("a+b@example.com", new DateTime(2030, 1, 2, 3, 4, 5));
            string result = "", err = "";
            Assert.True(CollegamentoForm.getHtml("a+b@example.com", ref result, ref err), err);
            Assert.StartsWith("2030-01-02 03:04:05;http://127.0.0.1:", result);
        }

        [Fact]
        public void Sendmail_refuses_an_empty_recipient()
        {
            string err = "";
            Assert.Throws<ArgumentException>(() => CollegamentoForm.Sendmail("s", "c", "", "a@example.com", ref err));
            Assert.Throws<ArgumentException>(() => CollegamentoForm.Sendmail("s", "c", null, "a@example.com", ref err));
        }

        [Fact]
        public void Expiry_arithmetic()
        {
            // 129600 seconds is one and a half days of 86400 seconds: the epoch plus one day and
            // twelve hours.
            Assert.Equal(129600, Program.DateTimeToUnixTimestamp(new DateTime(1970, 1, 2, 12, 0, 0)));
            double tempo = 0;
            string err = "";
            Assert.True(CollegamentoForm.calcolotemposcadenza(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"), ref tempo, ref err));
            // The range allows for the fractional seconds the "yyyy-MM-dd HH:mm:ss" format drops
            // and for the time between formatting and computing.
            Assert.InRange(tempo, 86390, 86400);
            // An unparseable text returns false and leaves a message in err.
            Assert.False(CollegamentoForm.calcolotemposcadenza("non è una data", ref tempo, ref err));
            Assert.NotEmpty(err);
        }
    }
}
