using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl
    {
        public bool CheckDataBase { get; set; }
        public bool CheckDevice { get; set; }
        public bool CheckFromDevice { get; set; }
        public bool CheckIdentificationButton { get; set; }
        public bool CheckNavigationButton { get; set; }
        public bool CheckToDevice { get; set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; set; }
        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;
        public bool EnableButtonAdjustSetValue { get; set; }
        public bool EnableButtonCalibration { get; set; }
        public bool EnableButtonDataBase { get; set; }
        public bool EnableButtonDevReset { get; set; }
        public bool EnableButtonDevice { get; set; }
        public bool EnableButtonDiagnosis { get; set; }
        public bool EnableButtonLoadFromDatabase { get; set; }
        public bool EnableButtonNew { get; set; }
        public bool EnableButtonObserve { get; set; }
        public bool EnableButtonOptions { get; set; }
        public bool EnableButtonSaveToDatabase { get; set; }
        public bool EnableButtonSimulation { get; set; }
        public bool EnableButtonTrend { get; set; }
        public bool EnableEditMenus { get; set; }
        public bool EnableFromDeviceButton { get; set; }
        public bool EnableIdentificationButton { get; set; }
        public bool EnableNavigationButton { get; set; }
        public bool EnableSepratorFirst { get; set; }
        public bool EnableSepratorSecond { get; set; }
        public bool EnableToDeviceButton { get; set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; set; }
        public event EventHandler FromDeviceClick;
        public MenuStrip HeaderBarMenuStrip { get; set; }
        public ToolStripButton HeaderBarToolStripHelpButton { get; set; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; set; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; set; }
        public event EventHandler HelpButtonClick;
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; set; }
        public event EventHandler HideIdentificationClick;
        public event EventHandler HideNavClick;
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; set; }
        public ToolStripMenuItem NewToolStripMenuItem { get; set; }
        public event EventHandler PrintButtonClick;
        public ToolStripMenuItem PrintToolStripMenuItem { get; set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; set; }
        public bool ShowMenuAndIdent { get; set; }
        public bool ShowMenuAndTool { get; set; }
        public bool ShowOnlyMenuBar { get; set; }
        public bool ShowOnlyToolBar { get; set; }
        public event EventHandler ToDeviceButtonClick;
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; set; }
        public string ToolTipFromDevice { get; set; }
        public string ToolTipHelpButton { get; set; }
        public string ToolTipHideIdentification { get; set; }
        public string ToolTipHideNavigation { get; set; }
        public string ToolTipLoadFromDatabase { get; set; }
        public string ToolTipNew { get; set; }
        public string ToolTipPrintButton { get; set; }
        public string ToolTipSaveToDatabase { get; set; }
        public string ToolTipTextAdjustSetVal { get; set; }
        public string ToolTipTextCalibration { get; set; }
        public string ToolTipTextDataBase { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDevice { get; set; }
        public string ToolTipTextDeviceDataSet { get; set; }
        public string ToolTipTextDeviceReset { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextDiagnosis { get; set; }
        public string ToolTipTextObserve { get; set; }
        public string ToolTipTextOptionButton { get; set; }
        public string ToolTipTextSimulation { get; set; }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        public string ToolTipTextTrend { get; set; }
        public string ToolTipToDevice { get; set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; set; }
        public bool VisibleButtonAdjustSetValue { get; set; }
        public bool VisibleButtonCalibration { get; set; }
        public bool VisibleButtonDataBase { get; set; }
        public bool VisibleButtonDevReset { get; set; }
        public bool VisibleButtonDevice { get; set; }
        public bool VisibleButtonDiagnosis { get; set; }
        public bool VisibleButtonFromDevice { get; set; }
        public bool VisibleButtonLoadFromDatabase { get; set; }
        public bool VisibleButtonNew { get; set; }
        public bool VisibleButtonObserve { get; set; }
        public bool VisibleButtonOptions { get; set; }
        public bool VisibleButtonSaveToDatabase { get; set; }
        public bool VisibleButtonSimulation { get; set; }
        public bool VisibleButtonToDevice { get; set; }
        public bool VisibleButtonTrend { get; set; }
        public bool VisibleSepratorFirst { get; set; }
        public bool VisibleSepratorSecond { get; set; }
        public DTGHeaderBar() { }
    }
}
