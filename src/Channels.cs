/*
 * Holds one channel entry's id, link, name, file flag and path as public fields set by the
 * constructor; any exception raised there is sent to the error log through
 * CollegamentoForm.logerror.
 */
using System;

namespace CyraLin
{
    class Channels
    {
        public int ID;
        public string Link;
        public string Name;
        public bool File;
        public string Path;
        public Channels(int ID, string Link, string Name, bool File, string Path)
        {
            try
            {
                this.ID = ID;
                this.Link = Link;
                this.Name = Name;
                this.File = File;
                this.Path = Path;
            }
            catch(Exception e)
            {
                CollegamentoForm.logerror(e.Message.ToString());
            }
        }
    }
}
