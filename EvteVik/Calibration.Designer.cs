namespace EvteVik
{
    partial class Calibration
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.sC_UnstableInput1 = new EvteVik.SC_UnstableInput();
            this.sC_Success1 = new EvteVik.SC_Success();
            this.sC_Error1 = new EvteVik.SC_Error();
            this.calWarning1 = new EvteVik.CalWarning();
            this.autoBuffCal_RAC1 = new EvteVik.AutoBuffCalRelOpCurr();
            this.autoBuffCal_HAC1 = new EvteVik.AutotBuffCalHoldOpCurrent();
            this.autoBuffCal_NoSecSeq1 = new EvteVik.AutoBuffCalNoSecSeq();
            this.tempCal_Seq_NoSecSeq1 = new EvteVik.TempCalSeqNoSecSeq();
            this.auto_buffer_setup1 = new EvteVik.AutoBufferSetup();
            this.reset_PV_Temp_cal1 = new EvteVik.ResetPrimValTempCal();
            this.onePtManualCal_Seq51 = new EvteVik.OnePtManCalSeq5();
            this.onePtManualCal_Seq41 = new EvteVik.OnePtManCalSeq4();
            this.onePtManualCal_Seq31 = new EvteVik.OnePtManCalSeq3();
            this.onePtManualCal_Seq21 = new EvteVik.OnePtManCalSeq2();
            this.onePtManualCal_Seq11 = new EvteVik.OnePtManCalSeq1();
            this.startTempCal1 = new EvteVik.StartTempCal();
            this.tempCal_Seq41 = new EvteVik.TempCalSeq4();
            this.tempCal_Seq32 = new EvteVik.TempCalSeq3();
            this.tempCal_Seq31 = new EvteVik.TempCalSeq3();
            this.tempCal_Seq21 = new EvteVik.TempCalSeq2();
            this.tempCal_Seq11 = new EvteVik.TempCalSeq1();
            this.startPVCal1 = new EvteVik.StartPrimValCal();
            this.startPVSpanCal1 = new EvteVik.StartPVSpanCal();
            this.edit_PV_Temp_cal1 = new EvteVik.EditPVTempCal();
            this.currentOutput1 = new EvteVik.CurrentOutput();
            this.autoBuffCal_Seq71 = new EvteVik.AutoBuffCalSeq7();
            this.autoBuffCal_Seq62 = new EvteVik.AutoBuffCalSeq6();
            this.autoBuffCal_Seq61 = new EvteVik.AutoBuffCalSeq6();
            this.autoBuffCal_Seq51 = new EvteVik.AutoBuffCalSeq5();
            this.autoBuffCal_Seq31 = new EvteVik.AutoBuffCalSeq3();
            this.autoBuffCal_Seq21 = new EvteVik.AutoBuffCalSeq2();
            this.autoBuffCal_Seq11 = new EvteVik.AutoBuffCalSeq1();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtglblWindowName = new System.Windows.Forms.Label();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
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
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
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
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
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
            this.dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.dtgHeaderBar1_ToDeviceButtonClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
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
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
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
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 499);
            this.radTreeView1.TabIndex = 9;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = false;
            this.dtgButtonControl1.Button2Text = "Apply";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.sC_UnstableInput1);
            this.pnlMain.Controls.Add(this.sC_Success1);
            this.pnlMain.Controls.Add(this.sC_Error1);
            this.pnlMain.Controls.Add(this.calWarning1);
            this.pnlMain.Controls.Add(this.autoBuffCal_RAC1);
            this.pnlMain.Controls.Add(this.autoBuffCal_HAC1);
            this.pnlMain.Controls.Add(this.autoBuffCal_NoSecSeq1);
            this.pnlMain.Controls.Add(this.tempCal_Seq_NoSecSeq1);
            this.pnlMain.Controls.Add(this.auto_buffer_setup1);
            this.pnlMain.Controls.Add(this.reset_PV_Temp_cal1);
            this.pnlMain.Controls.Add(this.onePtManualCal_Seq51);
            this.pnlMain.Controls.Add(this.onePtManualCal_Seq41);
            this.pnlMain.Controls.Add(this.onePtManualCal_Seq31);
            this.pnlMain.Controls.Add(this.onePtManualCal_Seq21);
            this.pnlMain.Controls.Add(this.onePtManualCal_Seq11);
            this.pnlMain.Controls.Add(this.startTempCal1);
            this.pnlMain.Controls.Add(this.tempCal_Seq41);
            this.pnlMain.Controls.Add(this.tempCal_Seq32);
            this.pnlMain.Controls.Add(this.tempCal_Seq31);
            this.pnlMain.Controls.Add(this.tempCal_Seq21);
            this.pnlMain.Controls.Add(this.tempCal_Seq11);
            this.pnlMain.Controls.Add(this.startPVCal1);
            this.pnlMain.Controls.Add(this.startPVSpanCal1);
            this.pnlMain.Controls.Add(this.edit_PV_Temp_cal1);
            this.pnlMain.Controls.Add(this.currentOutput1);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq71);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq62);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq61);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq51);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq31);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq21);
            this.pnlMain.Controls.Add(this.autoBuffCal_Seq11);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 434);
            this.pnlMain.TabIndex = 2;
            // 
            // sC_UnstableInput1
            // 
            this.sC_UnstableInput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_UnstableInput1.Location = new System.Drawing.Point(0, 0);
            this.sC_UnstableInput1.Name = "sC_UnstableInput1";
            this.sC_UnstableInput1.Size = new System.Drawing.Size(402, 242);
            this.sC_UnstableInput1.TabIndex = 58;
            // 
            // sC_Success1
            // 
            this.sC_Success1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_Success1.Location = new System.Drawing.Point(0, 0);
            this.sC_Success1.Name = "sC_Success1";
            this.sC_Success1.Size = new System.Drawing.Size(285, 180);
            this.sC_Success1.TabIndex = 57;
            // 
            // sC_Error1
            // 
            this.sC_Error1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_Error1.Location = new System.Drawing.Point(0, 0);
            this.sC_Error1.Name = "sC_Error1";
            this.sC_Error1.Size = new System.Drawing.Size(255, 143);
            this.sC_Error1.TabIndex = 56;
            // 
            // calWarning1
            // 
            this.calWarning1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.calWarning1.Location = new System.Drawing.Point(0, 0);
            this.calWarning1.Name = "calWarning1";
            this.calWarning1.Size = new System.Drawing.Size(574, 89);
            this.calWarning1.TabIndex = 55;
            // 
            // autoBuffCal_RAC1
            // 
            this.autoBuffCal_RAC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_RAC1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_RAC1.Name = "autoBuffCal_RAC1";
            this.autoBuffCal_RAC1.Size = new System.Drawing.Size(538, 259);
            this.autoBuffCal_RAC1.TabIndex = 52;
            // 
            // autoBuffCal_HAC1
            // 
            this.autoBuffCal_HAC1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_HAC1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_HAC1.Name = "autoBuffCal_HAC1";
            this.autoBuffCal_HAC1.Size = new System.Drawing.Size(559, 217);
            this.autoBuffCal_HAC1.TabIndex = 51;
            // 
            // autoBuffCal_NoSecSeq1
            // 
            this.autoBuffCal_NoSecSeq1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_NoSecSeq1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_NoSecSeq1.Name = "autoBuffCal_NoSecSeq1";
            this.autoBuffCal_NoSecSeq1.Size = new System.Drawing.Size(422, 146);
            this.autoBuffCal_NoSecSeq1.TabIndex = 50;
            // 
            // tempCal_Seq_NoSecSeq1
            // 
            this.tempCal_Seq_NoSecSeq1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq_NoSecSeq1.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq_NoSecSeq1.Name = "tempCal_Seq_NoSecSeq1";
            this.tempCal_Seq_NoSecSeq1.Size = new System.Drawing.Size(264, 146);
            this.tempCal_Seq_NoSecSeq1.TabIndex = 49;
            // 
            // auto_buffer_setup1
            // 
            this.auto_buffer_setup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.auto_buffer_setup1.Location = new System.Drawing.Point(0, 77);
            this.auto_buffer_setup1.Name = "auto_buffer_setup1";
            this.auto_buffer_setup1.Size = new System.Drawing.Size(553, 301);
            this.auto_buffer_setup1.TabIndex = 47;
            // 
            // reset_PV_Temp_cal1
            // 
            this.reset_PV_Temp_cal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.reset_PV_Temp_cal1.Location = new System.Drawing.Point(0, 77);
            this.reset_PV_Temp_cal1.Name = "reset_PV_Temp_cal1";
            this.reset_PV_Temp_cal1.Size = new System.Drawing.Size(574, 182);
            this.reset_PV_Temp_cal1.TabIndex = 46;
            // 
            // onePtManualCal_Seq51
            // 
            this.onePtManualCal_Seq51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManualCal_Seq51.Location = new System.Drawing.Point(0, 0);
            this.onePtManualCal_Seq51.Name = "onePtManualCal_Seq51";
            this.onePtManualCal_Seq51.Size = new System.Drawing.Size(502, 198);
            this.onePtManualCal_Seq51.TabIndex = 45;
            // 
            // onePtManualCal_Seq41
            // 
            this.onePtManualCal_Seq41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManualCal_Seq41.Location = new System.Drawing.Point(0, 0);
            this.onePtManualCal_Seq41.Name = "onePtManualCal_Seq41";
            this.onePtManualCal_Seq41.Size = new System.Drawing.Size(402, 174);
            this.onePtManualCal_Seq41.TabIndex = 44;
            // 
            // onePtManualCal_Seq31
            // 
            this.onePtManualCal_Seq31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManualCal_Seq31.Location = new System.Drawing.Point(0, 0);
            this.onePtManualCal_Seq31.Name = "onePtManualCal_Seq31";
            this.onePtManualCal_Seq31.Size = new System.Drawing.Size(376, 193);
            this.onePtManualCal_Seq31.TabIndex = 43;
            // 
            // onePtManualCal_Seq21
            // 
            this.onePtManualCal_Seq21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManualCal_Seq21.Location = new System.Drawing.Point(0, 0);
            this.onePtManualCal_Seq21.Name = "onePtManualCal_Seq21";
            this.onePtManualCal_Seq21.Size = new System.Drawing.Size(402, 190);
            this.onePtManualCal_Seq21.TabIndex = 42;
            // 
            // onePtManualCal_Seq11
            // 
            this.onePtManualCal_Seq11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManualCal_Seq11.Location = new System.Drawing.Point(0, 0);
            this.onePtManualCal_Seq11.Name = "onePtManualCal_Seq11";
            this.onePtManualCal_Seq11.Size = new System.Drawing.Size(459, 190);
            this.onePtManualCal_Seq11.TabIndex = 41;
            // 
            // startTempCal1
            // 
            this.startTempCal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.startTempCal1.Location = new System.Drawing.Point(0, 77);
            this.startTempCal1.Name = "startTempCal1";
            this.startTempCal1.Size = new System.Drawing.Size(574, 79);
            this.startTempCal1.TabIndex = 38;
            // 
            // tempCal_Seq41
            // 
            this.tempCal_Seq41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq41.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq41.Name = "tempCal_Seq41";
            this.tempCal_Seq41.Size = new System.Drawing.Size(305, 137);
            this.tempCal_Seq41.TabIndex = 25;
            // 
            // tempCal_Seq32
            // 
            this.tempCal_Seq32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq32.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq32.Name = "tempCal_Seq32";
            this.tempCal_Seq32.Size = new System.Drawing.Size(374, 192);
            this.tempCal_Seq32.TabIndex = 24;
            // 
            // tempCal_Seq31
            // 
            this.tempCal_Seq31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq31.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq31.Name = "tempCal_Seq31";
            this.tempCal_Seq31.Size = new System.Drawing.Size(374, 192);
            this.tempCal_Seq31.TabIndex = 23;
            // 
            // tempCal_Seq21
            // 
            this.tempCal_Seq21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq21.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq21.Name = "tempCal_Seq21";
            this.tempCal_Seq21.Size = new System.Drawing.Size(386, 198);
            this.tempCal_Seq21.TabIndex = 22;
            // 
            // tempCal_Seq11
            // 
            this.tempCal_Seq11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tempCal_Seq11.Location = new System.Drawing.Point(0, 0);
            this.tempCal_Seq11.Name = "tempCal_Seq11";
            this.tempCal_Seq11.Size = new System.Drawing.Size(389, 237);
            this.tempCal_Seq11.TabIndex = 21;
            // 
            // startPVCal1
            // 
            this.startPVCal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.startPVCal1.Location = new System.Drawing.Point(0, 77);
            this.startPVCal1.Name = "startPVCal1";
            this.startPVCal1.Size = new System.Drawing.Size(574, 329);
            this.startPVCal1.TabIndex = 19;
            // 
            // startPVSpanCal1
            // 
            this.startPVSpanCal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.startPVSpanCal1.Location = new System.Drawing.Point(0, 77);
            this.startPVSpanCal1.Name = "startPVSpanCal1";
            this.startPVSpanCal1.Size = new System.Drawing.Size(559, 308);
            this.startPVSpanCal1.TabIndex = 18;
            // 
            // edit_PV_Temp_cal1
            // 
            this.edit_PV_Temp_cal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.edit_PV_Temp_cal1.Location = new System.Drawing.Point(0, 0);
            this.edit_PV_Temp_cal1.Name = "edit_PV_Temp_cal1";
            this.edit_PV_Temp_cal1.Size = new System.Drawing.Size(422, 242);
            this.edit_PV_Temp_cal1.TabIndex = 10;
            // 
            // currentOutput1
            // 
            this.currentOutput1.AutoScroll = true;
            this.currentOutput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.currentOutput1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.currentOutput1.Location = new System.Drawing.Point(0, 0);
            this.currentOutput1.Name = "currentOutput1";
            this.currentOutput1.Size = new System.Drawing.Size(402, 198);
            this.currentOutput1.TabIndex = 9;
            // 
            // autoBuffCal_Seq71
            // 
            this.autoBuffCal_Seq71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq71.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq71.Name = "autoBuffCal_Seq71";
            this.autoBuffCal_Seq71.Size = new System.Drawing.Size(529, 308);
            this.autoBuffCal_Seq71.TabIndex = 8;
            // 
            // autoBuffCal_Seq62
            // 
            this.autoBuffCal_Seq62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq62.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq62.Name = "autoBuffCal_Seq62";
            this.autoBuffCal_Seq62.Size = new System.Drawing.Size(529, 308);
            this.autoBuffCal_Seq62.TabIndex = 7;
            // 
            // autoBuffCal_Seq61
            // 
            this.autoBuffCal_Seq61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq61.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq61.Name = "autoBuffCal_Seq61";
            this.autoBuffCal_Seq61.Size = new System.Drawing.Size(542, 339);
            this.autoBuffCal_Seq61.TabIndex = 6;
            // 
            // autoBuffCal_Seq51
            // 
            this.autoBuffCal_Seq51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq51.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq51.Name = "autoBuffCal_Seq51";
            this.autoBuffCal_Seq51.Size = new System.Drawing.Size(529, 339);
            this.autoBuffCal_Seq51.TabIndex = 5;
            // 
            // autoBuffCal_Seq31
            // 
            this.autoBuffCal_Seq31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq31.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq31.Name = "autoBuffCal_Seq31";
            this.autoBuffCal_Seq31.Size = new System.Drawing.Size(502, 308);
            this.autoBuffCal_Seq31.TabIndex = 3;
            // 
            // autoBuffCal_Seq21
            // 
            this.autoBuffCal_Seq21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq21.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq21.Name = "autoBuffCal_Seq21";
            this.autoBuffCal_Seq21.Size = new System.Drawing.Size(484, 293);
            this.autoBuffCal_Seq21.TabIndex = 2;
            // 
            // autoBuffCal_Seq11
            // 
            this.autoBuffCal_Seq11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCal_Seq11.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCal_Seq11.Name = "autoBuffCal_Seq11";
            this.autoBuffCal_Seq11.Size = new System.Drawing.Size(559, 318);
            this.autoBuffCal_Seq11.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.Location = new System.Drawing.Point(14, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.Size = new System.Drawing.Size(515, 20);
            this.dtglblWindowName.TabIndex = 4;
            this.dtglblWindowName.Text = "Calibration";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ((DRAVEVIO.DTM500.Library.ConnectionState)(5));
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = ((DRAVEVIO.DTM500.Library.DataSource)(0));
            this.dtgStatusBar1.DeviceDiagnosisStatus = ((DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus)(0));
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = ((DRAVEVIO.DTM500.Library.InstanceDataSet)(3));
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Calibration";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel2;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private AutoBuffCalSeq7 autoBuffCal_Seq71;
        private AutoBuffCalSeq6 autoBuffCal_Seq62;
        private AutoBuffCalSeq6 autoBuffCal_Seq61;
        private AutoBuffCalSeq5 autoBuffCal_Seq51;
        private AutoBuffCalSeq3 autoBuffCal_Seq31;
        private AutoBuffCalSeq2 autoBuffCal_Seq21;
        private AutoBuffCalSeq1 autoBuffCal_Seq11;
        private TempCalSeq4 tempCal_Seq41;
        private TempCalSeq3 tempCal_Seq32;
        private TempCalSeq3 tempCal_Seq31;
        private TempCalSeq2 tempCal_Seq21;
        private TempCalSeq1 tempCal_Seq11;
        private StartPrimValCal startPVCal1;
        private StartPVSpanCal startPVSpanCal1;
        private EditPVTempCal edit_PV_Temp_cal1;
        private CurrentOutput currentOutput1;
        private System.Windows.Forms.Label dtglblWindowName;
        private StartTempCal startTempCal1;
        private OnePtManCalSeq5 onePtManualCal_Seq51;
        private OnePtManCalSeq4 onePtManualCal_Seq41;
        private OnePtManCalSeq3 onePtManualCal_Seq31;
        private OnePtManCalSeq2 onePtManualCal_Seq21;
        private OnePtManCalSeq1 onePtManualCal_Seq11;
        private ResetPrimValTempCal reset_PV_Temp_cal1;
        private AutoBufferSetup auto_buffer_setup1;
        private AutoBuffCalNoSecSeq autoBuffCal_NoSecSeq1;
        private TempCalSeqNoSecSeq tempCal_Seq_NoSecSeq1;
        private AutotBuffCalHoldOpCurrent autoBuffCal_HAC1;
        private AutoBuffCalRelOpCurr autoBuffCal_RAC1;
        private CalWarning calWarning1;
        private SC_UnstableInput sC_UnstableInput1;
        private SC_Success sC_Success1;
        private SC_Error sC_Error1;
    }
}
