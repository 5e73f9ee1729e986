/*
 * Builds a settings page that binds text boxes and combo boxes to device items for the lower and
 * upper range values, range unit, damping and alarm selection. The host calls SetAlwaysViewObject
 * first, then SetAppletItemManagRef, which registers the items and builds the culture that
 * ApplyResources, FillDefaultValues and NotifyChanged rely on. NotifyChanged dispatches on the
 * changed item's name to a handler for each device series. Each handler writes the
 * &&CurrentLimitMax&& limit items before the range values, then queues
 * virtualLeaveCallforLRVURVTextbox so the text boxes show the new values. All handlers share
 * dtgItems, objCultureInfo, objAppManager and objAlwaysView.
 */
#region File Info

#endregion File Info

#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion NameSpaces

namespace EvteVik
{
	/// <summary>
	/// Settings page for measuring-range unit, lower and upper range values, damping and alarm
	/// current. It keeps the range values and their limits consistent with analyzer type, sensor
	/// group, cell constant and unit for each device series.
	/// </summary>
	public class InputOutput : UserControl, IView, IResource, IContextHelp
	{

		#region Variable Declarations
		/// <summary>
		/// IAlwaysView object instance
		/// </summary>
		protected IAlwaysView objAlwaysView = null;

		/// <summary>
		/// DTGSVItem Manager instance
		/// </summary>
		protected DTGSVItems dtgItems = null;

		/// <summary>
		/// Culture Info instance
		/// </summary>
		protected CultureInfo objCultureInfo;

		/// <summary>
		/// Dialog instance
		/// </summary>
		protected IDlg objDlg;

		/// <summary>
		/// View invokation ID
		/// </summary>
		protected string strInvokeID;

		/// <summary>
		/// View interface for other views to access.
		/// </summary>
		protected IView objIView = null;

		/// <summary>
		/// Component name
		/// </summary>
		protected string strComponentName = "Parameterize - Input Output";

		/// <summary>
		/// Applet item manager instance
		/// </summary>
		protected IAppletItemManager objAppManager = null;

		/// <summary>
		/// FDT Manager callback to raise Audit trail events
		/// </summary>
		protected IFDTManagerCallback objFDTManagerRef;

		/// <summary>
		/// set the value if launched from easy setup
		/// </summary>
		protected bool IsLaunchedfromEasySetup = false;

		/// <summary>
		/// Lock state last passed to IsFDTLocked.
		/// </summary>
		private bool blnFdtLocked;
		/// <summary>
		/// To Check FDT is locked
		/// </summary>
		/// <param name="lockControl"></param>
		internal void IsFDTLocked(bool lockControl)
		{
			// The flag is stored first, then button state and user-level state are refreshed so
			// both see the new value.
			this.blnFdtLocked = lockControl;
			SetButtons();
			SetUserLevel();
		}

		/// <summary>
		/// Sequence for Customized PV Zero
		/// </summary>
		DTGSequenceManager sequenceManager;
		/// <summary>
		/// Holds the sequence last registered by TestExecuteWriteSequence; stays null until then
		/// and is set to null again when a registration fails.
		/// </summary>
		DTGSequence seqCurrWriteSequence = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer-created controls; InitializeComponent binds them to items by name, for example
		/// the upper range box to pvRange_hiLim and the range-unit combo to pvRange_unit.
		/// </summary>
		protected System.Windows.Forms.GroupBox grpInputOutput;
		protected DTGLabelTextUnit dtgLabelTextUnitPV_URV;
		protected DTGLabelTextUnit dtgLabelTextUnitPV_LRV;
		protected DTGLabelTextUnit dtgLabelTextUnit_PV_Damping;
		protected DTGLblCmbUnit dtgLblCmbUnit_PVRangeUnit;
		protected DTGLblCmbUnit dtgLblCmbUnit_Alarm_Current;
		/// <summary>
		/// InitializeComponent adds this handler to the page but sets Visible to false, so it is
		/// never shown.
		/// </summary>
		protected DTGCtrlItemHandler dtgCtrlItemHandler1;

		/// <summary>
		/// Delegate taking the sender and the name of a control.
		/// </summary>
		public delegate void AccessSplCrvBtn(object sender, string controlName);
		
		#endregion Variable Declarations

		#region Constructor

		/// <summary>
		/// Initializes the view
		/// </summary>
		public InputOutput()
		{
			// Only builds and lays out the controls; item bindings and culture stay unset until
			// SetAppletItemManagRef runs.
			InitializeComponent();
		}
		#endregion Constructor

		#region IResource Members

		/// <summary>
		/// Apply the resources
		/// </summary>
		public void ApplyResources(IAlwaysView objAlwaysView)
		{
			// With a null argument nothing is changed, so the captions keep the resource ids the
			// designer put there.
			if (objAlwaysView != null)
			{
				((DTGIntermediateComboBox)this.dtgLblCmbUnit_PVRangeUnit).CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PV_RANGEUNT");
				((DTGIntermediateTextBox)this.dtgLabelTextUnit_PV_Damping).CaptionLabel = objAlwaysView.LoadResString("DTM_PV_DAMPING");
				((DTGIntermediateTextBox)this.dtgLabelTextUnit_PV_Damping).CaptionUnit = objAlwaysView.LoadResString("DTM_PV_DAMPING_UNIT");

				((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_LRV).CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PV_LRV");

				((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_LRV).CaptionUnit = objAlwaysView.LoadResString(((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_LRV).CaptionUnit);

				((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_URV).CaptionLabel = objAlwaysView.LoadResString("DTM_PV_URV");

				((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_URV).CaptionUnit = objAlwaysView.LoadResString(((DTGIntermediateTextBox)this.dtgLabelTextUnitPV_URV).CaptionUnit);

				((DTGIntermediateComboBox)this.dtgLblCmbUnit_Alarm_Current).CaptionLabel = objAlwaysView.LoadResString("DTM_ALARM_CURR");

				((DTGIntermediateComboBox)this.dtgLblCmbUnit_Alarm_Current).ComboWidth = 120;

				((DTGIntermediateComboBox)this.dtgLblCmbUnit_PVRangeUnit).ComboWidth = 120;
				// The group title is loaded from its own resource id, which differs from the
				// designer default text.
				this.grpInputOutput.Text = objAlwaysView.LoadResString("DTM_IP_OP1");

				// BeginInvoke queues the call on the UI thread without waiting, so SetButtons may
				// run after the rest of this method has finished.
				if (this.InvokeRequired == true)
					this.BeginInvoke(new System.Windows.Forms.MethodInvoker(SetButtons));
				else
					SetButtons();

				// SetUserLevel reads the linearity item, so dtgItems and objCultureInfo must
				// already be set when the queued call runs.
				if (this.InvokeRequired == true)
					this.BeginInvoke(new System.Windows.Forms.MethodInvoker(SetUserLevel));
				else
					SetUserLevel();
				
				// Reads the current limits and shows them in the text boxes. The queued leave call
				// then makes the boxes take over the values.
				double dblPVHiLim = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_hiLim"), objCultureInfo.NumberFormat);
				// Both limits are parsed with the page culture, but ToString on the next lines
				// formats them with the thread's current culture.
				double dblPVLoLim = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_loLim"), objCultureInfo.NumberFormat);
				((Control)this.dtgLabelTextUnitPV_URV).Text = dblPVHiLim.ToString();
				((Control)this.dtgLabelTextUnitPV_LRV).Text = dblPVLoLim.ToString();
				// The queued leave call runs after the Text assignments above, so the boxes leave
				// edit mode with these values in place.
				if (this.InvokeRequired == true)
					this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
				else
					virtualLeaveCallforLRVURVTextbox();
			}
		}

		/// <summary>
		/// Set Defaultvalues
		/// </summary>
		public void FillDefaultValues()
		{
			// These handles are filled by GetItemHandle and used to write the defaults straight
			// through objAppManager.
			int iLRVHandle;
			int iURVHandle;
			int iGroupHandle;

			// Defaults in microS/cm used only on the 92xx series: 0 for the lower value and 200000
			// for the upper value.
			float flLRVDefaultValue = 0;
			float flURVDefaultValue = 200000;

			// The analyzer type picks the branch below: conductivity is handled here, any other
			// type goes to the always-view object.
			int intAnalyzerType = 0;
			// cellConstant is registered only for 56xx, but it is read here for every series.
			decimal currentCellConstant = Convert.ToDecimal(dtgItems.GetItemCurrentValue("cellConstant"), objCultureInfo.NumberFormat);
			intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
			int intOldAnalyzerType = Convert.ToInt32(dtgItems.GetItemOldValue("analyzerType"));

			// An unknown name leaves its handle with whatever value GetItemHandle returns in that
			// case; no result code is checked here.
			objAppManager.GetItemHandle("pvRange_loLim", out iLRVHandle);
			objAppManager.GetItemHandle("pvRange_hiLim", out iURVHandle);
			objAppManager.GetItemHandle("sensorGroup", out iGroupHandle);

			// Only the conductivity branch writes range values on this page.
			if (intAnalyzerType == (int)Selection.Conductivity)
			{
				// The defaults are in microS/cm; a range in mS/cm takes them divided by 1000.
				float flUnitFactor = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCultureInfo.NumberFormat) == (int)UnitType.PVRangeUnits_mS_cm ? 1000 : 1;
				// A device type not listed in this switch gets no defaults at all.
				switch (DeviceInfo.DeviceProperty.nDeviceType)
				{
					case (int)DeviceType.DeviceType_Series92xx:
						objAppManager.fncPutFloatValue(iLRVHandle, flLRVDefaultValue);
						// Example: with mS/cm the factor is 1000, so the upper value becomes
						// 200000 / 1000 = 200; with microS/cm it stays 200000.
						objAppManager.fncPutFloatValue(iURVHandle, flURVDefaultValue / flUnitFactor);
						break;
					case (int)DeviceType.DeviceType_Series56xx:
						// On 56xx the range follows the cell-constant band, and both the limits
						// and the values are written through dtgItems instead of through the
						// handles.
						URVUpdateOnCellConstantChange(currentCellConstant);
						break;
					case (int)DeviceType.DeviceType_Series51xx:
						// This read uses the default converter, not objCultureInfo, unlike the
						// other reads in this method.
						int gpCurrentIndex = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorGroup"));
						// Group 0 gets the wide range and every other group index gets the narrow
						// one.
						if (gpCurrentIndex == 0)
						{
							objAppManager.fncPutFloatValue(iLRVHandle, 0);
							// 200000 / flUnitFactor is computed in float, so with mS/cm this
							// writes 200.
							objAppManager.fncPutFloatValue(iURVHandle, 200000 / flUnitFactor);
						}
						else
						{
							objAppManager.fncPutFloatValue(iLRVHandle, 0);
							// Example: 2000 / 1000 = 2 when the unit is mS/cm.
							objAppManager.fncPutFloatValue(iURVHandle, 2000 / flUnitFactor);
						}

						break;
				}

			}
			else
			{
				// Concentration and any other non-conductivity type pass the analyzer type on to
				// the always-view object, which sets the upper range value.
				objAlwaysView.UpdateURVOnConcentration(intAnalyzerType);
			}
		}

		#endregion IResource Members

		#region IView Members

		/// <summary>
		/// Sets the AlwaysView object instance
		/// </summary>
		public void SetAlwaysViewObject(IAlwaysView objAlwysView)
		{
			// This must run before SetAppletItemManagRef, which reads the country code from this
			// object to build objCultureInfo.
			objAlwaysView = objAlwysView;
		}

		/// <summary>
		/// Destroy the View and clear the variables
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Destroy()
		{

			// After this, dtgItems is null; a later NotifyChanged then fails inside its try block
			// and only logs the error.
			if (this.dtgItems != null)
			{
				this.dtgItems.Dispose();
				this.dtgItems = null;
			}
			this.objAlwaysView = null;
			this.objDlg = null;
			// Always returns OK.
			return (ViewResult)GeneralCodes.OK;
		}

		/// <summary>
		/// Hide the view
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Hide()
		{
			// Hiding changes nothing on this page and reports OK.
			return (ViewResult)GeneralCodes.OK;
		}

		/// <summary>
		/// Update the GUI on the items change
		/// </summary>
		/// <param name="lAppletItemHandle"></param>
		/// <param name="bShadowValue"></param>
		/// <param name="lStateInfo"></param>
		/// <param name="lUserlong"></param>
		/// <returns></returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				// Trace messages on this page all go through LogError.
				DebugTrace.LogError(strComponentName, "Am into Notify changed of input Output ");
				// A handle from a different view or one not registered here gives null, which is
				// handled on the next lines.
				DTGSVItem objItem = this.dtgItems.GetItemByHandle(lAppletItemHandle);
				// The handle may belong to an item this view never registered; such changes are
				// ignored.
				if (objItem == null)
				{
					return (ViewResult)GeneralCodes.OK;
				}
				// Value changes during a full or parameter download are not acted on, so
				// downloaded range values are not recalculated or reset.
				if (objAlwaysView.FullORParamDownloadActive)
				{
					return (ViewResult)GeneralCodes.OK;
				}
				this.dtgItems.GetItemCurrentValue(objItem);
				DebugTrace.LogError(strComponentName, "Current lAppletItemHandle is " + lAppletItemHandle + "item is " + objItem.ItemName);
				
				// Only the four names below are acted on; any other registered item ends at the
				// final OK return.
				switch (objItem.ItemName)
				{
					case "analyzerType":
						{
							// The value is parsed before the lambda is built, so the queued call
							// uses this reading even if the item changes again before the UI
							// thread runs it.
							int intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
							// Control state must be changed on the UI thread; BeginInvoke queues
							// the call without waiting for it.
							if (this.InvokeRequired == true)
								this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => EnableDisable_PVRange(intAnalyzerType)));
							else
								EnableDisable_PVRange(intAnalyzerType);

							// These three always-view calls run at once on the calling thread, so
							// they may finish before the queued enable or disable step.
							objAlwaysView.ApplyBusinessLogic_IonCon(intAnalyzerType);

							objAlwaysView.ArrangePrimaryValueUnitContents(intAnalyzerType);
							// The range unit is updated after the unit contents are rearranged for
							// the new analyzer type.
							objAlwaysView.UpdatePVRangeunit();
						}
						break;
					case "linearity":
						{
							int intLinearity = Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
							// Marshalled to the UI thread like the analyzer-type case.
							if (this.InvokeRequired == true)
								this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => EnableDisable_FunctionCurve(intLinearity)));
							else
								EnableDisable_FunctionCurve(intLinearity);
						}
						break;
					case "sensorGroup":
						// The old value is read with the default converter and the current value
						// with the page culture before the two are compared.
						int old_sensorGroupVal = Convert.ToInt32(dtgItems.GetItemOldValue("sensorGroup"));
						int current_sensorGroupVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorGroup"), objCultureInfo.NumberFormat);
						// Only a real change of group resets the range; writing the same group
						// again leaves the user's values alone.
						if (!old_sensorGroupVal.Equals(current_sensorGroupVal))
							URVUpdatesonSensorGrpChange();
						break;
					case "pvRange_unit":
						{
							// Changes that arrive as part of a coded object are skipped, so unit
							// handling runs only for a standalone unit change.
							if ((lStateInfo & (int)DataObjectStateflags.PART_OF_CODED_OBJECT) > 0)
							{
								return (ViewResult)GeneralCodes.OK;
							}
							// Example: the old unit is microS/cm and the new one is mS/cm, so the
							// values still held in microS/cm are divided by 1000 by the series
							// handler.
							int oldpvRange_unit = Convert.ToInt32(dtgItems.GetItemOldValue("pvRange_unit"));
							int currentpvRange_unit = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCultureInfo.NumberFormat);
							// The unit conversion multiplies or divides by 1000, so it must not
							// run when the unit did not actually change.
							if (oldpvRange_unit == currentpvRange_unit)
							{
								// This break leaves the outer switch, so the method still ends
								// with the OK return.
								break;
							}
							// Each series has its own rule for limits; a device type not listed
							// here gets no recalculation.
							switch (DeviceInfo.DeviceProperty.nDeviceType)
							{
								case (int)DeviceType.DeviceType_Series51xx:
									// On 51xx the limits come from the sensor group, and the
									// existing values are converted rather than reset.
									OnSensorGrpChange();
									break;
								case (int)DeviceType.DeviceType_Series56xx:
									// On 56xx the limits come from the cell constant.
									TriggerOnPvrangeUnitChange();
									break;
								case (int)DeviceType.DeviceType_Series92xx:
									// On 92xx the limits are fixed whatever the group or cell
									// constant.
									ChangeURVLimits();
									break;
							}
							DebugTrace.LogError("test", "#####Robin##### pvRangeUnit in io view" + currentpvRange_unit);


						}
						break;
				}
					
				// Every handled or ignored change reports OK.
				return (ViewResult)GeneralCodes.OK;
			}
			catch (Exception e)
			{
				// Any failure, such as a parse error or a null dtgItems after Destroy, is logged
				// and still reported as OK, so the caller never sees an error.
				DebugTrace.LogError(strComponentName, "Exception Raised from  - Notifychanged " + e.Message);
				return (ViewResult)GeneralCodes.OK;
			}
		}
		/// <summary>
		/// Handles a unit change on the 56xx series. It reads the old high and low values first,
		/// then writes the cell-constant limits, then writes the converted values, so the new
		/// limits are already in place when the values arrive.
		/// </summary>
		private void TriggerOnPvrangeUnitChange()
		{
			// The unit is already the new one, while the high and low values read below are still
			// in the previous unit.
			int currentPvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCultureInfo.NumberFormat);
			double currentPvRangeHiVal = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_hiLim"), objCultureInfo.NumberFormat);
			double currentPvRangeLoVal = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_loLim"), objCultureInfo.NumberFormat);
			// The limits depend on the unit now selected, so they are written before the converted
			// values.
			SetLimitsforRangeValues();
			// Example: the upper value is 2000 and the new unit is mS/cm, so 2000 / 1000 = 2 is
			// written.
			currentPvRangeHiVal = ReCalculateURVValues(currentPvRangeVal, currentPvRangeHiVal);
			currentPvRangeLoVal = ReCalculateURVValues(currentPvRangeVal, currentPvRangeLoVal);
			// The high value is written before the low value.
			dtgItems.PutItemValue("pvRange_hiLim", currentPvRangeHiVal);
			dtgItems.PutItemValue("pvRange_loLim", currentPvRangeLoVal);
			// Queued so the range text boxes show the converted values.
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
		}
		/// <summary>
		/// Writes the maximum limits for the range values from the cell constant and unit. The
		/// bands are: up to 0.054 gives 200 microS/cm or 0.2 mS/cm; above 0.054 up to 0.299 gives 2000 microS/cm
		/// or 2 mS/cm; anything higher gives 20000 microS/cm or 20 mS/cm.
		/// </summary>
		private void SetLimitsforRangeValues()
		{
			// This is the decimal 54 with scale 3, that is 0.054. Using the decimal constructor
			// keeps the band edge exact when compared with the decimal cell constant.
			decimal cellLimit = new decimal(54, 0, 0, false, 3);//0.054
			// Upper edge of the middle band, also built with scale 3 so the comparison stays exact
			// in decimal.
			decimal cellLimit2 = new decimal(299, 0, 0, false, 3);//0.055 to 0.299
			// The cellConstant item is registered only on the 56xx series, which is the only
			// series that calls this method.
			decimal cellConstant = Convert.ToDecimal(dtgItems.GetItemCurrentValue("cellConstant"), objCultureInfo.NumberFormat);

			//pvRange limits set respected to cell constant and units
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			// The low and high limit items both get the same maximum, so the lower and upper range
			// values share one ceiling.
			const string pvRangeLimitLo = "&&CurrentLimitMax&&pvRange_loLim";
			const string pvRangeLimitHi = "&&CurrentLimitMax&&pvRange_hiLim";
			// The band test is inclusive at the top, so a cell constant of exactly 0.054 falls in
			// the lowest band and exactly 0.299 in the middle band.
			if (cellConstant <= cellLimit)
			{
				// Units other than microS/cm and mS/cm leave the limits unchanged.
				switch (pvRangeVal)
				{
					// Example: with a cell constant of 0.1, the middle band is chosen; with
					// microS/cm both limits become 2000, with mS/cm both become 2.
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 200d);
						dtgItems.PutItemValue(pvRangeLimitHi, 200d);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 0.2);
						dtgItems.PutItemValue(pvRangeLimitHi, 0.2);
						break;

				}
			}
			else if (cellConstant > cellLimit & cellConstant <= cellLimit2)
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2000);
						dtgItems.PutItemValue(pvRangeLimitHi, 2000);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2);
						dtgItems.PutItemValue(pvRangeLimitHi, 2);
						break;

				}
			}
			else
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20000);
						dtgItems.PutItemValue(pvRangeLimitHi, 20000);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20);
						dtgItems.PutItemValue(pvRangeLimitHi, 20);
						break;

				}
			}
		}

		
		/// <summary>
		/// Update URV based on CellconstantChange
		/// </summary>
		private void URVUpdateOnCellConstantChange(decimal cellValue)
		{
			// Same band edges as SetLimitsforRangeValues, but this method also resets the range to
			// 0 and the band maximum instead of converting the old values.
			decimal cellLimit = new decimal(54, 0, 0, false, 3);//0.054
			decimal cellLimit2 = new decimal(299, 0, 0, false, 3);//0.055 to 0.299

			// The unit read with the false argument drives the switches; the second read below is
			// made without that argument.
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			int pvRangeValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCultureInfo.NumberFormat);
			//pvRange limits set respected to m_unit_pv

			const string pvRangeLimitLo = "&&CurrentLimitMax&&pvRange_loLim";
			const string pvRangeLimitHi = "&&CurrentLimitMax&&pvRange_hiLim";

			// Example: a cell constant of exactly 0.054 in mS/cm gives limits of 0.2 and a range
			// of 0 to 0.2.
			if (cellValue <= cellLimit)
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 200d);
						dtgItems.PutItemValue(pvRangeLimitHi, 200d);
						// In each branch the limits are written before the values, so the new
						// upper value is never above a limit that has not yet been updated.
						dtgItems.PutItemValue("pvRange_hiLim", 200);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 0.2);
						dtgItems.PutItemValue(pvRangeLimitHi, 0.2);
						dtgItems.PutItemValue("pvRange_hiLim", .2);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;

				}
			}
			else if (cellValue > cellLimit & cellValue <= cellLimit2)
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2000);
						dtgItems.PutItemValue(pvRangeLimitHi, 2000);
						dtgItems.PutItemValue("pvRange_hiLim", 2000);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2);
						dtgItems.PutItemValue(pvRangeLimitHi, 2);
						dtgItems.PutItemValue("pvRange_hiLim", 2);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;

				}
			}
			else
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20000);
						dtgItems.PutItemValue(pvRangeLimitHi, 20000);
						dtgItems.PutItemValue("pvRange_hiLim", 20000);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20);
						dtgItems.PutItemValue(pvRangeLimitHi, 20);
						dtgItems.PutItemValue("pvRange_hiLim", 20);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;

				}
			}
			// Queued after both writes so the boxes show the reset range.
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
		}
		/// <summary>
		/// Writes the band limits like SetLimitsforRangeValues, then converts the existing high and
		/// low values with ReCalculateURVValues instead of resetting them.
		/// </summary>
		private void OnCellConstChange(decimal cellValue)
		{
			// The band edges match the other cell-constant methods: up to 0.054, then up to 0.299,
			// then above.
			decimal cellLimit = new decimal(54, 0, 0, false, 3);//0.054
			decimal cellLimit2 = new decimal(299, 0, 0, false, 3);//0.055 to 0.299

			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			int pvRangeValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCultureInfo.NumberFormat);
			// Span and zero are read before any writes, in the unit that was in effect before.
			double spanValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_hiLim"), objCultureInfo.NumberFormat);
			double zeroValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_loLim"), objCultureInfo.NumberFormat);

			//pvRange limits set respected to m_unit_pv
			const string pvRangeLimitLo = "&&CurrentLimitMax&&pvRange_loLim";
			const string pvRangeLimitHi = "&&CurrentLimitMax&&pvRange_hiLim";
			// In the lowest and highest bands, the values are converted and written back for any
			// unit, unchanged when the unit is neither microS/cm nor mS/cm; in the middle band
			// they are written only for those two units.
			if (cellValue <= cellLimit)
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 200d);
						dtgItems.PutItemValue(pvRangeLimitHi, 200d);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 0.2);
						dtgItems.PutItemValue(pvRangeLimitHi, 0.2);
						break;
						
				}

				// Example: a span of 0.2 with the unit now microS/cm becomes 200.
				spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
				zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);

				dtgItems.PutItemValue("pvRange_hiLim", spanValue);
				dtgItems.PutItemValue("pvRange_loLim", zeroValue);
			}
			else if (cellValue > cellLimit & cellValue <= cellLimit2)
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2000);
						dtgItems.PutItemValue(pvRangeLimitHi, 2000);

						spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
						zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);

						dtgItems.PutItemValue("pvRange_hiLim", spanValue);
						dtgItems.PutItemValue("pvRange_loLim", zeroValue);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 2);
						dtgItems.PutItemValue(pvRangeLimitHi, 2);

						spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
						zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);

						dtgItems.PutItemValue("pvRange_hiLim", spanValue);
						dtgItems.PutItemValue("pvRange_loLim", zeroValue);
						break;

				}
			}
			else
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20000);
						dtgItems.PutItemValue(pvRangeLimitHi, 20000);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue(pvRangeLimitLo, 20);
						dtgItems.PutItemValue(pvRangeLimitHi, 20);
						break;

				}
				spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
				zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);

				dtgItems.PutItemValue("pvRange_hiLim", spanValue);
				dtgItems.PutItemValue("pvRange_loLim", zeroValue);
			}
			// Queued after all writes so the boxes show the converted values.
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
		}
		/// <summary>
		/// 92xx series: the limit does not depend on cell constant or sensor group. It is 2000000
		/// microS/cm or 2000 mS/cm. The existing values are then converted to the new unit.
		/// </summary>
		private void ChangeURVLimits()
		{
			// The unit is the newly selected one; span and zero below are still in the previous
			// unit.
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			double spanValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_hiLim"), objCultureInfo.NumberFormat);
			double zeroValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_loLim"), objCultureInfo.NumberFormat);
			const string pvRangeLimitLo = "&&CurrentLimitMax&&pvRange_loLim";
			const string pvRangeLimitHi = "&&CurrentLimitMax&&pvRange_hiLim";
			// Here the high limit is written before the low limit; units other than microS/cm and
			// mS/cm keep their limits.
			switch (pvRangeVal)
			{
				case (int)(UnitType.PVRangeUnits_uS_cm):
					dtgItems.PutItemValue(pvRangeLimitHi, 2000000d);
					dtgItems.PutItemValue(pvRangeLimitLo, 2000000d);
					break;
				case (int)(UnitType.PVRangeUnits_mS_cm):
					dtgItems.PutItemValue(pvRangeLimitHi, 2000d);
					dtgItems.PutItemValue(pvRangeLimitLo, 2000d);
					break;

			}
			// Example: 200000 microS/cm with the unit now mS/cm becomes 200, which lies within the
			// new 2000 limit.
			spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
			zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);

			dtgItems.PutItemValue("pvRange_hiLim", spanValue);
			dtgItems.PutItemValue("pvRange_loLim", zeroValue);
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
			// Returns after queuing the leave call; nothing waits for it to run.
			return;
		}
		/// <summary>
		/// Moves focus past the lower and then the upper range text box and sends TAB after each.
		/// This makes the boxes leave edit mode and pick up values written to the items in code.
		/// SendKeys.Send goes to the active window and throws when no message loop is handling it;
		/// any exception is only logged.
		/// </summary>
		public void virtualLeaveCallforLRVURVTextbox()
		{
			try
			{
				// SelectNextControl moves focus forward from the lower box, using tab stops only,
				// searching nested controls and wrapping around at the end.
				this.dtgLabelTextUnitPV_LRV.SelectNextControl(this.dtgLabelTextUnitPV_LRV, true, true, true, true);
				System.Windows.Forms.SendKeys.Send("{TAB}");
				this.dtgLabelTextUnitPV_URV.SelectNextControl(this.dtgLabelTextUnitPV_URV, true, true, true, true);
				// The second TAB does the same for the upper box, so both boxes leave edit mode.
				System.Windows.Forms.SendKeys.Send("{TAB}");
			}
			catch (Exception ex)
			{
				// Both the message and the stack trace are logged; the caller is not told of the
				// failure.
				DebugTrace.LogError(strComponentName, ex.Message + ex.StackTrace);
			}
		}
		/// <summary>
		/// 51xx series unit change: write the sensor-group limits first, then convert the existing
		/// high and low values to the new unit. Both group branches do the same conversion.
		/// </summary>
		private void OnSensorGrpChange()
		{
			// The unit is the new one; span and zero are read before SetURVLimits writes anything.
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			int gpCurrentIndex = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorGroup"), objCultureInfo.NumberFormat);
			double spanValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_hiLim"), objCultureInfo.NumberFormat);
			double zeroValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvRange_loLim"), objCultureInfo.NumberFormat);
			// SetURVLimits reads the unit and group itself and writes the limits before the
			// converted values arrive.
			SetURVLimits();
			if (gpCurrentIndex == 0)
			{
				spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
				zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);
			}
			else
			{
				spanValue = ReCalculateURVValues(pvRangeVal, spanValue);
				zeroValue = ReCalculateURVValues(pvRangeVal, zeroValue);
			}
			// Converted values are written high first, then low.
			dtgItems.PutItemValue("pvRange_hiLim", spanValue);
			dtgItems.PutItemValue("pvRange_loLim", zeroValue);
			
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
		}
		/// <summary>
		/// Apply Business Rules applied in IO View
		/// </summary>
		public void ApplyBusinessRules()
		{
			// Resets the range from the sensor group on every call, even when the group did not
			// change; the sensorGroup item is registered only on the 51xx series.
			URVUpdatesonSensorGrpChange();
		}
		private void GetUpdatedValueforPvrangeunit()
		{
			// A failed registration is only logged, and the caller carries on with the read.
			if (this.dtgItems.Register(DataTypeId.Int, "pvRange_unit", false, DTGSVItemType.SVT_RELATED) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to register : pvRange_unit");
			}
		}
		/// <summary>
		/// Registers both range boxes with the item manager, using this page as their resource
		/// provider.
		/// </summary>
		private void RegisterControls()
		{
			((IRegUnregister)this.dtgLabelTextUnitPV_URV).Register(objAppManager, this);
			((IRegUnregister)this.dtgLabelTextUnitPV_LRV).Register(objAppManager, this);
		}

		/// <summary>
		/// Resets the 51xx range from the sensor group. Group 0 gets 0 to 200000 microS/cm or 0 to 200
		/// mS/cm; any other group gets 0 to 2000 microS/cm or 0 to 2 mS/cm. The limits are written first.
		/// </summary>
		private void URVUpdatesonSensorGrpChange()
		{
			// Registers pvRange_unit again so the unit read on the next line is current.
			GetUpdatedValueforPvrangeunit();
			// Read after the re-registration so the switch uses the unit now in effect.
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			int gpCurrentIndex = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorGroup"), objCultureInfo.NumberFormat);
			// The limits are written first, so the reset values below fall inside them.
			SetURVLimits();
			// Example: group 0 in microS/cm gets a limit of 2000000 and a range of 0 to 200000;
			// group 1 in mS/cm gets a limit of 2 and a range of 0 to 2.
			if (gpCurrentIndex == 0)
			{

				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue("pvRange_hiLim", 200000);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue("pvRange_hiLim", 200);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;

				}
			}
			else
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue("pvRange_hiLim", 2000);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue("pvRange_hiLim", 2);
						dtgItems.PutItemValue("pvRange_loLim", 0);
						break;

				}
			}
			// Queued so the boxes show the reset range.
			if (this.InvokeRequired == true)
				this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => virtualLeaveCallforLRVURVTextbox()));
			else
				virtualLeaveCallforLRVURVTextbox();
		}

		/// <summary>
		/// Dummy events for URV and LRV
		/// </summary>
		private void URVDummy()
		{
			((IRegUnregister)this.dtgLabelTextUnitPV_URV).Register(objAppManager, this);
			// Re-registers the upper box, then writes the fixed value 2 into the upper range item.
			dtgItems.PutItemValue("pvRange_hiLim", 2);
		}
		/// <summary>
		/// Sensor-group limits: group 0 allows up to 2000000 microS/cm or 2000 mS/cm; other groups allow up
		/// to 2000 microS/cm or 2 mS/cm. With any other unit the limits are left as they were.
		/// </summary>
		private void SetURVLimits()
		{
			// Both values are read fresh here, so the callers' own earlier reads are not passed
			// in.
			int pvRangeVal = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit", false), objCultureInfo.NumberFormat);
			int gpCurrentIndex = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorGroup"), objCultureInfo.NumberFormat);
			// Group 0 gets the wide limit; any other index gets the narrow one.
			if (gpCurrentIndex == 0)
			{

				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_loLim", 2000000d);
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_hiLim", 2000000d);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_loLim", 2000d);
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_hiLim", 2000d);
						break;

				}
			}
			else
			{
				switch (pvRangeVal)
				{
					case (int)(UnitType.PVRangeUnits_uS_cm):
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_loLim", 2000d);
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_hiLim", 2000d);
						break;
					case (int)(UnitType.PVRangeUnits_mS_cm):
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_loLim", 2d);
						dtgItems.PutItemValue("&&CurrentLimitMax&&pvRange_hiLim", 2d);
						break;

				}
			}
		}
		/// <summary>
		/// Removes the upper range item from the manager by looking it up by name.
		/// </summary>
		private void UnRegister()
		{
			dtgItems.UnRegister(dtgItems.GetItemByName("pvRange_hiLim"));
		}
		/// <summary>
		/// Registers the upper range item again; a failure is only logged.
		/// </summary>
		private void RegisterForRefreshing()
		{
			if (this.dtgItems.Register(DataTypeId.Float, "pvRange_hiLim", false, DTGSVItemType.SVT_RELATED) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to register : pvRange_hiLim");
			}
		}
		/// <summary>
		/// Converts a range value into the unit just selected: mS/cm divides by 1000, microS/cm multiplies by
		/// 1000, any other unit keeps the value. For example, 2000 microS/cm becomes 2 mS/cm and 2 mS/cm becomes
		/// 2000 microS/cm. The value passed in must still be in the previous unit, or it gets scaled twice.
		/// </summary>
		private double ReCalculateURVValues(int pvRangeUnitValue, double val)
		{
			// The value is returned unchanged for any unit other than mS/cm or microS/cm.
			double recalculatedVal = val;
			if (pvRangeUnitValue == (int)(UnitType.PVRangeUnits_mS_cm))
			{
				// The value is still in microS/cm here, so dividing by 1000 gives mS/cm.
				recalculatedVal = val / 1000;
			}
			else if (pvRangeUnitValue == (int)(UnitType.PVRangeUnits_uS_cm))
			{
				// The value is still in mS/cm here, so multiplying by 1000 gives microS/cm.
				recalculatedVal = val * 1000;
			}
			return recalculatedVal;
		}
		/// <summary>
		/// Must run before ApplyResources, FillDefaultValues or NotifyChanged, which all use
		/// dtgItems, objCultureInfo and objAppManager. objAlwaysView must already be set, because
		/// the culture comes from it.
		/// </summary>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// Only NullReferenceException is caught, which includes a missing always-view object
			// at the culture step; any other exception reaches the caller.
			try
			{
				DebugTrace.LogError(strComponentName,"Test*** Setapplet of input output started");
				// The item manager is tied to this view's handle; every later Register, read and
				// write goes through it.
				dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				objAppManager = clsAppletItemManager;
				// The constructor result is never null, so a failure here shows up as an exception
				// instead.
				if (dtgItems == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
					return (ViewResult)GeneralCodes.ERROR;
				}
				// The dialog comes from a shared instance rather than being created here.
				objDlg = Dlg.GetInstance;
				objCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
				// The sequence manager works on the same items; TestExecuteWriteSequence registers
				// its sequences through it.
				sequenceManager = new DTGSequenceManager(dtgItems);

				// A failed registration is only logged; setup goes on and still returns OK.
				if (dtgItems.Register(DataTypeId.Int, "analyzerType", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : analyzerType");
				}

				// sensorGroup is registered only for 51xx and cellConstant only for 56xx, matching
				// the series that read them.
				if (DeviceInfo.DeviceProperty.nDeviceType == (uint)DeviceType.DeviceType_Series51xx)
				{
					if (dtgItems.Register(DataTypeId.Int, "sensorGroup", false, DTGSVItemType.SVT_RELATED) == null)
					{
						DebugTrace.LogError(strComponentName, "Failed to register : sensorGroup");
					}
				}
				// A failure for any item is logged on its own, and the rest of the registrations
				// still run.
				if (dtgItems.Register(DataTypeId.Int, "pvRange_unit", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : pvRange_unit");
				}
				// Registers the private connect item together with the device items.
				if (dtgItems.Register(DataTypeId.Int, "&&private&&Connect", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to Register Private Applet Item connect");
				}
				if (DeviceInfo.DeviceProperty.nDeviceType == (uint)DeviceType.DeviceType_Series56xx)
				{
					if (dtgItems.Register(DataTypeId.Float, "cellConstant", false, DTGSVItemType.SVT_RELATED) == null)
					{
						DebugTrace.LogError(strComponentName, "Failed to register : cellConstant");
					}
				}

				if (dtgItems.Register(DataTypeId.Int, "pvRange_unit", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : pvRange_unit");
				}
				
				// The limit items must be registered, because the limit methods write to them by
				// name through PutItemValue.
				if (dtgItems.Register(DataTypeId.Float, "&&CurrentLimitMax&&pvRange_hiLim", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMax&&pvRange_hiLim");
				}
				if (dtgItems.Register(DataTypeId.Float, "&&CurrentLimitMax&&pvRange_loLim", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMax&&pvRange_loLim");
				}
				// The range values are registered after their limit items.
				if (dtgItems.Register(DataTypeId.Float, "pvRange_hiLim", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register Object Limit ItempvRange_hiLim");
				}
				if (dtgItems.Register(DataTypeId.Float, "pvRange_loLim", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register Object Limit ItempvRange_loLim");
				}
				// Registers the object-limit item for the range unit.
				if (dtgItems.Register(DataTypeId.Int, "&&ObjectLimit&&pvRange_unit", false, DTGSVItemType.SVT_RELATED) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : &&ObjectLimit&&pvRange_unit");
				}
				DebugTrace.LogError(strComponentName, " Test*** hey am out of Setapplet of input output, " );
				// OK is returned even when some registrations failed.
				return (ViewResult)GeneralCodes.OK;
			}
			catch (NullReferenceException e)
			{
				DebugTrace.LogError(strComponentName, "Exception Occured in Input Output configuration : " + e.Message);
				DebugTrace.LogError(strComponentName, "Stack Trace :" + e.StackTrace);   
				// Setup stops at the first null reference; items registered before it remain
				// registered.
				return (ViewResult)GeneralCodes.ERROR;
			}
		}
		
		/// <summary>
		/// Show the View
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Show()
		{
			// Showing changes nothing on this page and reports OK.
			return (ViewResult)GeneralCodes.OK;
		}
		/// <summary>
		/// Registers both the maximum and the minimum limit items of the upper range value; a
		/// failure is only logged.
		/// </summary>
		private void RegisterTempLimits()
		{
			if (this.dtgItems.Register(DataTypeId.Float, "&&CurrentLimitMax&&pvRange_hiLim", false, DTGSVItemType.SVT_RELATED) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMax&&pvRange_hiLim");
			}
			if (this.dtgItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&pvRange_hiLim", false, DTGSVItemType.SVT_RELATED) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMin&&pvRange_hiLim");
			}
		}

		#endregion IView Members

		#region Methods

		/// <summary>
		/// Set the status of ok and apply buttons
		/// </summary>
		private void SetButtons()
		{
			
		}

		/// <summary>
		/// Conductivity enables the unit and range controls and concentration disables them. Any
		/// other value leaves them as they are.
		/// </summary>
		public void EnableDisable_PVRange(int intAnalyzerType)
		{
			// Analyzer types other than the two listed leave the controls unchanged.
			switch (intAnalyzerType)
			{
				// Conductivity makes the unit combo and both range boxes editable.
				case ((int)Selection.Conductivity):
					{
						dtgLblCmbUnit_PVRangeUnit.Enabled = true;
						dtgLabelTextUnitPV_LRV.Enabled = true;
						dtgLabelTextUnitPV_URV.Enabled = true;
						break;
					}
				// Concentration disables them, because the range is then set through the
				// always-view object.
				case ((int)Selection.Concentration):
					{
						dtgLblCmbUnit_PVRangeUnit.Enabled = false;
						dtgLabelTextUnitPV_LRV.Enabled = false;
						dtgLabelTextUnitPV_URV.Enabled = false;
						break;
					}
			}
		}
		/// <summary>
		/// Same rule as EnableDisable_PVRange, but it reads the analyzer type itself and toggles
		/// ReadOnly on the text boxes instead of Enabled.
		/// </summary>
		public void TestEnableDisable_PVRange()
		{
			// Compares against SelectOption values rather than the Selection values that
			// EnableDisable_PVRange uses.
			int intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), this.objCultureInfo.NumberFormat);
			switch (intAnalyzerType)
			{
				case (int)(SelectOption.SELECT_CONDUCTIVITY):
					{
						dtgLblCmbUnit_PVRangeUnit.Enabled = true;
						dtgLabelTextUnitPV_LRV.ReadOnly = false;
						dtgLabelTextUnitPV_URV.ReadOnly = false;
						break;
					}
				case (int)(SelectOption.SELECT_CONCENTRATION):
					{
						dtgLblCmbUnit_PVRangeUnit.Enabled = false;
						dtgLabelTextUnitPV_LRV.ReadOnly = true;
						dtgLabelTextUnitPV_URV.ReadOnly = true;
						break;
					}
			}
		}


		private void EnableDisable_FunctionCurve(int value)
		{
		}
		/// <summary>
		/// Returns early when no always-view object is set; otherwise it reads linearity with the
		/// page culture.
		/// </summary>
		internal void SetUserLevel()
		{
			if(objAlwaysView == null)
				return;

			int linearity = Convert.ToInt32(this.dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
		}

		#endregion Methods

		#region IResource Members
		/// <summary>
		/// Returns null when no always-view object is set.
		/// </summary>
		Icon IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			// Casts the loaded resource to Icon; an object of any other type makes the cast throw.
			return (Icon)objAlwaysView.LoadResIcon(ResourceId);
		}

		System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
		}

		/// <summary>
		/// Without the always-view object, the resource id itself is returned as the text.
		/// </summary>
		string IResource.GetTextFromResource(string ResourceId)
		{
			// Falls back to the id itself so a caption still shows some text.
			if (objAlwaysView == null)
				return ResourceId;
			return objAlwaysView.LoadResString(ResourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
			// Once set, the flag stays true for the life of this page.
			IsLaunchedfromEasySetup = true;
		}

		/// <summary>
		/// The setter ignores the value it is given.
		/// </summary>
		bool IResource.IsLaunchedfromMDI
		{
			set
			{
			}
		}
		/// <summary>
		/// This page is always the last control in easy setup.
		/// </summary>
		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
			try
			{
				// Always marks this page as last, without changing NextControlIndex or IsError.
				IsLastControl = true;
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUP " + ex.Message);
			}
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{


			// Forwards the parameter name and the old and new text to the FDT manager callback.
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{                      
		}
		#endregion IResource Members

		#region IContextHelp Members
		int IContextHelp.ContextHelpID
		{
			// The help id is converted with the page culture, so SetAppletItemManagRef must have
			// run first.
			get { return Convert.ToInt32((HelpIdDefine) DeviceHelpIDs.InputOutput_Help, objCultureInfo.NumberFormat); }
		}
		private void button1_Click(object sender, EventArgs e)
		{
			// Set before the sequence starts; TestExecuteWriteSequence clears it after forcing.
			Helper.AlwaysView.CommunicationActive = true;
			DebugTrace.LogError(strComponentName, "NOPERATION Inside ok button click Pvzeroclass success.cs");
			DebugTrace.LogError(strComponentName, "NOPERATION In Going to execute write cal mode status seq");
			// Runs the named sequence through the sequence manager.
			this.TestExecuteWriteSequence("WriteCalModeStatus");
		}
		/// <summary>
		/// Registers and forces the named write sequence. It returns ERROR for an empty name or
		/// when registration fails. CommunicationActive is cleared once the sequence has been
		/// forced, whatever its result.
		/// </summary>
		private GeneralCodes TestExecuteWriteSequence(string strSequenceName)
		{
			// Starts as ERROR, so an empty or null name returns ERROR without touching any
			// sequence.
			GeneralCodes result = GeneralCodes.ERROR;
			if (!string.IsNullOrEmpty(strSequenceName))
			{
				// Each call registers the sequence again and replaces the stored one.
				this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
				if (this.seqCurrWriteSequence == null)
				{
					return GeneralCodes.ERROR;
				}
				DebugTrace.LogError(strComponentName,"NOPERATION going to start the seq on ok click");
				// Force's result becomes the return value; a failure is only logged.
				result = this.seqCurrWriteSequence.Force();
				if (result != GeneralCodes.OK)
				{
					DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
				}
				// Cleared after Force returns, whether or not it succeeded.
				Helper.AlwaysView.CommunicationActive = false;
			}
			return result;
		}

		#endregion IContextHelp Members


		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only designer components are disposed here; dtgItems is released separately in
			// Destroy.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class disposes the child controls.
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		protected void InitializeComponent()
		{
			this.grpInputOutput = new System.Windows.Forms.GroupBox();
			this.dtgLblCmbUnit_Alarm_Current = new DTGLblCmbUnit();
			this.dtgLabelTextUnitPV_URV = new DTGLabelTextUnit();
			this.dtgLabelTextUnitPV_LRV = new DTGLabelTextUnit();
			this.dtgLblCmbUnit_PVRangeUnit = new DTGLblCmbUnit();
			this.dtgLabelTextUnit_PV_Damping = new DTGLabelTextUnit();
			this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
			this.grpInputOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInputOutput
			// 
			this.grpInputOutput.Controls.Add(this.dtgLblCmbUnit_Alarm_Current);
			this.grpInputOutput.Controls.Add(this.dtgLabelTextUnitPV_URV);
			this.grpInputOutput.Controls.Add(this.dtgLabelTextUnitPV_LRV);
			this.grpInputOutput.Controls.Add(this.dtgLblCmbUnit_PVRangeUnit);
			this.grpInputOutput.Controls.Add(this.dtgLabelTextUnit_PV_Damping);
			this.grpInputOutput.Location = new System.Drawing.Point(17, 12);
			this.grpInputOutput.Margin = new System.Windows.Forms.Padding(0);
			this.grpInputOutput.Name = "grpInputOutput";
			this.grpInputOutput.Size = new System.Drawing.Size(380, 169);
			this.grpInputOutput.TabIndex = 7;
			this.grpInputOutput.TabStop = false;
			this.grpInputOutput.Text = "DTM_IP_OP";
			// 
			// dtgLblCmbUnit_Alarm_Current
			// 
			this.dtgLblCmbUnit_Alarm_Current.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLblCmbUnit_Alarm_Current.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLblCmbUnit_Alarm_Current.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLblCmbUnit_Alarm_Current.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLblCmbUnit_Alarm_Current.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLblCmbUnit_Alarm_Current.CaptionLabel = "DTM_ALARM_CURR";
			this.dtgLblCmbUnit_Alarm_Current.CaptionUnit = null;
			this.dtgLblCmbUnit_Alarm_Current.ComboWidth = 210;
			this.dtgLblCmbUnit_Alarm_Current.CycleTimeCombo = 0;
			this.dtgLblCmbUnit_Alarm_Current.DataSource = null;
			this.dtgLblCmbUnit_Alarm_Current.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLblCmbUnit_Alarm_Current.DropDownHeight = 106;
			this.dtgLblCmbUnit_Alarm_Current.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLblCmbUnit_Alarm_Current.DropDownWidth = 120;
			this.dtgLblCmbUnit_Alarm_Current.Editable = true;
			this.dtgLblCmbUnit_Alarm_Current.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLblCmbUnit_Alarm_Current.FormatInfo = null;
			this.dtgLblCmbUnit_Alarm_Current.FormattingEnabled = true;
			this.dtgLblCmbUnit_Alarm_Current.IntegralHeight = true;
			this.dtgLblCmbUnit_Alarm_Current.ItemHeight = 13;
			this.dtgLblCmbUnit_Alarm_Current.LabelTextId = "DTM_ALARM_CURR";
			this.dtgLblCmbUnit_Alarm_Current.LeftCombo = 170;
			this.dtgLblCmbUnit_Alarm_Current.LeftLabel = 0;
			this.dtgLblCmbUnit_Alarm_Current.LeftUnit = 386;
			this.dtgLblCmbUnit_Alarm_Current.Location = new System.Drawing.Point(4, 127);
			this.dtgLblCmbUnit_Alarm_Current.MaxDropDownItems = 8;
			this.dtgLblCmbUnit_Alarm_Current.MaxLength = 0;
			this.dtgLblCmbUnit_Alarm_Current.Name = "dtgLblCmbUnit_Alarm_Current";
			this.dtgLblCmbUnit_Alarm_Current.ObjectNameCombo = "alarmSelection";
			this.dtgLblCmbUnit_Alarm_Current.ObjectNameUnit = "";
			this.dtgLblCmbUnit_Alarm_Current.RegisterStatusCombo = false;
			this.dtgLblCmbUnit_Alarm_Current.RegisterStatusUnit = false;
			this.dtgLblCmbUnit_Alarm_Current.SelectedIndex = -1;
			this.dtgLblCmbUnit_Alarm_Current.SelectedItem = null;
			this.dtgLblCmbUnit_Alarm_Current.SelectedValue = null;
			this.dtgLblCmbUnit_Alarm_Current.SetIcon = (ComboParameterIcon)4;
			this.dtgLblCmbUnit_Alarm_Current.ShowIcon = true;
			this.dtgLblCmbUnit_Alarm_Current.Size = new System.Drawing.Size(386, 21);
			this.dtgLblCmbUnit_Alarm_Current.Sorted = false;
			this.dtgLblCmbUnit_Alarm_Current.SuppressResize = true;
			this.dtgLblCmbUnit_Alarm_Current.TabIndex = 5;
			this.dtgLblCmbUnit_Alarm_Current.ToolTipIcon = null;
			this.dtgLblCmbUnit_Alarm_Current.ToolTipText = "TOOLTIP_PARA_ALARM_CURR";
			this.dtgLblCmbUnit_Alarm_Current.UnitTextId = "";
			this.dtgLblCmbUnit_Alarm_Current.VisibleLabel = true;
			this.dtgLblCmbUnit_Alarm_Current.VisibleUnit = true;
			this.dtgLblCmbUnit_Alarm_Current.WidthLabel = 140;
			this.dtgLblCmbUnit_Alarm_Current.WidthUnit = 0;
			// 
			// dtgLabelTextUnitPV_URV
			// 
			this.dtgLabelTextUnitPV_URV.AcceptsReturn = false;
			this.dtgLabelTextUnitPV_URV.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLabelTextUnitPV_URV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnitPV_URV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnitPV_URV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnitPV_URV.AutoSize = true;
			this.dtgLabelTextUnitPV_URV.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnitPV_URV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnitPV_URV.CaptionLabel = "DTM_PV_URV";
			this.dtgLabelTextUnitPV_URV.CaptionUnit = "";
			this.dtgLabelTextUnitPV_URV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnitPV_URV.CycleTimeText = ((short)(0));
			this.dtgLabelTextUnitPV_URV.CycleTimeUnit = ((short)(0));
			this.dtgLabelTextUnitPV_URV.HideSelection = true;
			this.dtgLabelTextUnitPV_URV.LabelTextId = "DTM_PV_URV";
			this.dtgLabelTextUnitPV_URV.LeftLabel = 0;
			this.dtgLabelTextUnitPV_URV.LeftText = 170;
			this.dtgLabelTextUnitPV_URV.LeftUnit = 296;
			this.dtgLabelTextUnitPV_URV.Lines = new string[0];
			this.dtgLabelTextUnitPV_URV.Location = new System.Drawing.Point(4, 73);
			this.dtgLabelTextUnitPV_URV.MaxLength = 32767;
			this.dtgLabelTextUnitPV_URV.MaxLimt = "";
			this.dtgLabelTextUnitPV_URV.MinLimt = "";
			this.dtgLabelTextUnitPV_URV.Multiline = false;
			this.dtgLabelTextUnitPV_URV.Name = "dtgLabelTextUnitPV_URV";
			this.dtgLabelTextUnitPV_URV.ObjectNameDispVal = "";
			this.dtgLabelTextUnitPV_URV.ObjectNameText = "pvRange_hiLim";
			this.dtgLabelTextUnitPV_URV.ObjectNameUnit = "pvRange_unit";
			this.dtgLabelTextUnitPV_URV.PasswordChar = '\0';
			this.dtgLabelTextUnitPV_URV.ReadOnly = false;
			this.dtgLabelTextUnitPV_URV.RegisterStatusText = false;
			this.dtgLabelTextUnitPV_URV.RegisterStatusUnit = false;
			this.dtgLabelTextUnitPV_URV.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnitPV_URV.SetIcon = (ParameterIcon)4;
			this.dtgLabelTextUnitPV_URV.SetPrecision = 2;
			this.dtgLabelTextUnitPV_URV.ShowIcon = true;
			this.dtgLabelTextUnitPV_URV.Size = new System.Drawing.Size(352, 20);
			this.dtgLabelTextUnitPV_URV.SuppressResize = true;
			this.dtgLabelTextUnitPV_URV.TabIndex = 3;
			this.dtgLabelTextUnitPV_URV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dtgLabelTextUnitPV_URV.TextWidth = 120;
			this.dtgLabelTextUnitPV_URV.ToolTipIcon = null;
			this.dtgLabelTextUnitPV_URV.ToolTipText = "TOOLTIP_PARA_PV_URV";
			this.dtgLabelTextUnitPV_URV.UnitTextId = "";
			this.dtgLabelTextUnitPV_URV.UseSystemPasswordChar = false;
			this.dtgLabelTextUnitPV_URV.VisibleLabel = true;
			this.dtgLabelTextUnitPV_URV.VisibleUnit = true;
			this.dtgLabelTextUnitPV_URV.WidthLabel = 140;
			this.dtgLabelTextUnitPV_URV.WidthUnit = 55;
			this.dtgLabelTextUnitPV_URV.WordWrap = true;
			// 
			// dtgLabelTextUnitPV_LRV
			// 
			this.dtgLabelTextUnitPV_LRV.AcceptsReturn = false;
			this.dtgLabelTextUnitPV_LRV.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLabelTextUnitPV_LRV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnitPV_LRV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnitPV_LRV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnitPV_LRV.AutoSize = true;
			this.dtgLabelTextUnitPV_LRV.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnitPV_LRV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnitPV_LRV.CaptionLabel = "DTM_PARA_PV_LRV";
			this.dtgLabelTextUnitPV_LRV.CaptionUnit = "";
			this.dtgLabelTextUnitPV_LRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnitPV_LRV.CycleTimeText = ((short)(0));
			this.dtgLabelTextUnitPV_LRV.CycleTimeUnit = ((short)(0));
			this.dtgLabelTextUnitPV_LRV.HideSelection = true;
			this.dtgLabelTextUnitPV_LRV.LabelTextId = "DTM_PARA_PV_LRV";
			this.dtgLabelTextUnitPV_LRV.LeftLabel = 0;
			this.dtgLabelTextUnitPV_LRV.LeftText = 170;
			this.dtgLabelTextUnitPV_LRV.LeftUnit = 296;
			this.dtgLabelTextUnitPV_LRV.Lines = new string[0];
			this.dtgLabelTextUnitPV_LRV.Location = new System.Drawing.Point(4, 48);
			this.dtgLabelTextUnitPV_LRV.MaxLength = 32767;
			this.dtgLabelTextUnitPV_LRV.MaxLimt = "";
			this.dtgLabelTextUnitPV_LRV.MinLimt = "";
			this.dtgLabelTextUnitPV_LRV.Multiline = false;
			this.dtgLabelTextUnitPV_LRV.Name = "dtgLabelTextUnitPV_LRV";
			this.dtgLabelTextUnitPV_LRV.ObjectNameDispVal = "";
			this.dtgLabelTextUnitPV_LRV.ObjectNameText = "pvRange_loLim";
			this.dtgLabelTextUnitPV_LRV.ObjectNameUnit = "pvRange_unit";
			this.dtgLabelTextUnitPV_LRV.PasswordChar = '\0';
			this.dtgLabelTextUnitPV_LRV.ReadOnly = false;
			this.dtgLabelTextUnitPV_LRV.RegisterStatusText = false;
			this.dtgLabelTextUnitPV_LRV.RegisterStatusUnit = false;
			this.dtgLabelTextUnitPV_LRV.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnitPV_LRV.SetIcon = (ParameterIcon)4;
			this.dtgLabelTextUnitPV_LRV.SetPrecision = 2;
			this.dtgLabelTextUnitPV_LRV.ShowIcon = true;
			this.dtgLabelTextUnitPV_LRV.Size = new System.Drawing.Size(352, 20);
			this.dtgLabelTextUnitPV_LRV.SuppressResize = true;
			this.dtgLabelTextUnitPV_LRV.TabIndex = 2;
			this.dtgLabelTextUnitPV_LRV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dtgLabelTextUnitPV_LRV.TextWidth = 120;
			this.dtgLabelTextUnitPV_LRV.ToolTipIcon = null;
			this.dtgLabelTextUnitPV_LRV.ToolTipText = "TOOLTIP_PARA_PV_LRV";
			this.dtgLabelTextUnitPV_LRV.UnitTextId = "";
			this.dtgLabelTextUnitPV_LRV.UseSystemPasswordChar = false;
			this.dtgLabelTextUnitPV_LRV.VisibleLabel = true;
			this.dtgLabelTextUnitPV_LRV.VisibleUnit = true;
			this.dtgLabelTextUnitPV_LRV.WidthLabel = 140;
			this.dtgLabelTextUnitPV_LRV.WidthUnit = 55;
			this.dtgLabelTextUnitPV_LRV.WordWrap = true;
			// 
			// dtgLblCmbUnit_PVRangeUnit
			// 
			this.dtgLblCmbUnit_PVRangeUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLblCmbUnit_PVRangeUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLblCmbUnit_PVRangeUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.dtgLblCmbUnit_PVRangeUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.dtgLblCmbUnit_PVRangeUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLblCmbUnit_PVRangeUnit.CaptionLabel = "DTM_PARA_PV_RANGEUNT";
			this.dtgLblCmbUnit_PVRangeUnit.CaptionUnit = null;
			this.dtgLblCmbUnit_PVRangeUnit.ComboWidth = 210;
			this.dtgLblCmbUnit_PVRangeUnit.CycleTimeCombo = 0;
			this.dtgLblCmbUnit_PVRangeUnit.DataSource = null;
			this.dtgLblCmbUnit_PVRangeUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.dtgLblCmbUnit_PVRangeUnit.DropDownHeight = 106;
			this.dtgLblCmbUnit_PVRangeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dtgLblCmbUnit_PVRangeUnit.DropDownWidth = 120;
			this.dtgLblCmbUnit_PVRangeUnit.Editable = true;
			this.dtgLblCmbUnit_PVRangeUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.dtgLblCmbUnit_PVRangeUnit.FormatInfo = null;
			this.dtgLblCmbUnit_PVRangeUnit.FormattingEnabled = true;
			this.dtgLblCmbUnit_PVRangeUnit.IntegralHeight = true;
			this.dtgLblCmbUnit_PVRangeUnit.ItemHeight = 13;
			this.dtgLblCmbUnit_PVRangeUnit.LabelTextId = "DTM_PARA_PV_RANGEUNT";
			this.dtgLblCmbUnit_PVRangeUnit.LeftCombo = 170;
			this.dtgLblCmbUnit_PVRangeUnit.LeftLabel = 0;
			this.dtgLblCmbUnit_PVRangeUnit.LeftUnit = 386;
			this.dtgLblCmbUnit_PVRangeUnit.Location = new System.Drawing.Point(4, 19);
			this.dtgLblCmbUnit_PVRangeUnit.MaxDropDownItems = 8;
			this.dtgLblCmbUnit_PVRangeUnit.MaxLength = 0;
			this.dtgLblCmbUnit_PVRangeUnit.Name = "dtgLblCmbUnit_PVRangeUnit";
			this.dtgLblCmbUnit_PVRangeUnit.ObjectNameCombo = "pvRange_unit";
			this.dtgLblCmbUnit_PVRangeUnit.ObjectNameUnit = "";
			this.dtgLblCmbUnit_PVRangeUnit.RegisterStatusCombo = false;
			this.dtgLblCmbUnit_PVRangeUnit.RegisterStatusUnit = false;
			this.dtgLblCmbUnit_PVRangeUnit.SelectedIndex = -1;
			this.dtgLblCmbUnit_PVRangeUnit.SelectedItem = null;
			this.dtgLblCmbUnit_PVRangeUnit.SelectedValue = null;
			this.dtgLblCmbUnit_PVRangeUnit.SetIcon = (ComboParameterIcon)4;
			this.dtgLblCmbUnit_PVRangeUnit.ShowIcon = true;
			this.dtgLblCmbUnit_PVRangeUnit.Size = new System.Drawing.Size(386, 21);
			this.dtgLblCmbUnit_PVRangeUnit.Sorted = false;
			this.dtgLblCmbUnit_PVRangeUnit.SuppressResize = true;
			this.dtgLblCmbUnit_PVRangeUnit.TabIndex = 1;
			this.dtgLblCmbUnit_PVRangeUnit.ToolTipIcon = null;
			this.dtgLblCmbUnit_PVRangeUnit.ToolTipText = "TOOLTIP_PV_RANGUNT";
			this.dtgLblCmbUnit_PVRangeUnit.UnitTextId = "";
			this.dtgLblCmbUnit_PVRangeUnit.VisibleLabel = true;
			this.dtgLblCmbUnit_PVRangeUnit.VisibleUnit = true;
			this.dtgLblCmbUnit_PVRangeUnit.WidthLabel = 140;
			this.dtgLblCmbUnit_PVRangeUnit.WidthUnit = 0;
			// 
			// dtgLabelTextUnit_PV_Damping
			// 
			this.dtgLabelTextUnit_PV_Damping.AcceptsReturn = false;
			this.dtgLabelTextUnit_PV_Damping.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLabelTextUnit_PV_Damping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit_PV_Damping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.dtgLabelTextUnit_PV_Damping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.dtgLabelTextUnit_PV_Damping.AutoSize = true;
			this.dtgLabelTextUnit_PV_Damping.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnit_PV_Damping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dtgLabelTextUnit_PV_Damping.CaptionLabel = "DTM_PV_DAMPING";
			this.dtgLabelTextUnit_PV_Damping.CaptionUnit = "DTM_PV_DAMPING_UNIT";
			this.dtgLabelTextUnit_PV_Damping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.dtgLabelTextUnit_PV_Damping.CycleTimeText = ((short)(0));
			this.dtgLabelTextUnit_PV_Damping.CycleTimeUnit = ((short)(0));
			this.dtgLabelTextUnit_PV_Damping.HideSelection = true;
			this.dtgLabelTextUnit_PV_Damping.LabelTextId = "DTM_PV_DAMPING";
			this.dtgLabelTextUnit_PV_Damping.LeftLabel = 0;
			this.dtgLabelTextUnit_PV_Damping.LeftText = 170;
			this.dtgLabelTextUnit_PV_Damping.LeftUnit = 296;
			this.dtgLabelTextUnit_PV_Damping.Lines = new string[0];
			this.dtgLabelTextUnit_PV_Damping.Location = new System.Drawing.Point(4, 99);
			this.dtgLabelTextUnit_PV_Damping.MaxLength = 4;
			this.dtgLabelTextUnit_PV_Damping.MaxLimt = "";
			this.dtgLabelTextUnit_PV_Damping.MinLimt = "";
			this.dtgLabelTextUnit_PV_Damping.Multiline = false;
			this.dtgLabelTextUnit_PV_Damping.Name = "dtgLabelTextUnit_PV_Damping";
			this.dtgLabelTextUnit_PV_Damping.ObjectNameDispVal = "";
			this.dtgLabelTextUnit_PV_Damping.ObjectNameText = "damping";
			this.dtgLabelTextUnit_PV_Damping.ObjectNameUnit = "sec";
			this.dtgLabelTextUnit_PV_Damping.PasswordChar = '\0';
			this.dtgLabelTextUnit_PV_Damping.ReadOnly = false;
			this.dtgLabelTextUnit_PV_Damping.RegisterStatusText = false;
			this.dtgLabelTextUnit_PV_Damping.RegisterStatusUnit = false;
			this.dtgLabelTextUnit_PV_Damping.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dtgLabelTextUnit_PV_Damping.SetIcon = (ParameterIcon)4;
			this.dtgLabelTextUnit_PV_Damping.SetPrecision = 1;
			this.dtgLabelTextUnit_PV_Damping.ShowIcon = true;
			this.dtgLabelTextUnit_PV_Damping.Size = new System.Drawing.Size(337, 20);
			this.dtgLabelTextUnit_PV_Damping.SuppressResize = true;
			this.dtgLabelTextUnit_PV_Damping.TabIndex = 4;
			this.dtgLabelTextUnit_PV_Damping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dtgLabelTextUnit_PV_Damping.TextWidth = 120;
			this.dtgLabelTextUnit_PV_Damping.ToolTipIcon = null;
			this.dtgLabelTextUnit_PV_Damping.ToolTipText = "TOOLTIP_PARA_PV_DAMPING";
			this.dtgLabelTextUnit_PV_Damping.UnitTextId = "";
			this.dtgLabelTextUnit_PV_Damping.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit_PV_Damping.VisibleLabel = true;
			this.dtgLabelTextUnit_PV_Damping.VisibleUnit = true;
			this.dtgLabelTextUnit_PV_Damping.WidthLabel = 140;
			this.dtgLabelTextUnit_PV_Damping.WidthUnit = 40;
			this.dtgLabelTextUnit_PV_Damping.WordWrap = true;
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
			// InputOutput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Controls.Add(this.grpInputOutput);
			this.Name = "InputOutput";
			this.Size = new System.Drawing.Size(406, 649);
			this.grpInputOutput.ResumeLayout(false);
			this.grpInputOutput.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code
	}
}
