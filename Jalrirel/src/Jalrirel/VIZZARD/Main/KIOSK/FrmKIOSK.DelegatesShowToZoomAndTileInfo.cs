/*
 * Declares private delegate types whose signatures match show, simulation, wait-dialog, property,
 * markup, grid-axis and zoom operations of the kiosk form, and a TileInfo class holding tile
 * appearance settings as strings. The delegates only define call shapes; no method in this part
 * creates or invokes them.
 */
using System;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using PeldaNo;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
	public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, PeldaNo.IVIZZARDService
	{
		/// <summary>
		/// Each delegate's parameter list fixes the signature a bound method must have, so changing
		/// one means changing every method that is assigned to it.
		/// </summary>
		private delegate void DShowSimulationList(bool bShow);
		private delegate void DShowSimulationTimeline(bool bShow);
		private delegate void DShowToolbar(bool Show);
		private delegate void DShowWaitDialog(bool ShowDialog);
		private delegate void DShowWaitDialogWithText(bool ShowDialog, string Caption, string Description);
		private delegate void DStartSimulation();
		/// <summary>
		/// Unlike most delegates here, this one returns a value, a ReviewVO, to the caller.
		/// </summary>
		private delegate PeldaNo.ReviewVO DStartUserViewDraw();
		private delegate void DStopSimulation();
		private delegate void DStopUserViewDraw();
		private delegate void DUnloadMultiNode(int[] NodeId);
		private delegate bool DUpdateGridAxis(PeldaNo.Axis direction, string Label);
		private delegate void DUpdateMarkup(int nID, string Title);
		/// <summary>
		/// bTarget defaults to 0, so a direct call through the delegate may leave it out.
		/// </summary>
		private delegate void DUpdatePropertyValue(int nNodeIndex, string strKey, string strValue, bool bRecursive, int bTarget = 0);
		private delegate void DUpdateSimulation(int nSimulationID, string strTitle, int nDateType, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCheck);
		/// <summary>
		/// Returns a SimulationCameraKeyVO for the given ID and tick count.
		/// </summary>
		private delegate PeldaNo.SimulationCameraKeyVO DUpdateSimulationCameraKey(int ID, long ticks);
		private delegate void DUpdateSimulationComment(int nSimulationKeyID, string strComment);
		private delegate void DUpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, PeldaNo.EffectDistanceType eDistanceType, System.DateTime dtDate);
		private delegate void DUpdateWaitDialogCaption(string Caption);
		private delegate void DUpdateWaitDialogDescription(string Description);
		private delegate void DUseCableItemDepthTest(bool Use);
		private delegate void DUseSimulationCamera(bool bUse);
		private delegate void DViewAllSelectionBox();
		private delegate void DViewInitPosition();
		private delegate void DViewSelectedSelectionBox();
		private delegate void DZoom(PeldaNo.ZoomModes mode, float fRatio);
	}

	/// <summary>
	/// Plain data holder for one tile's text, size, image, alignment and colour settings, all kept
	/// as strings.
	/// </summary>
	public class TileInfo
	{
		public string Text { get; set; }
		/// <summary>
		/// Stored as text, so any conversion to a real size happens wherever the value is read.
		/// </summary>
		public string ItemSize { get; set; }
		public string ImagePath { get; set; }
		public string ImageAlignment { get; set; }
		public string ImageToTextAlignment { get; set; }
		public string TextAlignment { get; set; }
		public string TextColor { get; set; }
		public string BackColor { get; set; }
		public string BackColor2 { get; set; }
		public string BorderColor { get; set; }

		/// <summary>
		/// Sets every property to an empty string, so a new instance never holds null.
		/// </summary>
		public TileInfo()
		{
			Text = string.Empty;
			ItemSize = string.Empty;
			ImagePath = string.Empty;
			ImageAlignment = string.Empty;
			ImageToTextAlignment = string.Empty;
			TextAlignment = string.Empty;
			TextColor = string.Empty;
			BackColor = string.Empty;
			BackColor2 = string.Empty;
			BorderColor = string.Empty;
		}
	}
}
