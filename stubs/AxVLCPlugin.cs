// Stand-in for VLC's ActiveX player (AXVLC.AxVLCPlugin, the v1 control): ActiveX can't run under
// Mono, so this plain Control, compiled into the program, has only the members Lista calls and
// shows as text the target it plays.
using System.Drawing;
using System.Windows.Forms;

namespace AXVLC
{
    public class AxVLCPlugin : Label
    {
        private string target;

        public AxVLCPlugin()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public void addTarget(string uri, object options, VLCPlaylistMode mode, int position)
        {
            target = uri;
        }

        public void play()
        {
            Text = target;
        }

        public void stop()
        {
            Text = "";
        }
    }
}
