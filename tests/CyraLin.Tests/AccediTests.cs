using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyraLin.Tests
{
    public class AccediTests
    {
        [Fact]
        public void Main_without_secure_returns_at_once()
        {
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
        public void Unpaid_email_opens_renewal()
        {
            Ui.Run(() =>
            {
                Accedi accedi = new Accedi();
                accedi.Show();
                Ui.Find<TextBox>(accedi, "txt_email").Text = "nessuno@example.com";
                Assert.Equal(new[] { "Rinnovo" }, Ui.Answer(Ui.Find<Button>(accedi, "bt_accedi").PerformClick));
                accedi.Close();
            });
        }
    }
}
