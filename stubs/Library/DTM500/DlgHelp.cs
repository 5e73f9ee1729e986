// Stand-in for the host's help viewer: records which help topic (the context help id of the view asking) was asked
// for, and shows it with the help file and language in a plain window.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DlgHelp : IDlgHelp
    {
        /// <summary>Context help id of the last request (0 when the asking view gives none).</summary>
        public static int LastTopic { get; set; }

        public void ShowHelp(object owner, int countryCode, string helpFile)
        {
            IContextHelp context = owner as IContextHelp;
            LastTopic = context != null ? context.ContextHelpID : 0;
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
