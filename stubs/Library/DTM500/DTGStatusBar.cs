// Stand-in for the library's status bar at the foot of a view: shows the connection state, the data set
// source, the user role and a progress bar, as the view sets them.
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// AllowDefaultContextMenu and ThemeName are only stored in this stub; in Telerik the first
    /// governs the built-in node context menu and the second applies a theme.
    /// </summary>
    public class DTGStatusBar : UserControl
    {
        private readonly Label lblState = new Label();
        private readonly ProgressBar progress = new ProgressBar();
        private ConnectionState connectionState;
        private DataSource dataSetSource;
        private string userRole = string.Empty;

        public DTGStatusBar()
        {
            lblState.Dock = DockStyle.Fill;
            lblState.TextAlign = ContentAlignment.MiddleLeft;
            progress.Dock = DockStyle.Right;
            progress.Width = 120;
            Controls.Add(lblState);
            Controls.Add(progress);
            SequenceObjects = new string[0];
            ShowState();
        }

        private void ShowState()
        {
            lblState.Text = connectionState + " | " + dataSetSource + (string.IsNullOrEmpty(userRole) ? string.Empty : " | " + userRole);
        }

        public ConnectionState ConnectionState { get { return connectionState; } set { connectionState = value; ShowState(); } }
        public DataSource DataSetSource { get { return dataSetSource; } set { dataSetSource = value; ShowState(); } }
        public string UserRole { get { return userRole; } set { userRole = value ?? string.Empty; ShowState(); } }
        public int ProgressBarMaximum { get { return progress.Maximum; } set { progress.Maximum = value; } }
        public int ProgressBarMinimum { get { return progress.Minimum; } set { progress.Minimum = value; } }
        public int ProgressBarValue { get { return progress.Value; } set { progress.Value = value; } }
        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
        public bool DirectMode { get; set; }
        public InstanceDataSet InstanceDataSet { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; }
    }
}
