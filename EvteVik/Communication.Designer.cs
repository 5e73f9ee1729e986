namespace EvteVik
{
    partial class Communication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Communication));
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.toolTipExtras = new System.Windows.Forms.ToolTip(this.components);
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.grpCommunication = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblCmbUnit_BurstModeCmd = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLblCmbUnit_BurstModeStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLabelTextUnit_PollAdd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit_ResponsePreamble = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.grpCommunication.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(14, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "COMMUNICATION";
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = false;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 13;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 12;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = global::EvteVik.Properties.Resources.TreeView;
            this.radTreeView1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 504);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // grpCommunication
            // 
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit1);
            this.grpCommunication.Controls.Add(this.dtgLblCmbUnit_BurstModeCmd);
            this.grpCommunication.Controls.Add(this.dtgLblCmbUnit_BurstModeStatus);
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit_PollAdd);
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit_ResponsePreamble);
            this.grpCommunication.Location = new System.Drawing.Point(17, 9);
            this.grpCommunication.Margin = new System.Windows.Forms.Padding(0);
            this.grpCommunication.Name = "grpCommunication";
            this.grpCommunication.Size = new System.Drawing.Size(420, 142);
            this.grpCommunication.TabIndex = 11;
            this.grpCommunication.TabStop = false;
            this.grpCommunication.Text = "DTM_COMM";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 170;
            this.dtgLabelTextUnit1.LeftUnit = 296;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(5, 17);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "pollAddr";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.dtgLabelTextUnit1.SetPrecision = 0;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(297, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 8;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 120;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "TOOLTIP_PARA_POLL_ADD";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 140;
            this.dtgLabelTextUnit1.WidthUnit = 0;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLblCmbUnit_BurstModeCmd
            // 
            this.dtgLblCmbUnit_BurstModeCmd.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_BurstModeCmd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_BurstModeCmd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_BurstModeCmd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_BurstModeCmd.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_BurstModeCmd.CaptionLabel = "DTM_PARA_BURST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.CaptionUnit = null;
            this.dtgLblCmbUnit_BurstModeCmd.ComboWidth = 205;
            this.dtgLblCmbUnit_BurstModeCmd.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_BurstModeCmd.DataSource = null;
            this.dtgLblCmbUnit_BurstModeCmd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownHeight = 106;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownWidth = 127;
            this.dtgLblCmbUnit_BurstModeCmd.Editable = true;
            this.dtgLblCmbUnit_BurstModeCmd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_BurstModeCmd.FormatInfo = null;
            this.dtgLblCmbUnit_BurstModeCmd.FormattingEnabled = true;
            this.dtgLblCmbUnit_BurstModeCmd.IntegralHeight = true;
            this.dtgLblCmbUnit_BurstModeCmd.ItemHeight = 13;
            this.dtgLblCmbUnit_BurstModeCmd.LabelTextId = "DTM_PARA_BURST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.LeftCombo = 170;
            this.dtgLblCmbUnit_BurstModeCmd.LeftLabel = 0;
            this.dtgLblCmbUnit_BurstModeCmd.LeftUnit = 381;
            this.dtgLblCmbUnit_BurstModeCmd.Location = new System.Drawing.Point(5, 99);
            this.dtgLblCmbUnit_BurstModeCmd.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_BurstModeCmd.MaxLength = 0;
            this.dtgLblCmbUnit_BurstModeCmd.Name = "dtgLblCmbUnit_BurstModeCmd";
            this.dtgLblCmbUnit_BurstModeCmd.ObjectNameCombo = "burstCmdNumber";
            this.dtgLblCmbUnit_BurstModeCmd.ObjectNameUnit = "";
            this.dtgLblCmbUnit_BurstModeCmd.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_BurstModeCmd.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedIndex = -1;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedItem = null;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedValue = null;
            this.dtgLblCmbUnit_BurstModeCmd.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.dtgLblCmbUnit_BurstModeCmd.ShowIcon = true;
            this.dtgLblCmbUnit_BurstModeCmd.Size = new System.Drawing.Size(382, 21);
            this.dtgLblCmbUnit_BurstModeCmd.Sorted = false;
            this.dtgLblCmbUnit_BurstModeCmd.SuppressResize = true;
            this.dtgLblCmbUnit_BurstModeCmd.TabIndex = 6;
            this.dtgLblCmbUnit_BurstModeCmd.ToolTipIcon = null;
            this.dtgLblCmbUnit_BurstModeCmd.ToolTipText = "TOOLTIP_PARA_BUST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.UnitTextId = "";
            this.dtgLblCmbUnit_BurstModeCmd.VisibleLabel = true;
            this.dtgLblCmbUnit_BurstModeCmd.VisibleUnit = true;
            this.dtgLblCmbUnit_BurstModeCmd.WidthLabel = 140;
            this.dtgLblCmbUnit_BurstModeCmd.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_BurstModeStatus
            // 
            this.dtgLblCmbUnit_BurstModeStatus.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_BurstModeStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_BurstModeStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_BurstModeStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_BurstModeStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_BurstModeStatus.CaptionLabel = "DTM_PARA_BURST_MD_STATUS";
            this.dtgLblCmbUnit_BurstModeStatus.CaptionUnit = null;
            this.dtgLblCmbUnit_BurstModeStatus.ComboWidth = 205;
            this.dtgLblCmbUnit_BurstModeStatus.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_BurstModeStatus.DataSource = null;
            this.dtgLblCmbUnit_BurstModeStatus.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownHeight = 106;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownWidth = 127;
            this.dtgLblCmbUnit_BurstModeStatus.Editable = true;
            this.dtgLblCmbUnit_BurstModeStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_BurstModeStatus.FormatInfo = null;
            this.dtgLblCmbUnit_BurstModeStatus.FormattingEnabled = true;
            this.dtgLblCmbUnit_BurstModeStatus.IntegralHeight = true;
            this.dtgLblCmbUnit_BurstModeStatus.ItemHeight = 13;
            this.dtgLblCmbUnit_BurstModeStatus.LabelTextId = "DTM_PARA_BURST_MD_STATUS";
            this.dtgLblCmbUnit_BurstModeStatus.LeftCombo = 170;
            this.dtgLblCmbUnit_BurstModeStatus.LeftLabel = 0;
            this.dtgLblCmbUnit_BurstModeStatus.LeftUnit = 381;
            this.dtgLblCmbUnit_BurstModeStatus.Location = new System.Drawing.Point(5, 71);
            this.dtgLblCmbUnit_BurstModeStatus.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_BurstModeStatus.MaxLength = 0;
            this.dtgLblCmbUnit_BurstModeStatus.Name = "dtgLblCmbUnit_BurstModeStatus";
            this.dtgLblCmbUnit_BurstModeStatus.ObjectNameCombo = "burstModeSelectCode";
            this.dtgLblCmbUnit_BurstModeStatus.ObjectNameUnit = "";
            this.dtgLblCmbUnit_BurstModeStatus.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_BurstModeStatus.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedIndex = -1;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedItem = null;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedValue = null;
            this.dtgLblCmbUnit_BurstModeStatus.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.dtgLblCmbUnit_BurstModeStatus.ShowIcon = true;
            this.dtgLblCmbUnit_BurstModeStatus.Size = new System.Drawing.Size(382, 21);
            this.dtgLblCmbUnit_BurstModeStatus.Sorted = false;
            this.dtgLblCmbUnit_BurstModeStatus.SuppressResize = true;
            this.dtgLblCmbUnit_BurstModeStatus.TabIndex = 7;
            this.dtgLblCmbUnit_BurstModeStatus.ToolTipIcon = null;
            this.dtgLblCmbUnit_BurstModeStatus.ToolTipText = "";
            this.dtgLblCmbUnit_BurstModeStatus.UnitTextId = "";
            this.dtgLblCmbUnit_BurstModeStatus.VisibleLabel = true;
            this.dtgLblCmbUnit_BurstModeStatus.VisibleUnit = true;
            this.dtgLblCmbUnit_BurstModeStatus.WidthLabel = 140;
            this.dtgLblCmbUnit_BurstModeStatus.WidthUnit = 0;
            // 
            // dtgLabelTextUnit_PollAdd
            // 
            this.dtgLabelTextUnit_PollAdd.AcceptsReturn = false;
            this.dtgLabelTextUnit_PollAdd.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_PollAdd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_PollAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_PollAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_PollAdd.AutoSize = true;
            this.dtgLabelTextUnit_PollAdd.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_PollAdd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_PollAdd.CaptionLabel = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.CaptionUnit = "";
            this.dtgLabelTextUnit_PollAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_PollAdd.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_PollAdd.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_PollAdd.HideSelection = true;
            this.dtgLabelTextUnit_PollAdd.LabelTextId = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.LeftLabel = 0;
            this.dtgLabelTextUnit_PollAdd.LeftText = 170;
            this.dtgLabelTextUnit_PollAdd.LeftUnit = 296;
            this.dtgLabelTextUnit_PollAdd.Lines = new string[0];
            this.dtgLabelTextUnit_PollAdd.Location = new System.Drawing.Point(41, -23);
            this.dtgLabelTextUnit_PollAdd.MaxLength = 32767;
            this.dtgLabelTextUnit_PollAdd.MaxLimt = "";
            this.dtgLabelTextUnit_PollAdd.MinLimt = "";
            this.dtgLabelTextUnit_PollAdd.Multiline = false;
            this.dtgLabelTextUnit_PollAdd.Name = "dtgLabelTextUnit_PollAdd";
            this.dtgLabelTextUnit_PollAdd.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_PollAdd.ObjectNameText = "pollAddr";
            this.dtgLabelTextUnit_PollAdd.ObjectNameUnit = "";
            this.dtgLabelTextUnit_PollAdd.PasswordChar = '\0';
            this.dtgLabelTextUnit_PollAdd.ReadOnly = false;
            this.dtgLabelTextUnit_PollAdd.RegisterStatusText = false;
            this.dtgLabelTextUnit_PollAdd.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_PollAdd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_PollAdd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.dtgLabelTextUnit_PollAdd.SetPrecision = 0;
            this.dtgLabelTextUnit_PollAdd.ShowIcon = true;
            this.dtgLabelTextUnit_PollAdd.Size = new System.Drawing.Size(297, 20);
            this.dtgLabelTextUnit_PollAdd.SuppressResize = true;
            this.dtgLabelTextUnit_PollAdd.TabIndex = 5;
            this.dtgLabelTextUnit_PollAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_PollAdd.TextWidth = 120;
            this.dtgLabelTextUnit_PollAdd.ToolTipIcon = null;
            this.dtgLabelTextUnit_PollAdd.ToolTipText = "TOOLTIP_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.UnitTextId = "";
            this.dtgLabelTextUnit_PollAdd.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_PollAdd.VisibleLabel = true;
            this.dtgLabelTextUnit_PollAdd.VisibleUnit = true;
            this.dtgLabelTextUnit_PollAdd.WidthLabel = 140;
            this.dtgLabelTextUnit_PollAdd.WidthUnit = 0;
            this.dtgLabelTextUnit_PollAdd.WordWrap = true;
            // 
            // dtgLabelTextUnit_ResponsePreamble
            // 
            this.dtgLabelTextUnit_ResponsePreamble.AcceptsReturn = false;
            this.dtgLabelTextUnit_ResponsePreamble.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_ResponsePreamble.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_ResponsePreamble.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_ResponsePreamble.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_ResponsePreamble.AutoSize = true;
            this.dtgLabelTextUnit_ResponsePreamble.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_ResponsePreamble.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_ResponsePreamble.CaptionLabel = "DTM_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.CaptionUnit = "";
            this.dtgLabelTextUnit_ResponsePreamble.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_ResponsePreamble.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_ResponsePreamble.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_ResponsePreamble.HideSelection = true;
            this.dtgLabelTextUnit_ResponsePreamble.LabelTextId = "DTM_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.LeftLabel = 0;
            this.dtgLabelTextUnit_ResponsePreamble.LeftText = 170;
            this.dtgLabelTextUnit_ResponsePreamble.LeftUnit = 296;
            this.dtgLabelTextUnit_ResponsePreamble.Lines = new string[0];
            this.dtgLabelTextUnit_ResponsePreamble.Location = new System.Drawing.Point(5, 43);
            this.dtgLabelTextUnit_ResponsePreamble.MaxLength = 32767;
            this.dtgLabelTextUnit_ResponsePreamble.MaxLimt = "";
            this.dtgLabelTextUnit_ResponsePreamble.MinLimt = "";
            this.dtgLabelTextUnit_ResponsePreamble.Multiline = false;
            this.dtgLabelTextUnit_ResponsePreamble.Name = "dtgLabelTextUnit_ResponsePreamble";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameText = "numberRespPream";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameUnit = "";
            this.dtgLabelTextUnit_ResponsePreamble.PasswordChar = '\0';
            this.dtgLabelTextUnit_ResponsePreamble.ReadOnly = false;
            this.dtgLabelTextUnit_ResponsePreamble.RegisterStatusText = false;
            this.dtgLabelTextUnit_ResponsePreamble.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_ResponsePreamble.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_ResponsePreamble.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.dtgLabelTextUnit_ResponsePreamble.SetPrecision = 0;
            this.dtgLabelTextUnit_ResponsePreamble.ShowIcon = true;
            this.dtgLabelTextUnit_ResponsePreamble.Size = new System.Drawing.Size(297, 20);
            this.dtgLabelTextUnit_ResponsePreamble.SuppressResize = true;
            this.dtgLabelTextUnit_ResponsePreamble.TabIndex = 4;
            this.dtgLabelTextUnit_ResponsePreamble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_ResponsePreamble.TextWidth = 120;
            this.dtgLabelTextUnit_ResponsePreamble.ToolTipIcon = null;
            this.dtgLabelTextUnit_ResponsePreamble.ToolTipText = "TOOLTIP_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.UnitTextId = "";
            this.dtgLabelTextUnit_ResponsePreamble.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_ResponsePreamble.VisibleLabel = true;
            this.dtgLabelTextUnit_ResponsePreamble.VisibleUnit = true;
            this.dtgLabelTextUnit_ResponsePreamble.WidthLabel = 140;
            this.dtgLabelTextUnit_ResponsePreamble.WidthUnit = 0;
            this.dtgLabelTextUnit_ResponsePreamble.WordWrap = true;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_Button1Click);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_Button2Click);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_Button3Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.grpCommunication);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 434);
            this.panel3.TabIndex = 2;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.NotConnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 14;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Name = "Communication";
            this.Size = new System.Drawing.Size(758, 644);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.grpCommunication.ResumeLayout(false);
            this.grpCommunication.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.ToolTip toolTipExtras;
        internal DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpCommunication;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_BurstModeCmd;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_BurstModeStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit_PollAdd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit_ResponsePreamble;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
    }
}
