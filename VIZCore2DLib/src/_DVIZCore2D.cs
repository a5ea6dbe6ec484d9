using System;
using System.Runtime.InteropServices;

namespace VIZCore2DLib
{
	/// <summary>
	/// Dispatch-only interface (InterfaceType 2 is InterfaceIsIDispatch, TypeLibType 0x1000 is
	/// FDispatchable). Every call goes through IDispatch::Invoke by DispId, so member order here
	/// does not matter, but each DispId must match the control's type library exactly. A failing
	/// result from the control reaches managed callers as a COMException. Parameters declared as
	/// bool travel as VARIANT_BOOL, so true is sent as -1, not 1. Strings marked BStr are allocated
	/// and freed by the marshaller for each call.
	/// </summary>
	[ComImport, TypeLibType((short)0x1000), Guid("8A3F7434-C0CD-4BDE-AD6A-F90F21C5602B"), InterfaceType((short)2)]
	public interface _DVIZCore2D
	{
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX, which containers call for their About command.
		/// Keep this value even though the other members use positive ids.
		/// </summary>
		[DispId(-552)]
		void AboutBox();

		/// <param name="filename">BSTR</param>
		[DispId(1)]
		void Open([MarshalAs(UnmanagedType.BStr)] string filename);

		/// <summary>
		/// DispIds run without gaps from 1 to 0x58, written partly in decimal and partly in hex.
		/// Giving two members the same id would send calls meant for one to the other. Changing an
		/// id breaks binding to the registered control.
		/// </summary>
		[DispId(2)]
		void MiniView();

		/// <returns>BSTR</returns>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLayers();

		/// <param name="nIndex">short</param>
		/// <param name="bShow">VARIANT_BOOL</param>
		[DispId(4)]
		void ShowLayer(short nIndex, bool bShow);

		/// <param name="nMode">short</param>
		[DispId(5)]
		void Start2DMeasurement(short nMode);

		/// <summary>
		/// Takes no arguments and returns nothing, so any error can only come back as an exception
		/// raised through dispatch.
		/// </summary>
		[DispId(6)]
		void Render();

		/// <summary>
		/// Id 7 sits between Render (6) and GetReviews (8). Renumbering any one of them shifts
		/// which native method a call reaches.
		/// </summary>
		[DispId(7)]
		void MonoView();

		/// <returns>BSTR</returns>
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetReviews();

		/// <param name="bShow">VARIANT_BOOL</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(9)]
		void ShowAllReview(bool bShow, bool bNeedCallback);

		/// <param name="bShow">VARIANT_BOOL</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(10)]
		void ShowAllMeasure(bool bShow, bool bNeedCallback);

		/// <param name="bShow">VARIANT_BOOL</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(11)]
		void ShowAllVisualNote(bool bShow, bool bNeedCallback);

		/// <param name="bShow">VARIANT_BOOL</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(12)]
		void ShowAllSnapshot(bool bShow, bool bNeedCallback);

		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(13)]
		void DeleteAllReview(bool bNeedCallback);

		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(14)]
		void DeleteAllMeasure(bool bNeedCallback);

		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(15)]
		void DeleteAllVisualNote(bool bNeedCallback);

		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(16)]
		void DeleteAllSnapshot(bool bNeedCallback);

		/// <param name="idx">short</param>
		/// <param name="bShow">VARIANT_BOOL</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x11)]
		void ShowReview(short idx, bool bShow, bool bNeedCallback);

		/// <param name="idx">short</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x12)]
		void DeleteReview(short idx, bool bNeedCallback);

		/// <param name="idx">short</param>
		[DispId(0x13)]
		void SelectReview(short idx);

		/// <param name="Title">BSTR</param>
		/// <param name="Description">BSTR</param>
		/// <param name="bOnlyText">VARIANT_BOOL</param>
		[DispId(20)]
		void AddVisualNote([MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string Description, bool bOnlyText);

		/// <param name="Title">BSTR</param>
		/// <param name="rDescription">BSTR</param>
		[DispId(0x15)]
		void AddSnapShot([MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string rDescription);

		/// <returns>BSTR</returns>
		[DispId(0x16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSnapshots();

		/// <returns>short</returns>
		[DispId(0x17)]
		short GetStateOfDragTextToClipboard();

		/// <param name="filename">BSTR</param>
		[DispId(0x18)]
		void SetDragTextToFile([MarshalAs(UnmanagedType.BStr)] string filename);

		/// <summary>
		/// Print has no parameters here, so printer choice and page setup are not controlled
		/// through this member.
		/// </summary>
		[DispId(0x19)]
		void Print();

		/// <param name="bUse">VARIANT_BOOL</param>
		[DispId(0x1a)]
		void SetMeasureRepeatMode(bool bUse);

		/// <returns>VARIANT_BOOL</returns>
		[DispId(0x1b)]
		bool GetMeasureRepeatMode();

		/// <param name="filename">BSTR</param>
		[DispId(0x1c)]
		void SaveReview([MarshalAs(UnmanagedType.BStr)] string filename);

		/// <param name="filenam">BSTR</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x1d)]
		void LoadReview([MarshalAs(UnmanagedType.BStr)] string filenam, bool bNeedCallback);

		/// <returns>VARIANT_BOOL</returns>
		[DispId(30)]
		bool IsMeasureChanged();

		/// <param name="nWidth">int</param>
		[DispId(0x1f)]
		void SetMeasureLineWidth(int nWidth);

		/// <returns>int</returns>
		[DispId(0x20)]
		int GetMeasureLineWidth();

		/// <summary>
		/// 0x21 comes straight after GetMeasureLineWidth (0x20). Compare takes no arguments, so any
		/// state it relies on must already be set on the control.
		/// </summary>
		[DispId(0x21)]
		void Compare();

		/// <param name="bShow">VARIANT_BOOL</param>
		[DispId(0x22)]
		void SetShowToolbar(bool bShow);

		/// <param name="bShow">VARIANT_BOOL</param>
		[DispId(0x23)]
		void SetShowNavation(bool bShow);

		/// <param name="nWidth">int</param>
		[DispId(0x24)]
		void SetNaviationWidth(int nWidth);

		/// <param name="strLanguageType">BSTR</param>
		/// <param name="strFilePath">BSTR</param>
		[DispId(0x25)]
		void SetLanguage([MarshalAs(UnmanagedType.BStr)] string strLanguageType, [MarshalAs(UnmanagedType.BStr)] string strFilePath);

		/// <param name="strFileName">BSTR</param>
		/// <param name="quality">unsigned int</param>
		[DispId(0x26)]
		void SaveJPG([MarshalAs(UnmanagedType.BStr)] string strFileName, uint quality);

		/// <param name="product">BSTR</param>
		/// <param name="runtimekey">BSTR</param>
		/// <returns>VARIANT_BOOL</returns>
		[DispId(0x27)]
		bool RegisterRuntimeKey([MarshalAs(UnmanagedType.BStr)] string product, [MarshalAs(UnmanagedType.BStr)] string runtimekey);

		/// <param name="idx">short</param>
		/// <param name="Title">BSTR</param>
		[DispId(40)]
		void UpdateReviewTitle(short idx, [MarshalAs(UnmanagedType.BStr)] string Title);

		/// <param name="idx">short</param>
		/// <param name="Description">BSTR</param>
		[DispId(0x29)]
		void UpdateReviewDescription(short idx, [MarshalAs(UnmanagedType.BStr)] string Description);

		/// <param name="num">int</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x2a)]
		void SetDecimalPoint(int num, bool bNeedCallback);

		/// <returns>int</returns>
		[DispId(0x2b)]
		int GetDecimalPoint();

		/// <param name="scale">double</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x2c)]
		void SetMeasureScale(double scale, bool bNeedCallback);

		/// <returns>double</returns>
		[DispId(0x2d)]
		double GetMeasureScale();

		/// <param name="bText2Vector">VARIANT_BOOL</param>
		[DispId(0x2e)]
		void SetDWGText2Vector(bool bText2Vector);

		/// <returns>VARIANT_BOOL</returns>
		[DispId(0x2f)]
		bool GetDWGText2Vector();

		/// <summary>
		/// The four drag-to-clipboard modes are separate members with ids 0x30 to 0x33, not one
		/// member with a mode flag. They have no parameters, so the mode is chosen only by which
		/// member is called.
		/// </summary>
		[DispId(0x30)]
		void SetDragArea2Clipboard();

		/// <summary>
		/// 0x31 selects text capture. The captured state is read back with
		/// GetStateOfDragTextToClipboard (0x17), and text can be sent to a file with
		/// SetDragTextToFile (0x18).
		/// </summary>
		[DispId(0x31)]
		void SetDragText2Clipboard();

		/// <summary>
		/// Decimal 50 equals 0x32, so the run 0x30 to 0x33 stays continuous despite the mixed
		/// notation.
		/// </summary>
		[DispId(50)]
		void SetDragArea2ClipboardInv();

		/// <summary>
		/// 0x33 closes the clipboard group. FitAll follows at 0x34.
		/// </summary>
		[DispId(0x33)]
		void SetDragArea2ClipboardGrey();

		/// <summary>
		/// FitAll takes no arguments. Zoom (0x35) and SetZoomRatio (0x36) carry their ratio as
		/// float, not double, so the marshalled VARIANT is VT_R4.
		/// </summary>
		[DispId(0x34)]
		void FitAll();

		/// <param name="ZoomIn">VARIANT_BOOL</param>
		/// <param name="ratio">float</param>
		[DispId(0x35)]
		void Zoom(bool ZoomIn, float ratio);

		/// <param name="ratio">float</param>
		[DispId(0x36)]
		void SetZoomRatio(float ratio);

		/// <param name="ForwardZoom">VARIANT_BOOL</param>
		[DispId(0x37)]
		void SetWheelZoomDir(bool ForwardZoom);

		/// <param name="UseMousePos">VARIANT_BOOL</param>
		[DispId(0x38)]
		void SetUseZoomMousePos(bool UseMousePos);

		/// <param name="nColor">unsigned int</param>
		[DispId(0x39)]
		void SetMeasurementBackColor(uint nColor);

		/// <param name="nBackColor">unsigned int</param>
		/// <param name="nFontColor">unsigned int</param>
		/// <param name="nLineColor">unsigned int</param>
		[DispId(0x3a)]
		void SetMeasurementInitValue(uint nBackColor, uint nFontColor, uint nLineColor);

		/// <param name="nColor">unsigned int</param>
		[DispId(0x3b)]
		void SetMeasurementFontColor(uint nColor);

		/// <param name="nColor">unsigned int</param>
		[DispId(60)]
		void SetMeasurementLineColor(uint nColor);

		/// <param name="nBackColor">unsigned int</param>
		/// <param name="nFontColor">unsigned int</param>
		/// <param name="nLineColor">unsigned int</param>
		[DispId(0x3d)]
		void SetNoteInitValue(uint nBackColor, uint nFontColor, uint nLineColor);

		/// <param name="nColor">unsigned int</param>
		[DispId(0x3e)]
		void SetNoteBackColor(uint nColor);

		/// <param name="nColor">unsigned int</param>
		[DispId(0x3f)]
		void SetNoteFontColor(uint nColor);

		/// <param name="nColor">unsigned int</param>
		[DispId(0x40)]
		void SetNoteLineColor(uint nColor);

		/// <summary>
		/// 0x41 follows SetNoteLineColor (0x40). The colour setters before it take unsigned int
		/// values passed through as they are. BoxZoom takes no arguments.
		/// </summary>
		[DispId(0x41)]
		void BoxZoom();

		/// <param name="bFixedDrawScale">VARIANT_BOOL</param>
		/// <param name="bApplyAllMeasure">VARIANT_BOOL</param>
		[DispId(0x42)]
		void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure);

		/// <param name="idx">short</param>
		/// <param name="num">int</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x43)]
		void SetMeasureItemDecimalPoint(short idx, int num, bool bNeedCallback);

		/// <param name="idx">short</param>
		/// <returns>int</returns>
		[DispId(0x44)]
		int GetMeasureItemDecimalPoint(short idx);

		/// <param name="idx">short</param>
		/// <param name="scale">double</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x45)]
		void SetMeasureItemScale(short idx, double scale, bool bNeedCallback);

		/// <param name="idx">short</param>
		/// <returns>double</returns>
		[DispId(70)]
		double GetMeasureItemScale(short idx);

		/// <returns>double</returns>
		[DispId(0x47)]
		double GetTextHeightMulFactor();

		/// <param name="f">double</param>
		[DispId(0x48)]
		void SetTextHeightMulFactor(double f);

		/// <param name="unit">short</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		/// <param name="bApplyAllMeasure">VARIANT_BOOL</param>
		[DispId(0x49)]
		void SetMeasureUnit(short unit, bool bNeedCallback, bool bApplyAllMeasure);

		/// <param name="idx">short</param>
		/// <param name="unit">short</param>
		/// <param name="bNeedCallback">VARIANT_BOOL</param>
		[DispId(0x4a)]
		void SetMeasureItemUnit(short idx, short unit, bool bNeedCallback);

		/// <returns>short</returns>
		[DispId(0x4b)]
		short GetMeasureUnit();

		/// <param name="idx">short</param>
		/// <returns>short</returns>
		[DispId(0x4c)]
		short GetMeasureItemUnit(short idx);

		/// <param name="idx">short</param>
		/// <returns>VARIANT_BOOL</returns>
		[DispId(0x4d)]
		bool IsVisualNodeOnlyText(short idx);

		/// <param name="idx">short</param>
		[DispId(0x4e)]
		void MoveToMeasurePos(short idx);

		/// <param name="nWidth">int</param>
		[DispId(0x4f)]
		void SetMeasureDrawLineWidth(int nWidth);

		/// <param name="idx">short</param>
		/// <param name="nWidth">int</param>
		[DispId(80)]
		void SetMeasureDrawLineItemWidth(short idx, int nWidth);

		/// <returns>int</returns>
		[DispId(0x51)]
		int GetMeasureDrawLineWidth();

		/// <param name="idx">short</param>
		/// <returns>int</returns>
		[DispId(0x52)]
		int GetMeasureDrawLineItemWidth(short idx);

		/// <param name="idx">short</param>
		/// <param name="nWidth">int</param>
		[DispId(0x53)]
		void SetMeasureItemLineWidth(short idx, int nWidth);

		/// <param name="idx">short</param>
		/// <returns>int</returns>
		[DispId(0x54)]
		int GetMeasureItemLineWidth(short idx);

		/// <param name="color">unsigned int</param>
		[DispId(0x55)]
		void SetBackgroundColor(uint color);

		/// <param name="file">BSTR</param>
		/// <returns>unsigned short</returns>
		[DispId(0x56)]
		ushort SetLicenseFile([MarshalAs(UnmanagedType.BStr)] string file);

		/// <param name="ip">BSTR</param>
		/// <param name="port">unsigned short</param>
		/// <returns>unsigned short</returns>
		[DispId(0x57)]
		ushort SetLicenseServer([MarshalAs(UnmanagedType.BStr)] string ip, ushort port);

		/// <param name="url">BSTR</param>
		/// <returns>unsigned short</returns>
		[DispId(0x58)]
		ushort OpenHttpUrl([MarshalAs(UnmanagedType.BStr)] string url);
	}
}
