/*
 * Lets a user view and change the simulation playback settings held in the static
 * Configuration.SimulationOption, with an optional caller-owned SimulationOption edited alongside.
 * A caller creates the form, fills the editors through one of the InitSimulationSetting overloads,
 * and then shows it; without that call the date editors keep the designer's null values, which
 * SaveConfiguration cannot cast to DateTime. Values go from the option objects into the editors on
 * load, and back through SaveConfiguration and SaveCommentValue on OK. The Save button runs
 * SaveConfiguration and then writes the stored values to UserConfiguration keys. Several editors
 * are tied to stored values only by item position, so the order of the combo and radio items is
 * part of the saved format.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using PeldaNo;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Util;
namespace Jalrirel.VIZZARD.Animation.Control
{
	/// <summary>
	/// Dialog for simulation playback options. OK applies them to the shared
	/// Configuration.SimulationOption, and to Option when one was passed in; Save also stores them
	/// as user settings.
	/// </summary>
	public class frmSimulationSet : XtraForm
	{
		/// <summary>
		/// Null until the overload of InitSimulationSetting that takes an option stores it here.
		/// btnOK_Click checks it to decide whether the edited values are also written into this
		/// object as well as into the shared configuration.
		/// </summary>
		public SimulationOption Option;

        private IContainer components;

        private LayoutControl layoutControl1;

        private LayoutControlGroup layoutControlGroup1;

        private SimpleButton btnCancel;

        private SimpleButton btnOK;

        private RadioGroup rgSimulationSchedule;

        private ButtonEdit btnAVISavePath;

        private SpinEdit seAVIHeight;

        private SpinEdit seAVIWidth;

        private ComboBoxEdit cbAVISize;

        private CheckEdit ckSimulationComment;

        private CheckEdit ckSimulationSchedule;

        private SpinEdit seSimulaltionInterval;

        private TextEdit txtSimulationTime;

        private DateEdit deEndDate;

        private DateEdit deStartDate;

        private LayoutControlGroup lcgSimulation;

        private LayoutControlItem lciStartDate;

        private LayoutControlItem lciEndDate;

        private LayoutControlItem lciSimulationTime1;

        private LayoutControlItem lciSimulationInterval;

        private LayoutControlItem lciScheduleSelect;

        private LayoutControlItem lciSimulationView;

        private LayoutControlItem layoutControlItem2;

        private LayoutControlGroup lcgAVI;

        private LayoutControlItem layoutControlItem9;

        private LayoutControlItem lciSimulationAVIWidth;

        private LayoutControlItem lciSimulationAVIHeight;

        private LayoutControlItem lciAVISavePath;

        private LayoutControlItem layoutControlItem1;

        private LayoutControlItem layoutControlItem3;

        private EmptySpaceItem emptySpaceItem2;

        private ComboBoxEdit cbSimulationIntervalType;

        private LayoutControlItem layoutControlItem4;

        private SimpleButton btnSaveSetting;

        private LayoutControlItem layoutControlItem5;

        private CheckEdit ckViewPeriod;

        private LayoutControlItem layoutControlItem6;

        private ColorEdit ceViewCommentColor;

        private LayoutControlGroup lcgComment;

        private LayoutControlItem lciViewCommentColor;

        private LayoutControlItem lciViewCommentSize;

        private ComboBoxEdit cbViewCommentSize;

        private CheckEdit ckUseSimulTime;

        private LayoutControlItem lciSimulationTime;

        private CheckEdit ckTaskVisible;

        private LayoutControlItem layoutControlItem7;

        public frmSimulationSet()
		{

			InitializeComponent();
			// Must run after InitializeComponent, which fills cbAVISize with its own items.
			// Clearing and re-adding them here makes the first item the resource text that the
			// custom-size comparisons use.
			InitSimulationSetControl();
		}

		private void InitSimulationSetControl()
		{
			// The first item must be the same localized custom-size text that SaveConfiguration
			// and cbAVISize_SelectedIndexChanged compare against. AVIType is stored as the item
			// index, so reordering or inserting items changes what saved settings mean.
			cbAVISize.Properties.Items.Clear();
			cbAVISize.Properties.Items.Add(ResourceManager.GetResource("TXT0103", "사용자정의크기"));
			// Each preset must keep the "width × height" form with the × character, because
			// SaveConfiguration splits the selected text on it to get the numbers.
			cbAVISize.Properties.Items.Add("640 × 480");
			cbAVISize.Properties.Items.Add("800 × 600");
			cbAVISize.Properties.Items.Add("1024 × 768");
			cbAVISize.Properties.Items.Add("1280 × 720");
			cbAVISize.Properties.Items.Add("1280 × 1024");
			cbAVISize.Properties.Items.Add("1600 × 900");
			cbAVISize.Properties.Items.Add("1920 × 1080");
			cbAVISize.Properties.Items.Add("2560 × 1440");
		}

		/// <summary>
		/// Copies the controls into the shared Configuration.SimulationOption. Comment colour and
		/// size are written separately by SaveCommentValue.
		/// </summary>
		private void SaveConfiguration()
		{
			// Set on every save through this form, and written out by SaveSetting under the
			// SIMULATION_INIT key.
			Configuration.SimulationOption.Init = true;
			Configuration.SimulationOption.UsePeriod = ckViewPeriod.Checked;
			Configuration.SimulationOption.StartDate = (DateTime)deStartDate.EditValue;
			Configuration.SimulationOption.EndDate = (DateTime)deEndDate.EditValue;
			int time;
			if (int.TryParse(txtSimulationTime.Text, out time))
				Configuration.SimulationOption.Time = time;
			Configuration.SimulationOption.UseTime = ckUseSimulTime.Checked;
			// The selected index is cast straight to the enum, so the order of the radio items and
			// of the interval combo items (Percent, Day, Week, Month) must match the enum's
			// numeric order.
			Configuration.SimulationOption.Play = (SimulationPlayType)rgSimulationSchedule.SelectedIndex;
			Configuration.SimulationOption.Interval = (SimulationIntervalType)cbSimulationIntervalType.SelectedIndex;
			// The designer limits the spin editor to 1 through 100. Convert.ToInt32 rounds a
			// fractional decimal to the nearest integer, with halves going to the even value, so
			// 2.5 becomes 2 and 3.5 becomes 4.
			Configuration.SimulationOption.IntervalValue = Convert.ToInt32(seSimulaltionInterval.Value);
			Configuration.SimulationOption.ViewSchedule = ckSimulationSchedule.Checked;
			Configuration.SimulationOption.ViewComment = ckSimulationComment.Checked;
			Configuration.SimulationOption.ViewTaskOnly = ckTaskVisible.Checked;
			
			// An empty path box keeps the previously stored SavePath instead of clearing it.
			if (!string.IsNullOrEmpty(btnAVISavePath.Text))
				Configuration.SimulationOption.SavePath = btnAVISavePath.Text;

			// Only the AVI size step is inside the try. The date casts above throw out of this
			// method if a date editor is empty. Time text that is not an integer keeps the
			// previous Time.
			try
			{
				

				// With nothing selected EditValue is null and this line throws. The catch below
				// then leaves AVIType, AVIWidth and AVIHeight as they were.
				string cbsize = cbAVISize.EditValue.ToString();
				// AVIType is written before the size is parsed, so if parsing throws, the new
				// index is kept while AVIWidth and AVIHeight keep their previous values.
				Configuration.SimulationOption.AVIType = cbAVISize.SelectedIndex;
				int width = 1024;
				int height = 768;
				if (cbsize.Equals(ResourceManager.GetResource("TXT0103", "사용자정의크기")))
				{
					// The designer starts both spin editors at 0, so a custom size that was never
					// edited saves as 0 by 0.
					width = Convert.ToInt32(seAVIWidth.EditValue);
					height = Convert.ToInt32(seAVIHeight.EditValue);
				}
				else
				{
					// Preset sizes are parsed from their own item text: "1280 × 720" splits on "×"
					// into "1280 " and " 720", and Convert.ToInt32 accepts the surrounding spaces,
					// giving 1280 by 720.
					string[] data = cbsize.Split(new string[1] { "×" }, StringSplitOptions.RemoveEmptyEntries);
					// An item without a × yields a single part, so data[1] throws and the catch
					// keeps the previous width and height.
					width = Convert.ToInt32(data[0]);
					height = Convert.ToInt32(data[1]);
				}
				Configuration.SimulationOption.AVIWidth = width;
				Configuration.SimulationOption.AVIHeight = height;
			}
			catch (Exception ex)
			{
                // The exception is reported and then swallowed, so btnOK_Click and SaveSetting
                // carry on as if the save had succeeded.
                DebugManager.Show("Exception : Simulation Option Save Error" + ex.Message);
			}
		}

		private void SaveSetting()
		{
			// This runs first so the values saved below are the ones currently on screen. It also
			// updates the shared options at once, and pressing Cancel afterwards does not undo
			// that.
			SaveConfiguration();
			// Each value is read back from the shared configuration, not from the editors. What
			// gets stored is therefore exactly what SaveConfiguration accepted, including a Time
			// or SavePath that was kept because the input was rejected or empty. Booleans are
			// stored through bool.ToString as "True" or "False".
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_USE_PERIOD.ToString(), Configuration.SimulationOption.UsePeriod.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INIT.ToString(), Configuration.SimulationOption.Init.ToString());
			// Dates are stored with DateTime.ToString(), which uses the current culture's format.
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_STARTDATE.ToString(), Configuration.SimulationOption.StartDate.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_ENDDATE.ToString(), Configuration.SimulationOption.EndDate.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_TIME.ToString(), Configuration.SimulationOption.Time.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_USE_TIME.ToString(), Configuration.SimulationOption.UseTime.ToString());
			// Enums are stored as their integer value, matching the int casts
			// InitSimulationSetting uses when loading them back.
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INTERVAL_TYPE.ToString(), ((int)Configuration.SimulationOption.Interval).ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_INTERVAL_VALUE.ToString(), Configuration.SimulationOption.IntervalValue.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_PLAY_TYPE.ToString(), ((int)Configuration.SimulationOption.Play).ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_SCHEDULE.ToString(), Configuration.SimulationOption.ViewSchedule.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_COMMENT.ToString(), Configuration.SimulationOption.ViewComment.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_TYPE.ToString(), Configuration.SimulationOption.AVIType.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_WIDTH.ToString(), Configuration.SimulationOption.AVIWidth.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_HEIGHT.ToString(), Configuration.SimulationOption.AVIHeight.ToString());
			UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_AVI_SAVEPATH.ToString(), Configuration.SimulationOption.SavePath.ToString());
            UserConfiguration.SetSimulationUserConfiguration(USERCONFIGURATION_KEYS.SIMULATION_VIEW_TASKONLY.ToString(), Configuration.SimulationOption.ViewTaskOnly.ToString());
            // Comment colour and size are not among the keys written here.
            UserConfiguration.SaveSimulation();
		}

		/// <summary>
		/// Fills the controls from the shared Configuration.SimulationOption. Setting
		/// cbAVISize.SelectedIndex raises SelectedIndexChanged, which enables the width and height
		/// editors only for the custom size.
		/// </summary>
		public void InitSimulationSetting()
		{
			// Setting Checked raises ckViewPeriod_CheckedChanged when the value actually changes,
			// and that handler enables or disables the date editors.
			ckViewPeriod.Checked = Configuration.SimulationOption.UsePeriod;
			deStartDate.EditValue = Configuration.SimulationOption.StartDate;
			deEndDate.EditValue = Configuration.SimulationOption.EndDate;
			// Shown as text and parsed back with int.TryParse in SaveConfiguration and
			// btnOK_Click.
			txtSimulationTime.Text = Configuration.SimulationOption.Time.ToString();
			ckUseSimulTime.Checked = Configuration.SimulationOption.UseTime;
			seSimulaltionInterval.Value = Configuration.SimulationOption.IntervalValue;
			// These are the reverse of the casts in SaveConfiguration: the enum's integer value
			// becomes the item index.
			cbSimulationIntervalType.SelectedIndex = (int)Configuration.SimulationOption.Interval;
			rgSimulationSchedule.SelectedIndex = (int)Configuration.SimulationOption.Play;
			ckSimulationSchedule.Checked = Configuration.SimulationOption.ViewSchedule;
			ckSimulationComment.Checked = Configuration.SimulationOption.ViewComment;
			cbAVISize.SelectedIndex = Configuration.SimulationOption.AVIType;
			seAVIWidth.Value = (decimal)Configuration.SimulationOption.AVIWidth;
			seAVIHeight.Value = (decimal)Configuration.SimulationOption.AVIHeight;
			btnAVISavePath.Text = Configuration.SimulationOption.SavePath;
            ckTaskVisible.Checked = Configuration.SimulationOption.ViewTaskOnly;
            
			// Comment colour and size always come from the shared configuration, whichever
			// overload is used.
			SetCommentControl();
			// This runs after the values are set. It only changes captions and radio descriptions,
			// not the AVI size items, so the index set above still points to the same entry.
			SetLanguage();
		}

		/// <summary>
		/// Period, time, interval, play type and the schedule and comment flags come from the given
		/// option. AVI size, save path, task-only view and comment settings still come from the
		/// shared configuration. The option is kept so btnOK_Click can write the edited values back
		/// into it.
		/// </summary>
		public void InitSimulationSetting(SimulationOption option)
		{
			ckViewPeriod.Checked = option.UsePeriod;
			deStartDate.EditValue = option.StartDate;
			deEndDate.EditValue = option.EndDate;
			// The caller's option uses different property names (SimulationTime,
			// SimulationInterval and so on) from the shared configuration. btnOK_Click writes back
			// to these same names.
			txtSimulationTime.Text = option.SimulationTime.ToString();
			ckUseSimulTime.Checked = option.SimulationUseTime;
			seSimulaltionInterval.Value = (decimal)option.SimulationIntervalValue;
			cbSimulationIntervalType.SelectedIndex = (int)option.SimulationInterval;
			rgSimulationSchedule.SelectedIndex = (int)option.SimulationPlay;
			ckSimulationSchedule.Checked = option.SimulationViewSchedule;
			ckSimulationComment.Checked = option.SimulationViewComment;
			cbAVISize.SelectedIndex = Configuration.SimulationOption.AVIType;
			seAVIWidth.Value = (decimal)Configuration.SimulationOption.AVIWidth;
			seAVIHeight.Value = (decimal)Configuration.SimulationOption.AVIHeight;
			btnAVISavePath.Text = Configuration.SimulationOption.SavePath;
			ckTaskVisible.Checked = Configuration.SimulationOption.ViewTaskOnly;
			SetCommentControl();
			// Only this overload assigns Option. Calling the parameterless overload later on the
			// same instance leaves the earlier object in place, and OK keeps writing into it.
			Option = option;
			SetLanguage();
		}

		/// <summary>
		/// Maps the stored enum to a point size. A value outside the listed cases leaves the
		/// default of 8.
		/// </summary>
		private void SetCommentControl()
		{
			ceViewCommentColor.EditValue = Configuration.SimulationOption.CommentColor;
			int size = 8;
			switch (Configuration.SimulationOption.CommentSize)
			{
				case FontSize.Size_8:
					size = 8;
					break;
				case FontSize.Size_9:
					size = 9;
					break;
				case FontSize.Size_10:
					size = 10;
					break;
				case FontSize.Size_11:
					size = 11;
					break;
				case FontSize.Size_12:
					size = 12;
					break;
				case FontSize.Size_14:
					size = 14;
					break;
				case FontSize.Size_16:
					size = 16;
					break;
				case FontSize.Size_18:
					size = 18;
					break;
				case FontSize.Size_20:
					size = 20;
					break;
				case FontSize.Size_22:
					size = 22;
					break;
				case FontSize.Size_24:
					size = 24;
					break;
				case FontSize.Size_26:
					size = 26;
					break;
				case FontSize.Size_28:
					size = 28;
					break;
				case FontSize.Size_36:
					size = 36;
					break;
				case FontSize.Size_48:
					size = 48;
					break;
				case FontSize.Size_72:
					size = 72;
					break;
			}
			// Size_14, for example, gives 14 here, and SaveCommentValue maps 14 back to Size_14,
			// so each listed size makes the round trip unchanged.
			cbViewCommentSize.EditValue = size;
		}

		/// <summary>
		/// A size not in the list leaves CommentSize unchanged. Convert.ToInt32 accepts both the
		/// string items of the combo and the int that SetCommentControl assigns.
		/// </summary>
		private void SaveCommentValue()
		{

			// The designer sets DisableTextEditor on this combo, so only the sixteen listed sizes
			// can be picked, and each of them has a branch below.
			int size = Convert.ToInt32(cbViewCommentSize.EditValue);
			if (size == 8)
				Configuration.SimulationOption.CommentSize = FontSize.Size_8;
			else if (size == 9)
				Configuration.SimulationOption.CommentSize = FontSize.Size_9;
			else if (size == 10)
				Configuration.SimulationOption.CommentSize = FontSize.Size_10;
			else if (size == 11)
				Configuration.SimulationOption.CommentSize = FontSize.Size_11;
			else if (size == 12)
				Configuration.SimulationOption.CommentSize = FontSize.Size_12;
			else if (size == 14)
				Configuration.SimulationOption.CommentSize = FontSize.Size_14;
			else if (size == 16)
				Configuration.SimulationOption.CommentSize = FontSize.Size_16;
			else if (size == 18)
				Configuration.SimulationOption.CommentSize = FontSize.Size_18;
			else if (size == 20)
				Configuration.SimulationOption.CommentSize = FontSize.Size_20;
			else if (size == 22)
				Configuration.SimulationOption.CommentSize = FontSize.Size_22;
			else if (size == 24)
				Configuration.SimulationOption.CommentSize = FontSize.Size_24;
			else if (size == 26)
				Configuration.SimulationOption.CommentSize = FontSize.Size_26;
			else if (size == 28)
				Configuration.SimulationOption.CommentSize = FontSize.Size_28;
			else if (size == 36)
				Configuration.SimulationOption.CommentSize = FontSize.Size_36;
			else if (size == 48)
				Configuration.SimulationOption.CommentSize = FontSize.Size_48;
			else if (size == 72)
				Configuration.SimulationOption.CommentSize = FontSize.Size_72;
			// The cast needs the editor to hold a Color; the designer starts it at Color.Empty.
			Configuration.SimulationOption.CommentColor = (Color)ceViewCommentColor.EditValue;

		}

		public void SetLanguage()
		{

			// Every caption is looked up by resource key on each call, so running this again after
			// the language changes refreshes the captions without touching any values.
			this.Text = ResourceManager.GetResource("WIN026", "설정");
			lcgSimulation.Text = ResourceManager.GetResource("CON1763", "시뮬레이션");
			ckViewPeriod.Text = ResourceManager.GetResource("CON1764", "기간설정사용");
			lciStartDate.Text = ResourceManager.GetResource("CON1765", "시작일");
			lciEndDate.Text = ResourceManager.GetResource("CON1766", "종료일");
			lciSimulationTime.Text = ResourceManager.GetResource("CON1767", "Simul. 시간");
			lciSimulationInterval.Text = ResourceManager.GetResource("CON1768", "Simul. Interval");
			lciScheduleSelect.Text = ResourceManager.GetResource("CON1769", "Simul. 일정 선택");
			// The designer creates exactly two radio items. Only their descriptions change here,
			// so each index still matches the play type value that SaveConfiguration casts.
			rgSimulationSchedule.Properties.Items[0].Description = ResourceManager.GetResource("CON1770", "계획");
			rgSimulationSchedule.Properties.Items[1].Description = ResourceManager.GetResource("CON1771", "실적");
			lciSimulationView.Text = ResourceManager.GetResource("CON1772", "화면 표시");
			ckSimulationSchedule.Text = ResourceManager.GetResource("CON1773", "일정");
			ckSimulationComment.Text = ResourceManager.GetResource("CON1774", "주석");
			lcgAVI.Text = ResourceManager.GetResource("CON1775", "AVI");
			lciSimulationAVIWidth.Text = ResourceManager.GetResource("CON1776", "가로");
			lciSimulationAVIHeight.Text = ResourceManager.GetResource("CON1777", "세로");
			lciAVISavePath.Text = ResourceManager.GetResource("CON1778", "AVI 저장경로");
			btnSaveSetting.Text = ResourceManager.GetResource("CON1779", "저장");
			btnOK.Text = ResourceManager.GetResource("CON1780", "확인");
			btnCancel.Text = ResourceManager.GetResource("CON1781", "취소");
			lcgComment.Text = ResourceManager.GetResource("CON1788", "화면표시");
			lciViewCommentColor.Text = ResourceManager.GetResource("CON1789", "글자색");
			lciViewCommentSize.Text = ResourceManager.GetResource("CON1790", "글자크기");
			ckUseSimulTime.Text = ResourceManager.GetResource("CON1819", "사용");
			ckTaskVisible.Text = ResourceManager.GetResource("CON1823", "작업 모델만 보기");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With a caller-supplied option, the edited values go into it as well as into the
			// shared configuration. Without one, only the shared configuration is updated.
			if (Option != null)
			{
				// The date casts here run before SaveConfiguration, so an empty date editor throws
				// before either option object is touched.
				Option.UsePeriod = ckViewPeriod.Checked;
				Option.StartDate = (DateTime)deStartDate.EditValue;
				Option.EndDate = (DateTime)deEndDate.EditValue;
				int time;
				if (int.TryParse(txtSimulationTime.Text, out time))
					Option.SimulationTime = time;
				Option.SimulationUseTime = ckUseSimulTime.Checked;
				Option.SimulationInterval = (SimulationIntervalType)cbSimulationIntervalType.SelectedIndex;
				Option.SimulationIntervalValue = Convert.ToInt32(seSimulaltionInterval.Value);
				Option.SimulationPlay = (SimulationPlayType)Convert.ToInt32(rgSimulationSchedule.SelectedIndex);
				Option.SimulationViewSchedule = ckSimulationSchedule.Checked;
				Option.SimulationViewComment = ckSimulationComment.Checked;
		
				// Both branches end with the same two calls. Comment colour and size go only into
				// the shared configuration and never into Option.
				SaveConfiguration();
				SaveCommentValue();
			}
			else
			{
				SaveConfiguration();
				SaveCommentValue();
			}
			// OK marks the change as applied. btnCancel_Click closes without writing to either
			// option object.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Width and height editors are only used for the custom size. Preset sizes are taken from
		/// the item text, so their spin values are ignored.
		/// </summary>
		private void cbAVISize_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Convert.ToString turns a null EditValue into an empty string, so having no selection
			// disables the size editors instead of throwing.
			if (Convert.ToString(cbAVISize.EditValue).Equals(ResourceManager.GetResource("TXT0103", "사용자정의크기")))
			{
				seAVIWidth.Enabled = true;
				seAVIHeight.Enabled = true;
			}
			else
			{
				seAVIWidth.Enabled = false;
				seAVIHeight.Enabled = false;
			}
		}

		private void btnSaveSetting_Click(object sender, EventArgs e)
		{
			// The form stays open. Because SaveSetting does not call SaveCommentValue, comment
			// colour and size are applied only when OK is pressed.
			SaveSetting();
		}

		/// <summary>
		/// The designer sets the layout item that holds this editor to LayoutVisibility.Never, so
		/// the path editor is not shown in the form's layout.
		/// </summary>
		private void btnAVISavePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			// Cancelling the folder dialog keeps the current path.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The chosen folder is only placed in the editor. It reaches SavePath when
				// SaveConfiguration runs.
				btnAVISavePath.Text = dlg.SelectedPath;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// A modal form closed this way reports DialogResult.Cancel, and neither option object
			// is written by this handler.
			Close();
		}

		/// <summary>
		/// The date values are still read and saved when the period is off; only editing them is
		/// blocked.
		/// </summary>
		private void ckViewPeriod_CheckedChanged(object sender, EventArgs e)
		{
			// The handler only enables or disables the date editors. It runs on each change of
			// Checked, including the changes made by InitSimulationSetting.
			if (ckViewPeriod.Checked)
			{
				deStartDate.Enabled = true;
				deEndDate.Enabled = true;
			}
			else
			{
				deStartDate.Enabled = false;
				deEndDate.Enabled = false;
			}
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// The base Dispose also releases the child controls that InitializeComponent added to the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is not null.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults that matter to the code above: the date editors start as null, the
        /// time text is 10, the interval spin runs from 1 to 100 starting at 1, the radio group
        /// starts at value 0, and the comment colour is Color.Empty. The AVI size items set here
        /// are replaced by InitSimulationSetControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckTaskVisible = new DevExpress.XtraEditors.CheckEdit();
            this.ckUseSimulTime = new DevExpress.XtraEditors.CheckEdit();
            this.ceViewCommentColor = new DevExpress.XtraEditors.ColorEdit();
            this.ckViewPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveSetting = new DevExpress.XtraEditors.SimpleButton();
            this.cbSimulationIntervalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.rgSimulationSchedule = new DevExpress.XtraEditors.RadioGroup();
            this.btnAVISavePath = new DevExpress.XtraEditors.ButtonEdit();
            this.seAVIHeight = new DevExpress.XtraEditors.SpinEdit();
            this.seAVIWidth = new DevExpress.XtraEditors.SpinEdit();
            this.cbAVISize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckSimulationComment = new DevExpress.XtraEditors.CheckEdit();
            this.ckSimulationSchedule = new DevExpress.XtraEditors.CheckEdit();
            this.seSimulaltionInterval = new DevExpress.XtraEditors.SpinEdit();
            this.txtSimulationTime = new DevExpress.XtraEditors.TextEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cbViewCommentSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgSimulation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationTime1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciScheduleSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgAVI = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationAVIWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationAVIHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAVISavePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgComment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciViewCommentColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciViewCommentSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSimulationView = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckTaskVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseSimulTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceViewCommentColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSimulationIntervalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSimulationSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAVISavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAVIHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAVIWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAVISize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSimulationComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSimulationSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSimulaltionInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimulationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViewCommentSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSimulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScheduleSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAVI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationAVIWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationAVIHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAVISavePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewCommentColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewCommentSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ckTaskVisible);
            this.layoutControl1.Controls.Add(this.ckUseSimulTime);
            this.layoutControl1.Controls.Add(this.ceViewCommentColor);
            this.layoutControl1.Controls.Add(this.ckViewPeriod);
            this.layoutControl1.Controls.Add(this.btnSaveSetting);
            this.layoutControl1.Controls.Add(this.cbSimulationIntervalType);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.rgSimulationSchedule);
            this.layoutControl1.Controls.Add(this.btnAVISavePath);
            this.layoutControl1.Controls.Add(this.seAVIHeight);
            this.layoutControl1.Controls.Add(this.seAVIWidth);
            this.layoutControl1.Controls.Add(this.cbAVISize);
            this.layoutControl1.Controls.Add(this.ckSimulationComment);
            this.layoutControl1.Controls.Add(this.ckSimulationSchedule);
            this.layoutControl1.Controls.Add(this.seSimulaltionInterval);
            this.layoutControl1.Controls.Add(this.txtSimulationTime);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.deStartDate);
            this.layoutControl1.Controls.Add(this.cbViewCommentSize);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(264, 452);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ckTaskVisible
            // 
            this.ckTaskVisible.EditValue = true;
            this.ckTaskVisible.Location = new System.Drawing.Point(5, 185);
            this.ckTaskVisible.Name = "ckTaskVisible";
            this.ckTaskVisible.Properties.Caption = "작업 모델만 보기";
            this.ckTaskVisible.Size = new System.Drawing.Size(254, 19);
            this.ckTaskVisible.StyleController = this.layoutControl1;
            this.ckTaskVisible.TabIndex = 25;
            // 
            // ckUseSimulTime
            // 
            this.ckUseSimulTime.Location = new System.Drawing.Point(88, 95);
            this.ckUseSimulTime.Name = "ckUseSimulTime";
            this.ckUseSimulTime.Properties.Caption = "사용";
            this.ckUseSimulTime.Size = new System.Drawing.Size(90, 19);
            this.ckUseSimulTime.StyleController = this.layoutControl1;
            this.ckUseSimulTime.TabIndex = 24;
            // 
            // ceViewCommentColor
            // 
            this.ceViewCommentColor.EditValue = System.Drawing.Color.Empty;
            this.ceViewCommentColor.Location = new System.Drawing.Point(88, 377);
            this.ceViewCommentColor.Name = "ceViewCommentColor";
            this.ceViewCommentColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceViewCommentColor.Size = new System.Drawing.Size(171, 20);
            this.ceViewCommentColor.StyleController = this.layoutControl1;
            this.ceViewCommentColor.TabIndex = 22;
            // 
            // ckViewPeriod
            // 
            this.ckViewPeriod.Location = new System.Drawing.Point(5, 24);
            this.ckViewPeriod.Name = "ckViewPeriod";
            this.ckViewPeriod.Properties.Caption = "기간설정사용";
            this.ckViewPeriod.Size = new System.Drawing.Size(254, 19);
            this.ckViewPeriod.StyleController = this.layoutControl1;
            this.ckViewPeriod.TabIndex = 21;
            this.ckViewPeriod.CheckedChanged += new System.EventHandler(this.ckViewPeriod_CheckedChanged);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Location = new System.Drawing.Point(141, 428);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(38, 22);
            this.btnSaveSetting.StyleController = this.layoutControl1;
            this.btnSaveSetting.TabIndex = 20;
            this.btnSaveSetting.Text = "저장";
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // cbSimulationIntervalType
            // 
            this.cbSimulationIntervalType.EditValue = "Percent";
            this.cbSimulationIntervalType.Location = new System.Drawing.Point(181, 119);
            this.cbSimulationIntervalType.Name = "cbSimulationIntervalType";
            this.cbSimulationIntervalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSimulationIntervalType.Properties.Items.AddRange(new object[] {
            "Percent",
            "Day",
            "Week",
            "Month"});
            this.cbSimulationIntervalType.Size = new System.Drawing.Size(78, 20);
            this.cbSimulationIntervalType.StyleController = this.layoutControl1;
            this.cbSimulationIntervalType.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(225, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(37, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(183, 428);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(38, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rgSimulationSchedule
            // 
            this.rgSimulationSchedule.EditValue = 0;
            this.rgSimulationSchedule.Location = new System.Drawing.Point(88, 143);
            this.rgSimulationSchedule.Name = "rgSimulationSchedule";
            this.rgSimulationSchedule.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "계획"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "실적")});
            this.rgSimulationSchedule.Size = new System.Drawing.Size(171, 38);
            this.rgSimulationSchedule.StyleController = this.layoutControl1;
            this.rgSimulationSchedule.TabIndex = 16;
            // 
            // btnAVISavePath
            // 
            this.btnAVISavePath.Location = new System.Drawing.Point(88, 305);
            this.btnAVISavePath.Name = "btnAVISavePath";
            this.btnAVISavePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAVISavePath.Size = new System.Drawing.Size(171, 20);
            this.btnAVISavePath.StyleController = this.layoutControl1;
            this.btnAVISavePath.TabIndex = 15;
            this.btnAVISavePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAVISavePath_ButtonClick);
            // 
            // seAVIHeight
            // 
            this.seAVIHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAVIHeight.Location = new System.Drawing.Point(88, 281);
            this.seAVIHeight.Name = "seAVIHeight";
            this.seAVIHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAVIHeight.Size = new System.Drawing.Size(171, 20);
            this.seAVIHeight.StyleController = this.layoutControl1;
            this.seAVIHeight.TabIndex = 14;
            // 
            // seAVIWidth
            // 
            this.seAVIWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAVIWidth.Location = new System.Drawing.Point(88, 257);
            this.seAVIWidth.Name = "seAVIWidth";
            this.seAVIWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAVIWidth.Size = new System.Drawing.Size(171, 20);
            this.seAVIWidth.StyleController = this.layoutControl1;
            this.seAVIWidth.TabIndex = 13;
            // 
            // cbAVISize
            // 
            this.cbAVISize.Location = new System.Drawing.Point(5, 233);
            this.cbAVISize.Name = "cbAVISize";
            this.cbAVISize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAVISize.Properties.Items.AddRange(new object[] {
            "사용자정의크기",
            "640 × 480",
            "800 × 600",
            "1024 × 768",
            "1280 × 720",
            "1280 × 1024",
            "1600 × 900",
            "1920 × 1080",
            "2560 × 1440"});
            this.cbAVISize.Size = new System.Drawing.Size(254, 20);
            this.cbAVISize.StyleController = this.layoutControl1;
            this.cbAVISize.TabIndex = 12;
            this.cbAVISize.SelectedIndexChanged += new System.EventHandler(this.cbAVISize_SelectedIndexChanged);
            // 
            // ckSimulationComment
            // 
            this.ckSimulationComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckSimulationComment.Location = new System.Drawing.Point(179, 354);
            this.ckSimulationComment.Name = "ckSimulationComment";
            this.ckSimulationComment.Properties.Caption = "주석";
            this.ckSimulationComment.Size = new System.Drawing.Size(80, 19);
            this.ckSimulationComment.StyleController = this.layoutControl1;
            this.ckSimulationComment.TabIndex = 11;
            // 
            // ckSimulationSchedule
            // 
            this.ckSimulationSchedule.Location = new System.Drawing.Point(88, 354);
            this.ckSimulationSchedule.Name = "ckSimulationSchedule";
            this.ckSimulationSchedule.Properties.Caption = "일정";
            this.ckSimulationSchedule.Size = new System.Drawing.Size(87, 19);
            this.ckSimulationSchedule.StyleController = this.layoutControl1;
            this.ckSimulationSchedule.TabIndex = 10;
            // 
            // seSimulaltionInterval
            // 
            this.seSimulaltionInterval.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSimulaltionInterval.Location = new System.Drawing.Point(88, 119);
            this.seSimulaltionInterval.Name = "seSimulaltionInterval";
            this.seSimulaltionInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSimulaltionInterval.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seSimulaltionInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSimulaltionInterval.Size = new System.Drawing.Size(89, 20);
            this.seSimulaltionInterval.StyleController = this.layoutControl1;
            this.seSimulaltionInterval.TabIndex = 7;
            // 
            // txtSimulationTime
            // 
            this.txtSimulationTime.EditValue = 10;
            this.txtSimulationTime.Location = new System.Drawing.Point(182, 95);
            this.txtSimulationTime.Name = "txtSimulationTime";
            this.txtSimulationTime.Size = new System.Drawing.Size(77, 20);
            this.txtSimulationTime.StyleController = this.layoutControl1;
            this.txtSimulationTime.TabIndex = 6;
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(88, 71);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(171, 20);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 5;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(88, 47);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(171, 20);
            this.deStartDate.StyleController = this.layoutControl1;
            this.deStartDate.TabIndex = 4;
            // 
            // cbViewCommentSize
            // 
            this.cbViewCommentSize.EditValue = "8";
            this.cbViewCommentSize.Location = new System.Drawing.Point(88, 401);
            this.cbViewCommentSize.Name = "cbViewCommentSize";
            this.cbViewCommentSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbViewCommentSize.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.cbViewCommentSize.Properties.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cbViewCommentSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbViewCommentSize.Size = new System.Drawing.Size(171, 20);
            this.cbViewCommentSize.StyleController = this.layoutControl1;
            this.cbViewCommentSize.TabIndex = 23;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgSimulation,
            this.lcgAVI,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.lcgComment});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(264, 452);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgSimulation
            // 
            this.lcgSimulation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciStartDate,
            this.lciEndDate,
            this.lciSimulationTime1,
            this.lciSimulationInterval,
            this.lciScheduleSelect,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.lciSimulationTime,
            this.layoutControlItem7});
            this.lcgSimulation.Location = new System.Drawing.Point(0, 0);
            this.lcgSimulation.Name = "lcgSimulation";
            this.lcgSimulation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgSimulation.Size = new System.Drawing.Size(264, 209);
            this.lcgSimulation.Text = "시뮬레이션";
            // 
            // lciStartDate
            // 
            this.lciStartDate.Control = this.deStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 23);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(258, 24);
            this.lciStartDate.Text = "시작일";
            this.lciStartDate.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciEndDate
            // 
            this.lciEndDate.Control = this.deEndDate;
            this.lciEndDate.Location = new System.Drawing.Point(0, 47);
            this.lciEndDate.Name = "lciEndDate";
            this.lciEndDate.Size = new System.Drawing.Size(258, 24);
            this.lciEndDate.Text = "종료일";
            this.lciEndDate.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciSimulationTime1
            // 
            this.lciSimulationTime1.Control = this.txtSimulationTime;
            this.lciSimulationTime1.Location = new System.Drawing.Point(177, 71);
            this.lciSimulationTime1.Name = "lciSimulationTime1";
            this.lciSimulationTime1.Size = new System.Drawing.Size(81, 24);
            this.lciSimulationTime1.Text = "Simul. 시간";
            this.lciSimulationTime1.TextSize = new System.Drawing.Size(0, 0);
            this.lciSimulationTime1.TextVisible = false;
            // 
            // lciSimulationInterval
            // 
            this.lciSimulationInterval.Control = this.seSimulaltionInterval;
            this.lciSimulationInterval.Location = new System.Drawing.Point(0, 95);
            this.lciSimulationInterval.Name = "lciSimulationInterval";
            this.lciSimulationInterval.Size = new System.Drawing.Size(176, 24);
            this.lciSimulationInterval.Text = "Simul. Interval";
            this.lciSimulationInterval.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciScheduleSelect
            // 
            this.lciScheduleSelect.Control = this.rgSimulationSchedule;
            this.lciScheduleSelect.Location = new System.Drawing.Point(0, 119);
            this.lciScheduleSelect.Name = "lciScheduleSelect";
            this.lciScheduleSelect.Size = new System.Drawing.Size(258, 42);
            this.lciScheduleSelect.Text = "Simul. 일정 선택";
            this.lciScheduleSelect.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbSimulationIntervalType;
            this.layoutControlItem4.Location = new System.Drawing.Point(176, 95);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckViewPeriod;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(258, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciSimulationTime
            // 
            this.lciSimulationTime.Control = this.ckUseSimulTime;
            this.lciSimulationTime.Location = new System.Drawing.Point(0, 71);
            this.lciSimulationTime.Name = "lciSimulationTime";
            this.lciSimulationTime.Size = new System.Drawing.Size(177, 24);
            this.lciSimulationTime.Text = "Simul. Time";
            this.lciSimulationTime.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ckTaskVisible;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(258, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lcgAVI
            // 
            this.lcgAVI.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.lciSimulationAVIWidth,
            this.lciSimulationAVIHeight,
            this.lciAVISavePath});
            this.lcgAVI.Location = new System.Drawing.Point(0, 209);
            this.lcgAVI.Name = "lcgAVI";
            this.lcgAVI.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgAVI.Size = new System.Drawing.Size(264, 121);
            this.lcgAVI.Text = "AVI";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbAVISize;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciSimulationAVIWidth
            // 
            this.lciSimulationAVIWidth.Control = this.seAVIWidth;
            this.lciSimulationAVIWidth.Location = new System.Drawing.Point(0, 24);
            this.lciSimulationAVIWidth.Name = "lciSimulationAVIWidth";
            this.lciSimulationAVIWidth.Size = new System.Drawing.Size(258, 24);
            this.lciSimulationAVIWidth.Text = "가로";
            this.lciSimulationAVIWidth.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciSimulationAVIHeight
            // 
            this.lciSimulationAVIHeight.Control = this.seAVIHeight;
            this.lciSimulationAVIHeight.Location = new System.Drawing.Point(0, 48);
            this.lciSimulationAVIHeight.Name = "lciSimulationAVIHeight";
            this.lciSimulationAVIHeight.Size = new System.Drawing.Size(258, 24);
            this.lciSimulationAVIHeight.Text = "세로";
            this.lciSimulationAVIHeight.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciAVISavePath
            // 
            this.lciAVISavePath.Control = this.btnAVISavePath;
            this.lciAVISavePath.Location = new System.Drawing.Point(0, 72);
            this.lciAVISavePath.Name = "lciAVISavePath";
            this.lciAVISavePath.Size = new System.Drawing.Size(258, 24);
            this.lciAVISavePath.Text = "AVI 저장경로";
            this.lciAVISavePath.TextSize = new System.Drawing.Size(80, 14);
            this.lciAVISavePath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnOK;
            this.layoutControlItem1.Location = new System.Drawing.Point(181, 426);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(42, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(223, 426);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 426);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(139, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSaveSetting;
            this.layoutControlItem5.Location = new System.Drawing.Point(139, 426);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(42, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcgComment
            // 
            this.lcgComment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciViewCommentColor,
            this.lciViewCommentSize,
            this.lciSimulationView,
            this.layoutControlItem2});
            this.lcgComment.Location = new System.Drawing.Point(0, 330);
            this.lcgComment.Name = "lcgComment";
            this.lcgComment.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgComment.Size = new System.Drawing.Size(264, 96);
            this.lcgComment.Text = "화면표시";
            // 
            // lciViewCommentColor
            // 
            this.lciViewCommentColor.Control = this.ceViewCommentColor;
            this.lciViewCommentColor.Location = new System.Drawing.Point(0, 23);
            this.lciViewCommentColor.Name = "lciViewCommentColor";
            this.lciViewCommentColor.Size = new System.Drawing.Size(258, 24);
            this.lciViewCommentColor.Text = "글자색";
            this.lciViewCommentColor.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciViewCommentSize
            // 
            this.lciViewCommentSize.Control = this.cbViewCommentSize;
            this.lciViewCommentSize.Location = new System.Drawing.Point(0, 47);
            this.lciViewCommentSize.Name = "lciViewCommentSize";
            this.lciViewCommentSize.Size = new System.Drawing.Size(258, 24);
            this.lciViewCommentSize.Text = "글자크기";
            this.lciViewCommentSize.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciSimulationView
            // 
            this.lciSimulationView.Control = this.ckSimulationSchedule;
            this.lciSimulationView.Location = new System.Drawing.Point(0, 0);
            this.lciSimulationView.Name = "lciSimulationView";
            this.lciSimulationView.Size = new System.Drawing.Size(174, 23);
            this.lciSimulationView.Text = "화면 표시";
            this.lciSimulationView.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSimulationView.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ckSimulationComment;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem2.Location = new System.Drawing.Point(174, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmSimulationSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 452);
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(280, 491);
            this.MinimumSize = new System.Drawing.Size(280, 491);
            this.Name = "frmSimulationSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설정";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckTaskVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseSimulTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceViewCommentColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSimulationIntervalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSimulationSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAVISavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAVIHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAVIWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAVISize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSimulationComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSimulationSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSimulaltionInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimulationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbViewCommentSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSimulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciScheduleSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAVI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationAVIWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationAVIHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAVISavePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewCommentColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewCommentSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSimulationView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
	}
}
