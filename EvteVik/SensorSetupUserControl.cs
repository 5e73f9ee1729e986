/*
 * Lays out three group boxes of bound rows (sensor type, concentration configuration, temperature
 * sensor) and keeps the concentration solution and automatic TC option lists filtered by the
 * current sensor group. The host first hands over an always-view (SetAlwaysViewObject or a
 * subclass) and an applet item manager (SetAppletItemManagRef, which registers the sensorGroup
 * item). Only then may ApplyResources run: it localises the captions and calls
 * ArrangeSensorGroupContents, which reads sensorGroup and asks the always-view to filter both
 * lists. NotifyChanged repeats that filtering whenever sensorGroup changes, and CleanUp
 * unregisters the item again.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion NameSpaces

namespace EvteVik
{
	/// <summary>
	/// Device setup page (sensor type, concentration configuration, temperature sensor) shared by
	/// the Easy Setup sensor setup views. The subclasses and the Easy Setup layout start it; it
	/// keeps the concentration solution and automatic temperature compensation choices in step
	/// with the sensor group.
	/// </summary>
	public class SensorSetupUserControl : UserControl, IView, IResource
	{

		#region Variable Declarations

		/// <summary>
		/// FDT Manager callback to raise Audit trail events
		/// </summary>
		protected IFDTManagerCallback objFDTManagerRef;

		/// <summary>
		/// IAlwaysView object instance
		/// </summary>
		protected IAlwaysView objAlwaysView = null;

		/// <summary>
		/// View interface for other views to access.
		/// </summary>
		protected IView objIView = null;

		/// <summary>
		/// Applet item manager instance
		/// </summary>
		protected IAppletItemManager objAppManager = null;

		/// <summary>
		/// Dialog instance
		/// </summary>
		protected IDlg objDlg;

		/// <summary>
		/// View invokation ID
		/// </summary>
		protected string strInvokeID;

		/// <summary>
		/// DTGSVItem Manager instance
		/// </summary>
		protected DTGSVItems objDtgItems = null;

		/// <summary>
		/// set the value if launched from easy setup
		/// </summary>
		protected bool IsLaunchedfromEasySetup = false;

		/// <summary>
		/// Tag written with the errors that NotifyChanged and SetAppletItemManagRef log.
		/// </summary>
		private string strComponentName = "EasySetup - Sensor Type";

		private System.Windows.Forms.GroupBox grpSensorType;
		private System.Windows.Forms.GroupBox grpConcentration;
		private System.Windows.Forms.GroupBox grpTempSensor;
		/// <summary>
		/// Each row binds through the ObjectName set in InitializeComponent; for example, this
		/// combo shows and edits the analyzerType item.
		/// </summary>
		private DTGLblCmbUnit dtgLblCmbUnit_AnalyzerType;
		private DTGLblCmbUnit dtgLblCmbUnit_SensorGroup;
		private DTGLabelTextUnit dtgLabelTextUnit_CellConstant;
		private DTGLblCmbUnit dtgLblCmbUnit_PVUnit;
		private DTGLblCmbUnit dtgLblCmbUnit_SensorDiag;
		private DTGLblCmbUnit dtgLblCmbUnit_ConcSolution;
		private DTGLblCmbUnit dtgLblCmbUnit_TempUnit;
		private DTGLblCmbUnit dtgLblCmbUnit_TempCompType;
		private DTGLblCmbUnit dtgLblCmbUnit_TempAutoTCOption;
		private DTGLabelTextUnit dtgLabelTextUnit_ManualTemp;
		protected DTGCtrlItemHandler dtgCtrlItemHandler1;

		#endregion Variable Declarations

		#region Constructor

		/// <summary>
		/// Initializes the view
		/// </summary>
		public SensorSetupUserControl()
		{
			InitializeComponent();
		}
		#endregion Constructor

		#region Methods

		/// <summary>
		/// Sets the AlwaysView object instance
		/// </summary>
		public void SetAlwaysViewObject(IAlwaysView objAlwysView)
		{
			objAlwaysView = objAlwysView;
		}

		/// <summary>
		/// The sensor group belongs to the 51xx series and the cell constant to the 56xx series
		/// (the items InputOutput registers per series); every other control is shown for all.
		/// </summary>
		public void ShowSpecificControl(int nDeviceType)
		{
			// The device types 49, 50 and 51 map onto DeviceType: 51 shows only the sensor group,
			// 50 shows only the cell constant, and 49 hides both rows.
			dtgLblCmbUnit_SensorGroup.Visible = (nDeviceType == (int)DeviceType.DeviceType_Series51xx);
			dtgLabelTextUnit_CellConstant.Visible = (nDeviceType == (int)DeviceType.DeviceType_Series56xx);
		}

		/// <summary>
		/// Apply the resources, then the choices of the current sensor group.
		/// </summary>
		public void ApplyResources(IAlwaysView objAlwaysView)
		{
			// With a null always-view the captions keep the resource keys set in
			// InitializeComponent, and the lists are not rearranged.
			if (objAlwaysView != null)
			{
				this.grpSensorType.Text = objAlwaysView.LoadResString("DTM_SENSOR_TYPE");
				this.grpConcentration.Text = objAlwaysView.LoadResString("DTM_CONC_CONFIG");
				this.grpTempSensor.Text = objAlwaysView.LoadResString("DTM_TEMP_SENSOR");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_AnalyzerType).CaptionLabel = objAlwaysView.LoadResString("DTM_ANALYZER_TYPE");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_SensorGroup).CaptionLabel = objAlwaysView.LoadResString("DTM_SENSOR_GROUP");
				((DTGIntermediateTextBox)this.dtgLabelTextUnit_CellConstant).CaptionLabel = objAlwaysView.LoadResString("DTM_CELL_CONSTANT");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_PVUnit).CaptionLabel = objAlwaysView.LoadResString("DTM_PV_UNIT");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_SensorDiag).CaptionLabel = objAlwaysView.LoadResString("DTM_SENSOR_DIAG");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_ConcSolution).CaptionLabel = objAlwaysView.LoadResString("DTM_CONC_SOLUTION");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_TempUnit).CaptionLabel = objAlwaysView.LoadResString("DTM_TEMP_UNIT");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_TempCompType).CaptionLabel = objAlwaysView.LoadResString("DTM_TEMP_COMP_TYPE");
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_TempAutoTCOption).CaptionLabel = objAlwaysView.LoadResString("DTM_TEMP_AUTO_TC_OPTION");
				((DTGIntermediateTextBox)this.dtgLabelTextUnit_ManualTemp).CaptionLabel = objAlwaysView.LoadResString("DTM_MANUAL_TEMP");

				// This call uses the fields objAlwaysView and objDtgItems, not the parameter. If
				// either field is null, a NullReferenceException is thrown here.
				ArrangeSensorGroupContents();
			}
		}

		/// <summary>
		/// When launched from Easy Setup the controls are disabled.
		/// </summary>
		public void DisableControls(bool blnDisable)
		{
			// Disabling a group box disables every row inside it; the hidden item handler sits
			// outside the groups and is left as it is.
			this.grpSensorType.Enabled = !blnDisable;
			this.grpConcentration.Enabled = !blnDisable;
			this.grpTempSensor.Enabled = !blnDisable;
		}

		/// <summary>
		/// Unregisters the items of this view; the caller then unregisters the view itself.
		/// </summary>
		protected void CleanUp()
		{
			if (objDtgItems != null)
			{
				// sensorGroup is the only item this class registers, so it is the only one
				// released. A null objDtgItems means no item manager was ever handed over, and
				// there is nothing to release.
				objDtgItems.UnRegister(objDtgItems.GetItemByName("sensorGroup"));
			}
		}

		/// <summary>
		/// AlwaysView writes the concentration solution and automatic TC option filters for the
		/// sensor group: group 0 allows every entry, any other group only some.
		/// </summary>
		private void ArrangeSensorGroupContents()
		{
			// Convert.ToInt32 turns a null current value into 0, so a missing value is filtered as
			// group 0.
			int grp = Convert.ToInt32(objDtgItems.GetItemCurrentValue("sensorGroup"));
			// Both filters get the same group number; each target is the item name with the
			// "&&ObjectLimit&&" prefix.
			objAlwaysView.ArrangeConcSolnContents("&&ObjectLimit&&concSolution", grp);
			objAlwaysView.ArrangeAutoTcoptions("&&ObjectLimit&&tempAutoTCOption", grp);
		}

		#endregion Methods

		#region IView Members

		/// <summary>
		/// Destroy, Hide and Show do no work and always report OK; releasing the items is left to
		/// CleanUp.
		/// </summary>
		ViewResult IView.Destroy()
		{
			return (ViewResult)GeneralCodes.OK;
		}

		ViewResult IView.Hide()
		{
			return (ViewResult)GeneralCodes.OK;
		}

		ViewResult IView.Show()
		{
			return (ViewResult)GeneralCodes.OK;
		}

		/// <summary>
		/// A sensor group change rearranges the concentration solution and automatic TC option
		/// choices.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				// A handle that belongs to none of this view's items gives null, and the
				// notification is then ignored.
				DTGSVItem objItem = this.objDtgItems.GetItemByHandle(lAppletItemHandle);
				if (objItem == null)
				{
					return (ViewResult)GeneralCodes.OK;
				}
				// The name is compared exactly, so only a sensorGroup change reaches the
				// filtering; shadow value and state info are not looked at.
				switch (objItem.ItemName)
				{
					case "sensorGroup":
						ArrangeSensorGroupContents();
						break;
				}
				return (ViewResult)GeneralCodes.OK;
			}
			catch (Exception e)
			{
				// Every exception is logged and OK is still returned, so a failed rearrangement
				// never fails the notification.
				DebugTrace.LogError(strComponentName, "Exception Raised from  - Notifychanged " + e.Message);
				return (ViewResult)GeneralCodes.OK;
			}
		}

		/// <summary>
		/// objAlwaysView must already be set (SetAlwaysViewObject or the subclass's Init).
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Builds the item list on the handle the manager assigns to this view;
			// ArrangeSensorGroupContents and NotifyChanged rely on it.
			objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			objAppManager = clsAppletItemManager;
			objDlg = Dlg.GetInstance;
			// The item is registered with the SVT_RELATED kind. A failed registration is only
			// logged, and the view still reports OK.
			if (objDtgItems.Register(DataTypeId.Int, "sensorGroup", false, DTGSVItemType.SVT_RELATED) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to register : sensorGroup");
			}
			return (ViewResult)GeneralCodes.OK;
		}

		#endregion IView Members

		#region IResource Members

		Icon IResource.GetIconFromResource(string ResourceId)
		{
			// Without an always-view, icon and image lookups return null and the text lookup
			// returns the key itself.
			if (objAlwaysView == null)
				return null;
			return (Icon)objAlwaysView.LoadResIcon(ResourceId);
		}

		System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
		}

		string IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return ResourceId;
			return objAlwaysView.LoadResString(ResourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
			// The flag is set before disabling, so the control stays read-only for the rest of its
			// life in Easy Setup.
			IsLaunchedfromEasySetup = true;
			//When launched from Easy Setup disable the controls
			DisableControls(IsLaunchedfromEasySetup);
		}

		bool IResource.IsLaunchedfromMDI
		{
			// The value is ignored; launching from MDI changes nothing here.
			set
			{
			}
		}

		/// <summary>
		/// Like the Easy Setup layout step: next is step index 3, not the last one.
		/// </summary>
		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
			// The same values are returned every time, whatever the page state; IsError is left as
			// the caller passed it.
			NextControlIndex = 3;
			IsLastControl = false;
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			// Nothing in this class assigns objFDTManagerRef, so it must be set before any audit
			// event arrives.
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		/// <summary>
		/// Parameter state updates are ignored by this page.
		/// </summary>
		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}
		#endregion IResource Members

		#region Component Designer generated code

		/// <summary>
		/// Every combo row shares one geometry: a 140-wide label, and a 150-wide combo at x 170 in
		/// a row 21 high. Rows sit 27 apart (y 19, 46, 73, 100, 127). The caption starts as the
		/// resource key until ApplyResources replaces it, and an empty ObjectNameUnit binds no
		/// unit.
		/// </summary>
		private static DTGLblCmbUnit NewCombo(string name, string objectName, string textId, int y, int tab)
		{
			DTGLblCmbUnit combo = new DTGLblCmbUnit();
			combo.CaptionLabel = textId;
			combo.ComboWidth = 150;
			combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			combo.LabelTextId = textId;
			combo.LeftCombo = 170;
			combo.Location = new System.Drawing.Point(4, y);
			combo.Name = name;
			combo.ObjectNameCombo = objectName;
			combo.ObjectNameUnit = "";
			combo.Size = new System.Drawing.Size(386, 21);
			combo.TabIndex = tab;
			combo.WidthLabel = 140;
			return combo;
		}

		/// <summary>
		/// Text rows put a 120-wide box at x 170 and a 55-wide unit label at x 296, and show 3
		/// decimal places. unitName binds the unit label to another item: manual temperature takes
		/// temperatureUnit, and the cell constant passes an empty name and so has no unit.
		/// </summary>
		private static DTGLabelTextUnit NewText(string name, string objectName, string unitName, string textId, int y, int tab)
		{
			DTGLabelTextUnit text = new DTGLabelTextUnit();
			text.CaptionLabel = textId;
			text.LabelTextId = textId;
			text.LeftText = 170;
			text.LeftUnit = 296;
			text.Location = new System.Drawing.Point(4, y);
			text.Name = name;
			text.ObjectNameText = objectName;
			text.ObjectNameUnit = unitName;
			text.SetPrecision = 3;
			text.Size = new System.Drawing.Size(352, 20);
			text.TabIndex = tab;
			text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			text.TextWidth = 120;
			text.WidthLabel = 140;
			text.WidthUnit = 55;
			return text;
		}

		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpSensorType = new System.Windows.Forms.GroupBox();
			this.grpConcentration = new System.Windows.Forms.GroupBox();
			this.grpTempSensor = new System.Windows.Forms.GroupBox();
			this.dtgLblCmbUnit_AnalyzerType = NewCombo("dtgLblCmbUnit_AnalyzerType", "analyzerType", "DTM_ANALYZER_TYPE", 19, 1);
			this.dtgLblCmbUnit_SensorGroup = NewCombo("dtgLblCmbUnit_SensorGroup", "sensorGroup", "DTM_SENSOR_GROUP", 46, 2);
			this.dtgLabelTextUnit_CellConstant = NewText("dtgLabelTextUnit_CellConstant", "cellConstant", "", "DTM_CELL_CONSTANT", 73, 3);
			this.dtgLblCmbUnit_PVUnit = NewCombo("dtgLblCmbUnit_PVUnit", "primaryValueUnit", "DTM_PV_UNIT", 100, 4);
			this.dtgLblCmbUnit_SensorDiag = NewCombo("dtgLblCmbUnit_SensorDiag", "sensorDiag", "DTM_SENSOR_DIAG", 127, 5);
			this.dtgLblCmbUnit_ConcSolution = NewCombo("dtgLblCmbUnit_ConcSolution", "concSolution", "DTM_CONC_SOLUTION", 19, 1);
			this.dtgLblCmbUnit_TempUnit = NewCombo("dtgLblCmbUnit_TempUnit", "temperatureUnit", "DTM_TEMP_UNIT", 19, 1);
			this.dtgLblCmbUnit_TempCompType = NewCombo("dtgLblCmbUnit_TempCompType", "tempCompType", "DTM_TEMP_COMP_TYPE", 46, 2);
			this.dtgLblCmbUnit_TempAutoTCOption = NewCombo("dtgLblCmbUnit_TempAutoTCOption", "tempAutoTCOption", "DTM_TEMP_AUTO_TC_OPTION", 73, 3);
			this.dtgLabelTextUnit_ManualTemp = NewText("dtgLabelTextUnit_ManualTemp", "manualTemp_value", "temperatureUnit", "DTM_MANUAL_TEMP", 100, 4);
			this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
			this.grpSensorType.SuspendLayout();
			this.grpConcentration.SuspendLayout();
			this.grpTempSensor.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSensorType
			// 
			this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_AnalyzerType);
			this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_SensorGroup);
			this.grpSensorType.Controls.Add(this.dtgLabelTextUnit_CellConstant);
			this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_PVUnit);
			this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_SensorDiag);
			this.grpSensorType.Location = new System.Drawing.Point(17, 12);
			this.grpSensorType.Name = "grpSensorType";
			this.grpSensorType.Size = new System.Drawing.Size(400, 157);
			this.grpSensorType.TabIndex = 1;
			this.grpSensorType.TabStop = false;
			this.grpSensorType.Text = "DTM_SENSOR_TYPE";
			// 
			// grpConcentration
			// 
			this.grpConcentration.Controls.Add(this.dtgLblCmbUnit_ConcSolution);
			this.grpConcentration.Location = new System.Drawing.Point(17, 181);
			this.grpConcentration.Name = "grpConcentration";
			this.grpConcentration.Size = new System.Drawing.Size(400, 49);
			this.grpConcentration.TabIndex = 2;
			this.grpConcentration.TabStop = false;
			this.grpConcentration.Text = "DTM_CONC_CONFIG";
			// 
			// grpTempSensor
			// 
			this.grpTempSensor.Controls.Add(this.dtgLblCmbUnit_TempUnit);
			this.grpTempSensor.Controls.Add(this.dtgLblCmbUnit_TempCompType);
			this.grpTempSensor.Controls.Add(this.dtgLblCmbUnit_TempAutoTCOption);
			this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_ManualTemp);
			this.grpTempSensor.Location = new System.Drawing.Point(17, 242);
			this.grpTempSensor.Name = "grpTempSensor";
			this.grpTempSensor.Size = new System.Drawing.Size(400, 130);
			this.grpTempSensor.TabIndex = 3;
			this.grpTempSensor.TabStop = false;
			this.grpTempSensor.Text = "DTM_TEMP_SENSOR";
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(186, 379);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(150, 150);
			this.dtgCtrlItemHandler1.TabIndex = 11;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// SensorSetupUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Controls.Add(this.grpSensorType);
			this.Controls.Add(this.grpConcentration);
			this.Controls.Add(this.grpTempSensor);
			this.Name = "SensorSetupUserControl";
			this.Size = new System.Drawing.Size(434, 390);
			this.grpSensorType.ResumeLayout(false);
			this.grpConcentration.ResumeLayout(false);
			this.grpTempSensor.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code
	}
}
