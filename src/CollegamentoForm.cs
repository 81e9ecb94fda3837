/*
 * Shared static state and helpers for the forms: the form instances, the recording DataSet and the
 * channel table dt_listaload. CallLinks fills dt_listaload from a downloaded M3U playlist and
 * feeds "id)NAME" entries to the Lista and Registra combos; getLink and filterbysearch later read
 * that table, so CallLinks must run first. Errors are either returned through ref strings or
 * reported by logerror, which posts the text to the server via getHtml and shows a message box
 * when the reply is not "1". tablecheck and columncheck must be called in that order to build the
 * "rec" table in DSrec.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CyraLin
{
    class CollegamentoForm
    {
        public static bool timer5start = false;
        public static bool refreshdgrec = false;
        /// <summary>
        /// Empty until assigned; logerror passes it to getHtml as the client address.
        /// </summary>
        public static string email = "";
        public static Accedi Accedi = new Accedi();
        public static Lista Lista = new Lista();
        public static Registra Registra = new Registra();
        public static GuidaTV GuidaTV = new GuidaTV();
        public static Tutorialrec Tutorialrec = new Tutorialrec();
        public static Tutorialstart Tutorialstart = new Tutorialstart();
        public static DataSet DSrec = new DataSet();
        public static DataTable dt_listaload = new DataTable();
        /// <summary>
        /// Sends an HTML message over SMTP on port 587 with SSL and returns false after logging a
        /// send failure, while a null or empty recipient throws before the try, so that case
        /// reaches the caller.
        /// </summary>
        public static bool Sendmail(string subject, string content, string to, string from, ref string err)
        {
            if (to == null || to.Length == 0)
                throw new ArgumentException("recipients");

            var smtp = new SmtpClient
            {
                Host = "smtp.gmail.com",
                Port = 587,
                EnableSsl = true,
                UseDefaultCredentials = false,
                Credentials = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD")
            };
            using (var message = new MailMessage(from, to, subject, content))
            {
                try
                {
                    message.IsBodyHtml = true;
                    smtp.Send(message);
                    return true;
                }
                catch (Exception e)
                {
                    CollegamentoForm.logerror(e.Message.ToString());
                    return false;
                }
            }
        }
        /// <summary>
        /// Sets tempomancante to the deadline's timestamp minus the current one, both from
        /// Program.DateTimeToUnixTimestamp: with 1000 and 400 it is 600, and a past deadline gives
        /// a negative value. If the string doesn't parse, errmsg is set, false is returned and
        /// tempomancante is left unchanged.
        /// </summary>
        public static bool calcolotemposcadenza(string resultscadenza, ref double tempomancante, ref string errmsg)
        {
            try
            {
                int dataprogetto = Program.DateTimeToUnixTimestamp(DateTime.Parse(resultscadenza));
                int datapcutc = Program.DateTimeToUnixTimestamp(DateTime.Now);

                tempomancante = (dataprogetto - datapcutc);

                return true;
            }
            catch (Exception e)
            {
                errmsg = e.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// Adds an empty table named "rec" to DSrec when DS has no tables, leaving existing tables
        /// as they are; it returns false only if the add throws, for example when DSrec already
        /// holds a "rec" table.
        /// </summary>
        public static bool tablecheck(DataSet DS, ref string err)
        {
            try
            {
                if (DS.Tables.Count > 0)
                { }
                else
                {
                    DataTable dt = new DataTable();
                    dt.TableName = "rec";
                    CollegamentoForm.DSrec.Tables.Add(dt);
                }

                return true;
            }
            catch (Exception exc)
            {
                err = exc.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// Adds four string columns to DSrec's "rec" table when DT has no columns. It needs
        /// tablecheck to have created "rec" first; otherwise the lookup yields null, the add throws
        /// and false is returned with the message.
        /// </summary>
        public static bool columncheck(DataTable DT, ref string err)
        {
            try
            {
                if (DT.Columns.Count > 0)
                { }
                else
                {
                    CollegamentoForm.DSrec.Tables["rec"].Columns.Add("namechannel");
                    CollegamentoForm.DSrec.Tables["rec"].Columns.Add("date_start");
                    CollegamentoForm.DSrec.Tables["rec"].Columns.Add("date_end");
                    CollegamentoForm.DSrec.Tables["rec"].Columns.Add("pathlinkchannel");
                }
                return true;
            }
            catch (Exception exc)
            {
                err = exc.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Colors only the first occurrence of each listed word green; later repeats keep their
        /// color, and the last match found stays selected.
        /// </summary>
        public static void changecolor(RichTextBox richtxt, string[] arrayword)
        {
            foreach (string nameword in arrayword)
            {
                if (richtxt.Text.Contains(nameword))
                {
                    int startindex = richtxt.Text.IndexOf(nameword);
                    int wordlength = nameword.Length;
                    richtxt.Select(startindex, wordlength);
                    richtxt.SelectionColor = Color.Green;

                }
            }
        }
        /// <summary>
        /// Reports txtlog to the server under the stored email. Any reply other than "1", including
        /// the empty result left when the request fails, shows a stop message box with the support
        /// contact.
        /// </summary>
        public static void logerror(string txtlog)
        {
            string result = "";
            string err = "";
            getHtml(email, ref result, ref err, txtlog);
            if (!result.Equals("1"))
            { 
            MessageBox.Show(
                 "Contatta il nostro servizio clienti all'email: admin@service.example",
                 "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Without textlog the URL only checks the email; with it, rinnovo picks whether the text
        /// goes out as rinnovo or logappwin. The values are escaped for the URL; the address is
        /// the urlinit setting unless the caller names one.
        /// </summary>
        public static bool getHtml(string email, ref string result, ref string err, string textlog = null , bool rinnovo = false, string urlinit = null)
        {
            try
            {
               string url = "";
               // A null urlinit falls back to the setting; one passed by the caller is used as
               // given.
               urlinit = urlinit ?? Properties.Settings.Default.urlinit;
               // Uri.EscapeDataString throws on null, so a null email ends in the catch and
               // returns false.
               email = Uri.EscapeDataString(email);
               textlog = textlog == null ? null : Uri.EscapeDataString(textlog);
               // An empty textlog counts like none and sends only the email check.
               if (String.IsNullOrEmpty(textlog))
               { url = urlinit + "/checkclientexist.php?email=" + email; }
               else
               {
               if (rinnovo) { url = urlinit + "/checkclientexist.php?email=" + email + "&rinnovo=" + textlog; }
               else { url = urlinit + "/checkclientexist.php?email=" + email + "&logappwin=" + textlog; }

               }
               

               HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
               req.Method = "GET";
               WebResponse resp = req.GetResponse();
               StreamReader sr = new StreamReader(resp.GetResponseStream(), System.Text.Encoding.UTF8);
               result = sr.ReadToEnd();
               // Line breaks are stripped so callers such as logerror can compare the reply with
               // "1" exactly.
               result = result.Replace("\n", "");
               result = result.Replace("\r", "");
               sr.Close();
               resp.Close();

               return true;
            } 
            catch (Exception ex)
            {
                // On failure result keeps whatever the caller passed in, and err holds the whole
                // exception text, not only its message.
                err = "Errore in fase di gethtml: " + ex;
                return false;
            }
        }

    }
    class Function
    {
        /// <summary>
        /// Turns a combo entry like "12)NAME" back into its link: the text before the first ')'
        /// becomes the filter "id = 12". The Link is returned only when exactly one row matches,
        /// otherwise null; a prefix that isn't a number can make Select throw, and nothing here
        /// catches it.
        /// </summary>
        public static string getLink(string Name)
        {
            Name = Name.ToLower();
            string[] Splitname = Name.Split(')');
            string idchannels = Splitname[0];

           string expression;
           expression = "id = " + idchannels;

           DataRow[] foundRows;

            foundRows = CollegamentoForm.dt_listaload.Select(expression);

           if (foundRows.Count() == 1)
           {
               return foundRows[0]["Link"].ToString();
           }

            return null; // Dovra restituire null o "" in caso non ce un risultato
        }
        public static void filterbysearch(string textfilter)
        {
            // Rebuilds the Lista combo from scratch with the rows whose Name contains the search
            // text, in the same upper-case "Id)NAME" form CallLinks produces, so getLink can still
            // parse the choice.
            CollegamentoForm.Lista.ClearItems();
            string expression;
            // Single quotes are doubled so that the search text cannot break the RowFilter string
            // literal, and the LIKE pattern's own characters * % [ ] are bracketed to match as text.
            expression = "Name like '%" + Regex.Replace(textfilter ?? "", @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
            DataRow[] foundRows;
            foundRows = CollegamentoForm.dt_listaload.Select(expression);
            foreach (DataRow row in foundRows)
            {
                CollegamentoForm.Lista.AddNamesCombo(row["Id"] + ")" + row["Name"].ToString().ToUpper());
            }
        }
        /// <summary>
        /// Builds dt_listaload from the playlist at link, saved locally as mylist.m3u. The columns
        /// are added on every call, so a second call on the same table throws on the duplicate
        /// names and returns false with the message.
        /// </summary>
        public static bool CallLinks(string link, ref string errormsg)
        {
            try
            {
                string line = string.Empty;
                CollegamentoForm.dt_listaload.Columns.Add("Id", typeof(Int32));
                CollegamentoForm.dt_listaload.Columns.Add("Name");
                CollegamentoForm.dt_listaload.Columns.Add("Link");

               // Sets TLS 1.2 for the whole process before any download.
               ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // With a local copy the user chooses whether to download again; answering no
                // reuses the old file.
                if (File.Exists("mylist.m3u"))
                {
                   DialogResult dialogResult = MessageBox.Show("Aggiornare l'elenco della lista?", "Aggiornamento lista", MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);
                   if (dialogResult == DialogResult.Yes)
                   {
                     WebClient webClient = new WebClient();
                     webClient.DownloadFile(link, "mylist.m3u");
                   }    
                }
                else
                {
                    WebClient webClient = new WebClient();
                    webClient.DownloadFile(link, "mylist.m3u");
                }
                System.IO.StreamReader myFile = new System.IO.StreamReader("mylist.m3u"); //mylist.m3u
                string name = string.Empty;
                string link2 = string.Empty;
                // Counts link lines; each link row takes the current value as its Id, starting at
                // 0.
                int idint = 0;

                while ((line = myFile.ReadLine()) != null)
                {

                    if (line == "#EXTM3U")
                    {
                    }
                    else
                    {

                        // "#EXTINF:" lines supply names, the text after the first comma outside the
                        // quoted attributes; other lines that are neither blank nor "#" directives
                        // are links.
                        if (line.StartsWith("#EXTINF:"))
                        {
                            // For #EXTINF:-1 tvg-name="A,B",Rai 1 the match ends at the comma
                            // after the quoted attribute, so name is "Rai 1"; with no such comma
                            // the match is empty and the whole line becomes the name.
                            name = line.Substring(Regex.Match(line, "^(?:[^\",]|\"[^\"]*\")*,").Length);
                            string displayname = "";
                            // The name is shown with the id the next link line will get, e.g.
                            // "0)RAI 1" for the first entry, which is the prefix getLink splits
                            // on.
                            displayname = idint + ")" + name;
                            CollegamentoForm.Lista.AddNamesCombo(displayname.ToUpper());
                            CollegamentoForm.Registra.AddNamesCombo(displayname.ToUpper());
                        }
                        else if (line.Trim().Length > 0 && !line.StartsWith("#"))
                        {
                            // A link with no #EXTINF before it takes the last name seen, or an
                            // empty one at the start of the file.
                            link2 = line;
                            CollegamentoForm.dt_listaload.Rows.Add(new object[] { idint, name, link2 });
                            idint = idint + 1;
                        }

                    }
                }
                myFile.Close();
                // The key is set after loading; ids never repeat because idint only increases.
                CollegamentoForm.dt_listaload.PrimaryKey = new DataColumn[] { CollegamentoForm.dt_listaload.Columns["Id"] };
                return true;
            }
            catch (Exception ex)
            {
                errormsg = "Errore nello scaricare la lista: "+ex.Message;
                return false;
            }
        }
    }
}
