// Stand-in for the host's help viewer: records which help topic (the context help id of the view asking) and
// which help file were asked for, in which language, and shows them in a plain window.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DlgHelp : IDlgHelp
    {
        /// <summary>Context help id of the last request (0 when the asking view gives none).</summary>
        public static int LastTopic { get; set; }

        /// <summary>Help file of the last request.</summary>
        public static string LastHelpFile { get; set; }

        /// <summary>Country code (language) of the last request.</summary>
        public static int LastCountryCode { get; set; }

        public void ShowHelp(object owner, int countryCode, string helpFile)
        {
            IContextHelp context = owner as IContextHelp;
            LastTopic = context != null ? context.ContextHelpID : 0;
            LastHelpFile = helpFile;
            LastCountryCode = countryCode;
            ShowWindow.Show("Help", "Help file: " + helpFile + "\r\nTopic: " + LastTopic + "\r\nLanguage: " + countryCode);
        }
    }

    /// <summary>The plain, non-modal window the help and print stand-ins show.</summary>
    internal static class ShowWindow
    {
        internal static void Show(string title, string text)
        {
            Form form = new Form();
            form.Text = title;
            form.Width = 420;
            form.Height = 200;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.Dock = DockStyle.Fill;
            box.Text = text;
            form.Controls.Add(box);
            form.Show();
        }
    }
}
