// Stand-in for the library's header bar of a view: a menu strip (File, View, Help), a tool bar with the data
// source / transfer / print / help / navigation buttons, and an identification strip. The view sets which buttons
// show, are enabled or checked, and listens to the clicks; tool-tip texts are kept as given.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl
    {
        private readonly MenuStrip menuStrip = new MenuStrip();
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly Panel identPanel = new Panel();
        private readonly ToolTip identToolTip = new ToolTip();
        private readonly ToolStripSeparator sepFirst = new ToolStripSeparator();
        private readonly ToolStripSeparator sepSecond = new ToolStripSeparator();
        private readonly ToolStripSeparator sep4 = new ToolStripSeparator();

        private readonly ToolStripButton btnNew = new ToolStripButton("New");
        private readonly ToolStripButton btnDevice = new ToolStripButton("Device");
        private readonly ToolStripButton btnDataBase = new ToolStripButton("DataBase");
        private readonly ToolStripButton btnLoadFromDatabase = new ToolStripButton("LoadFromDatabase");
        private readonly ToolStripButton btnSaveToDatabase = new ToolStripButton("SaveToDatabase");
        private readonly ToolStripButton btnFromDevice = new ToolStripButton("FromDevice");
        private readonly ToolStripButton btnToDevice = new ToolStripButton("ToDevice");
        private readonly ToolStripButton btnOptions = new ToolStripButton("Options");
        private readonly ToolStripButton btnObserve = new ToolStripButton("Observe");
        private readonly ToolStripButton btnDiagnosis = new ToolStripButton("Diagnosis");
        private readonly ToolStripButton btnTrend = new ToolStripButton("Trend");
        private readonly ToolStripButton btnSimulation = new ToolStripButton("Simulation");
        private readonly ToolStripButton btnCalibration = new ToolStripButton("Calibration");
        private readonly ToolStripButton btnAdjustSetValue = new ToolStripButton("AdjustSetValue");
        private readonly ToolStripButton btnDevReset = new ToolStripButton("DevReset");
        private readonly ToolStripButton btnPrint = new ToolStripButton("Print");
        private readonly ToolStripButton btnHelp = new ToolStripButton("Help");
        private readonly ToolStripButton btnHideNav = new ToolStripButton("HideNav");
        private readonly ToolStripButton btnHideIdent = new ToolStripButton("HideIdent");
        private readonly Label lblDesc = new Label();
        private readonly Label lblDescValue = new Label();
        private readonly Label lblDataSet = new Label();
        private readonly Label lblDevice = new Label();
        private readonly Label lblTag = new Label();
        private readonly Label lblTagValue = new Label();
        private readonly ToolStripMenuItem menuFile = new ToolStripMenuItem("File");
        private readonly ToolStripMenuItem miNew = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem miImpFile = new ToolStripMenuItem("ImpFile");
        private readonly ToolStripMenuItem miExpFile = new ToolStripMenuItem("ExpFile");
        private readonly ToolStripMenuItem miLoadFromDatabase = new ToolStripMenuItem("LoadFromDatabase");
        private readonly ToolStripMenuItem miSaveToDatabase = new ToolStripMenuItem("SaveToDatabase");
        private readonly ToolStripMenuItem miPrint = new ToolStripMenuItem("Print");
        private readonly ToolStripMenuItem miClose = new ToolStripMenuItem("Close");
        private readonly ToolStripMenuItem menuView = new ToolStripMenuItem("View");
        private readonly ToolStripMenuItem miToolBar = new ToolStripMenuItem("ToolBar");
        private readonly ToolStripMenuItem miIdentfication = new ToolStripMenuItem("Identfication");
        private readonly ToolStripMenuItem miNavigation = new ToolStripMenuItem("Navigation");
        private readonly ToolStripMenuItem miViewSetting = new ToolStripMenuItem("ViewSetting");
        private readonly ToolStripMenuItem miUs = new ToolStripMenuItem("Us");
        private readonly ToolStripMenuItem miUsDftStng = new ToolStripMenuItem("UsDftStng");
        private readonly ToolStripMenuItem miUsCrtnStngAll = new ToolStripMenuItem("UsCrtnStngAll");
        private readonly ToolStripMenuItem menuHelp = new ToolStripMenuItem("Help");
        private readonly ToolStripMenuItem miHelpDTM = new ToolStripMenuItem("HelpDTM");
        private readonly ToolStripMenuItem miAbout = new ToolStripMenuItem("About");

        public DTGHeaderBar()
        {
            menuFile.DropDownItems.AddRange(new ToolStripItem[] { miNew, miImpFile, miExpFile, miLoadFromDatabase, miSaveToDatabase, miPrint, miClose });
            menuView.DropDownItems.AddRange(new ToolStripItem[] { miToolBar, miIdentfication, miNavigation, miViewSetting, miUs, miUsDftStng, miUsCrtnStngAll });
            menuHelp.DropDownItems.AddRange(new ToolStripItem[] { miHelpDTM, miAbout });
            menuStrip.Items.AddRange(new ToolStripItem[] { menuFile, menuView, menuHelp });
            miToolBar.CheckOnClick = true;
            miToolBar.Checked = true;
            miIdentfication.CheckOnClick = true;
            miIdentfication.Checked = true;
            miNavigation.CheckOnClick = true;
            miNavigation.Checked = true;
            btnHideNav.CheckOnClick = true;
            btnHideIdent.CheckOnClick = true;
            toolStrip.Items.AddRange(new ToolStripItem[] { btnNew, btnDevice, btnDataBase, btnLoadFromDatabase, btnSaveToDatabase, sepFirst,
                btnFromDevice, btnToDevice, sepSecond, btnOptions, btnObserve, btnDiagnosis, btnTrend, btnSimulation, btnCalibration,
                btnAdjustSetValue, btnDevReset, sep4, btnPrint, btnHelp, btnHideNav, btnHideIdent });

            btnDataBase.Click += delegate(object s, EventArgs e) { Raise(DataBaseButtonClick, e); };
            btnDevice.Click += delegate(object s, EventArgs e) { Raise(DeviceButtonClick, e); };
            btnFromDevice.Click += delegate(object s, EventArgs e) { Raise(FromDeviceClick, e); };
            btnToDevice.Click += delegate(object s, EventArgs e) { Raise(ToDeviceButtonClick, e); };
            btnPrint.Click += delegate(object s, EventArgs e) { Raise(PrintButtonClick, e); };
            miPrint.Click += delegate(object s, EventArgs e) { Raise(PrintButtonClick, e); };
            btnHelp.Click += delegate(object s, EventArgs e) { Raise(HelpButtonClick, e); };
            btnHideNav.Click += delegate(object s, EventArgs e) { Raise(HideNavClick, e); };
            btnHideIdent.Click += delegate(object s, EventArgs e) { Raise(HideIdentificationClick, e); };

            lblTag.Text = "Tag:";
            lblDesc.Text = "Description:";
            lblDataSet.Text = "Data set:";
            lblDevice.Text = "Device:";
            int y = 4;
            foreach (Label l in new Label[] { lblTag, lblDesc, lblDataSet, lblDevice })
            {
                l.AutoSize = true;
                l.Location = new System.Drawing.Point(8, y);
                y += 16;
                identPanel.Controls.Add(l);
            }
            identPanel.Dock = DockStyle.Fill;
            toolStrip.Dock = DockStyle.Top;
            menuStrip.Dock = DockStyle.Top;
            Controls.Add(identPanel);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
        }

        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void Show(bool menu, bool tool, bool ident)
        {
            menuStrip.Visible = menu;
            toolStrip.Visible = tool;
            identPanel.Visible = ident;
        }

        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;
        public event EventHandler FromDeviceClick;
        public event EventHandler ToDeviceButtonClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;

        /// <summary>Menu bar and identification only (true), or everything (false).</summary>
        public bool ShowMenuAndIdent { set { Show(true, !value, true); } }
        /// <summary>Menu bar and tool bar only (true), or everything (false).</summary>
        public bool ShowMenuAndTool { set { Show(true, true, !value); } }
        /// <summary>Menu bar only (true), or everything (false).</summary>
        public bool ShowOnlyMenuBar { set { Show(true, !value, !value); } }
        /// <summary>Tool bar only (true), or everything (false).</summary>
        public bool ShowOnlyToolBar { set { Show(!value, true, !value); } }

        public MenuStrip HeaderBarMenuStrip { get { return menuStrip; } }
        public ToolStripButton HeaderBarToolStripHelpButton { get { return btnHelp; } }
        public ToolStripButton HeaderBarToolStripPrintButton { get { return btnPrint; } }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return sep4; } }

        public bool EnableEditMenus { set { menuFile.Enabled = value; } }
        public bool EnableSepratorFirst { set { sepFirst.Enabled = value; } }
        public bool EnableSepratorSecond { set { sepSecond.Enabled = value; } }
        public bool VisibleSepratorFirst { set { sepFirst.Visible = value; } }
        public bool VisibleSepratorSecond { set { sepSecond.Visible = value; } }

        public ToolStripMenuItem NewToolStripMenuItem { get { return miNew; } }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get { return miImpFile; } }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get { return miExpFile; } }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get { return miLoadFromDatabase; } }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get { return miSaveToDatabase; } }
        public ToolStripMenuItem PrintToolStripMenuItem { get { return miPrint; } }
        public ToolStripMenuItem CloseToolStripMenuItem { get { return miClose; } }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get { return miToolBar; } }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get { return miIdentfication; } }
        public ToolStripMenuItem NavigationToolStripMenuItem { get { return miNavigation; } }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get { return miViewSetting; } }
        public ToolStripMenuItem UsToolStripMenuItem { get { return miUs; } }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get { return miUsDftStng; } }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get { return miUsCrtnStngAll; } }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get { return miHelpDTM; } }
        public ToolStripMenuItem AboutToolStripMenuItem { get { return miAbout; } }

        public bool EnableButtonAdjustSetValue { get { return btnAdjustSetValue.Enabled; } set { btnAdjustSetValue.Enabled = value; } }
        public bool EnableButtonCalibration { get { return btnCalibration.Enabled; } set { btnCalibration.Enabled = value; } }
        public bool EnableButtonDataBase { get { return btnDataBase.Enabled; } set { btnDataBase.Enabled = value; } }
        public bool EnableButtonDevReset { get { return btnDevReset.Enabled; } set { btnDevReset.Enabled = value; } }
        public bool EnableButtonDevice { get { return btnDevice.Enabled; } set { btnDevice.Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return btnDiagnosis.Enabled; } set { btnDiagnosis.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return btnLoadFromDatabase.Enabled; } set { btnLoadFromDatabase.Enabled = value; } }
        public bool EnableButtonNew { get { return btnNew.Enabled; } set { btnNew.Enabled = value; } }
        public bool EnableButtonObserve { get { return btnObserve.Enabled; } set { btnObserve.Enabled = value; } }
        public bool EnableButtonOptions { get { return btnOptions.Enabled; } set { btnOptions.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return btnSaveToDatabase.Enabled; } set { btnSaveToDatabase.Enabled = value; } }
        public bool EnableButtonSimulation { get { return btnSimulation.Enabled; } set { btnSimulation.Enabled = value; } }
        public bool EnableButtonTrend { get { return btnTrend.Enabled; } set { btnTrend.Enabled = value; } }
        public bool EnableFromDeviceButton { get { return btnFromDevice.Enabled; } set { btnFromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { get { return btnToDevice.Enabled; } set { btnToDevice.Enabled = value; } }
        public bool EnableIdentificationButton { get { return btnHideIdent.Enabled; } set { btnHideIdent.Enabled = value; } }
        public bool EnableNavigationButton { get { return btnHideNav.Enabled; } set { btnHideNav.Enabled = value; } }
        public bool VisibleButtonAdjustSetValue { set { btnAdjustSetValue.Visible = value; } }
        public bool VisibleButtonCalibration { set { btnCalibration.Visible = value; } }
        public bool VisibleButtonDataBase { set { btnDataBase.Visible = value; } }
        public bool VisibleButtonDevReset { set { btnDevReset.Visible = value; } }
        public bool VisibleButtonDevice { set { btnDevice.Visible = value; } }
        public bool VisibleButtonDiagnosis { set { btnDiagnosis.Visible = value; } }
        public bool VisibleButtonFromDevice { set { btnFromDevice.Visible = value; } }
        public bool VisibleButtonLoadFromDatabase { set { btnLoadFromDatabase.Visible = value; } }
        public bool VisibleButtonNew { set { btnNew.Visible = value; } }
        public bool VisibleButtonObserve { set { btnObserve.Visible = value; } }
        public bool VisibleButtonOptions { set { btnOptions.Visible = value; } }
        public bool VisibleButtonSaveToDatabase { set { btnSaveToDatabase.Visible = value; } }
        public bool VisibleButtonSimulation { set { btnSimulation.Visible = value; } }
        public bool VisibleButtonToDevice { set { btnToDevice.Visible = value; } }
        public bool VisibleButtonTrend { set { btnTrend.Visible = value; } }
        public bool CheckDataBase { get { return btnDataBase.Checked; } set { btnDataBase.Checked = value; } }
        public bool CheckDevice { get { return btnDevice.Checked; } set { btnDevice.Checked = value; } }
        public bool CheckFromDevice { get { return btnFromDevice.Checked; } set { btnFromDevice.Checked = value; } }
        public bool CheckToDevice { get { return btnToDevice.Checked; } set { btnToDevice.Checked = value; } }
        public bool CheckIdentificationButton { get { return btnHideIdent.Checked; } set { btnHideIdent.Checked = value; } }
        public bool CheckNavigationButton { get { return btnHideNav.Checked; } set { btnHideNav.Checked = value; } }
        public string ToolTipFromDevice { set { btnFromDevice.ToolTipText = value; } }
        public string ToolTipHelpButton { set { btnHelp.ToolTipText = value; } }
        public string ToolTipHideIdentification { set { btnHideIdent.ToolTipText = value; } }
        public string ToolTipHideNavigation { set { btnHideNav.ToolTipText = value; } }
        public string ToolTipLoadFromDatabase { set { btnLoadFromDatabase.ToolTipText = value; } }
        public string ToolTipNew { set { btnNew.ToolTipText = value; } }
        public string ToolTipPrintButton { set { btnPrint.ToolTipText = value; } }
        public string ToolTipSaveToDatabase { set { btnSaveToDatabase.ToolTipText = value; } }
        public string ToolTipTextAdjustSetVal { set { btnAdjustSetValue.ToolTipText = value; } }
        public string ToolTipTextCalibration { set { btnCalibration.ToolTipText = value; } }
        public string ToolTipTextDataBase { set { btnDataBase.ToolTipText = value; } }
        public string ToolTipTextDevice { set { btnDevice.ToolTipText = value; } }
        public string ToolTipTextDeviceReset { set { btnDevReset.ToolTipText = value; } }
        public string ToolTipTextDiagnosis { set { btnDiagnosis.ToolTipText = value; } }
        public string ToolTipTextObserve { set { btnObserve.ToolTipText = value; } }
        public string ToolTipTextOptionButton { set { btnOptions.ToolTipText = value; } }
        public string ToolTipTextSimulation { set { btnSimulation.ToolTipText = value; } }
        public string ToolTipToDevice { set { btnToDevice.ToolTipText = value; } }
        public string ToolTipTextTrend { set { btnTrend.ToolTipText = value; } }
        public string ToolTipTextDesc { set { identToolTip.SetToolTip(lblDesc, value); } }
        public string ToolTipTextDescValue { set { identToolTip.SetToolTip(lblDescValue, value); } }
        public string ToolTipTextDeviceDataSet { set { identToolTip.SetToolTip(lblDataSet, value); } }
        public string ToolTipTextDeviceValue { set { identToolTip.SetToolTip(lblDevice, value); } }
        public string ToolTipTextTag { set { identToolTip.SetToolTip(lblTag, value); } }
        public string ToolTipTextTagValue { set { identToolTip.SetToolTip(lblTagValue, value); } }
    }
}
