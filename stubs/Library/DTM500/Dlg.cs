// Stand-in for the library's dialog service: message boxes, error messages and the installation root.
// Tests set Answer to answer message boxes without showing them; Messages records every text shown or answered.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class Dlg : IDlg
    {
        private static IDlg instance;

        /// <summary>When set, DTGMessageBox returns Answer(text, buttons) without showing a window.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Answer;

        /// <summary>Every message text shown or answered.</summary>
        public static List<string> Messages = new List<string>();

        public Dlg()
        {
        }

        public static IDlg GetInstance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Dlg();
                }
                return instance;
            }
        }

        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>Folder of the installed DTM: the program's folder, where its data files are.</summary>
        public string GetInstallationRoot
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public void CleanUp()
        {
            AppletItemMngRef = null;
        }

        public void DTGErrorMsg(string component, SeverityLevel level, string message)
        {
            DebugTrace.LogError(component, level + ": " + message);
            DTGMessageBox(message, MessageBoxButtons.OK, level >= SeverityLevel.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, 0, component, string.Empty, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            int helpId, string caption, string helpFile, int options)
        {
            lock (Messages)
            {
                Messages.Add(text);
            }
            Func<string, MessageBoxButtons, DialogResult> answer = Answer;
            if (answer != null)
            {
                return answer(text, buttons);
            }
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
