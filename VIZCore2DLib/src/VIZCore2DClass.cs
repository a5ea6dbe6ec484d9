/*
 * Declares a managed COM wrapper class for a 2D drawing viewer object: it has no managed code, and
 * creating it makes the runtime instantiate the COM class identified by the Guid attribute, with
 * each extern method forwarded by the runtime to that object. Callers load a drawing with Open or
 * OpenHttpUrl, then list layers, reviews and snapshots as strings and show, hide, edit or delete
 * items by short index, while view members redraw, zoom, print or save a JPEG. Most measurement
 * settings come as a global setter and getter plus a per-item pair taking an index. Events raised
 * by the object arrive through the source interface named in ComSourceInterfaces, whose string is
 * a null-separated list ending in a double null, and through the _DVIZCore2DEvents_Event interface
 * the class implements. TypeLibType 2 is TypeLibTypeFlags.FCanCreate, ClassInterfaceType.None
 * gives the class no class interface of its own, and warning CS1591 for missing XML comments is
 * suppressed here and restored at the end.
 */
#pragma warning disable 1591

namespace VIZCore2DLib
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VIZCore2DLib._DVIZCore2DEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("6961213A-4D5C-43F5-94E0-979265F35C83")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class VIZCore2DClass : _DVIZCore2D, VIZCore2D, _DVIZCore2DEvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard ActiveX dispatch ID for showing an About box, so containers
        /// that look up that ID reach this member; it takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// filename is marshaled as a BSTR, a length-prefixed UTF-16 string allocated for the call
        /// and freed after it; a null reference arrives as a null BSTR, and the object alone
        /// decides how it handles that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// No data crosses in either direction, so any effect of the call is visible only through
        /// the object's own state or display.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MiniView();
        
        /// <summary>
        /// The object returns a BSTR that the marshaler copies into a new managed string and frees;
        /// the text layout is set by the COM object, so callers must parse it in the form the
        /// object writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLayers();
        
        /// <summary>
        /// nIndex is a 16-bit short, so indexes above 32767 can't be passed; an int of 40000 cast
        /// unchecked becomes -25536. bShow crosses as a VARIANT_BOOL, where true is sent as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowLayer(short nIndex, bool bShow);
        
        /// <summary>
        /// nMode is sent as a raw short; this class defines no named values for it, so which modes
        /// are valid and what an unknown one does are decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start2DMeasurement(short nMode);
        
        /// <summary>
        /// Takes and returns nothing; DispId 6 is the number a late-bound caller uses to reach it
        /// through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Render();
        
        /// <summary>
        /// Parameterless under DispId 7; as with MiniView, its only result is a change inside the
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MonoView();
        
        /// <summary>
        /// The whole list comes back as one BSTR turned into a managed string, so any per-entry
        /// structure has to be split out by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetReviews();
        
        /// <summary>
        /// Both flags cross as VARIANT_BOOL values; bNeedCallback is only passed through, and
        /// whether handlers on _DVIZCore2DEvents_Event are then called is decided inside the
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAllReview(bool bShow, bool bNeedCallback);
        
        /// <summary>
        /// Same two-flag signature as ShowAllReview under DispId 10; nothing is checked on the
        /// managed side, so any combination is sent as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAllMeasure(bool bShow, bool bNeedCallback);
        
        /// <summary>
        /// DispId 11, the visual-note member of the show-all group, with the same VARIANT_BOOL
        /// marshaling for both arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAllVisualNote(bool bShow, bool bNeedCallback);
        
        /// <summary>
        /// DispId 12 completes the four show-all calls, which differ only in dispatch ID and the
        /// kind of item they name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAllSnapshot(bool bShow, bool bNeedCallback);
        
        /// <summary>
        /// Takes only bNeedCallback; the managed side adds no confirmation step, so the call goes
        /// straight to the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllReview(bool bNeedCallback);
        
        /// <summary>
        /// DispId 14; same single-flag signature as DeleteAllReview, aimed at measurements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllMeasure(bool bNeedCallback);
        
        /// <summary>
        /// DispId 15; the visual-note form of the delete-all calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllVisualNote(bool bNeedCallback);
        
        /// <summary>
        /// DispId 16; the snapshot form and last of the four delete-all calls sharing one
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllSnapshot(bool bNeedCallback);
        
        /// <summary>
        /// idx is a short, so 0 to 32767 are the only non-negative indexes it can carry; no bounds
        /// check happens before the call, and an out-of-range value is handled however the object
        /// reports errors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowReview(short idx, bool bShow, bool bNeedCallback);
        
        /// <summary>
        /// Same idx rules as ShowReview; the index is sent unchanged under DispId 18 together with
        /// the callback flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteReview(short idx, bool bNeedCallback);
        
        /// <summary>
        /// Only idx is passed here, with no bNeedCallback argument, unlike the single-review show
        /// and delete calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectReview(short idx);
        
        /// <summary>
        /// Title and Description each become a separate BSTR for the call, in that order; bOnlyText
        /// crosses as a VARIANT_BOOL. Since both text arguments are strings, swapping them still
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddVisualNote([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, bool bOnlyText);
        
        /// <summary>
        /// Two BSTR arguments and no return value, so the new snapshot's position is not handed
        /// back; GetSnapshots is the member that returns snapshot data, as text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSnapShot([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string rDescription);
        
        /// <summary>
        /// DispId 22; the returned BSTR is copied into a managed string, leaving the same parsing
        /// work to the caller as GetLayers and GetReviews.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSnapshots();
        
        /// <summary>
        /// Returns a raw 16-bit short with no arguments; this class gives its values no names, so
        /// callers compare it against values defined by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetStateOfDragTextToClipboard();
        
        /// <summary>
        /// filename is the only argument and crosses as a BSTR; the method returns nothing, so a
        /// failing path can't be detected from a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDragTextToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// Parameterless under DispId 25, so the managed call offers no way to choose a printer,
        /// pages or copies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Print();
        
        /// <summary>
        /// bUse crosses as a VARIANT_BOOL; GetMeasureRepeatMode under DispId 27 reads the setting
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureRepeatMode(bool bUse);
        
        /// <summary>
        /// The returned VARIANT_BOOL is turned back into a managed bool, with any nonzero value
        /// becoming true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetMeasureRepeatMode();
        
        /// <summary>
        /// DispId 28 takes one BSTR path and returns nothing; unlike LoadReview it has no callback
        /// flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveReview([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// The path parameter is named filenam; it still marshals as an ordinary BSTR, and
        /// bNeedCallback follows it as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReview([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filenam, bool bNeedCallback);
        
        /// <summary>
        /// Returns a bool with no arguments under DispId 30; the state it reports is held by the
        /// object, not by this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMeasureChanged();
        
        /// <summary>
        /// nWidth is a 32-bit int sent without a range check, so zero or negative widths reach the
        /// object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureLineWidth(int nWidth);
        
        /// <summary>
        /// Returns as an int the global width that SetMeasureLineWidth sets; per-item widths are
        /// read through GetMeasureItemLineWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMeasureLineWidth();
        
        /// <summary>
        /// Takes and returns nothing, so whatever it works on must already be held by the object
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Compare();
        
        /// <summary>
        /// bShow is a single VARIANT_BOOL, sent as -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetShowToolbar(bool bShow);
        
        /// <summary>
        /// Takes one VARIANT_BOOL under DispId 35 and must be called by its name exactly as
        /// declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetShowNavation(bool bShow);
        
        /// <summary>
        /// nWidth is a signed int, so a negative value can be represented and is passed as is; its
        /// unit is not stated in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNaviationWidth(int nWidth);
        
        /// <summary>
        /// Both arguments are BSTRs, strLanguageType first and strFilePath second; because both are
        /// strings, a swapped order compiles without warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLanguage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLanguageType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        
        /// <summary>
        /// quality is a uint, so a signed int needs a cast; (uint)(-1) gives 4294967295, and the
        /// object alone decides how such a value is clamped or rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveJPG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, uint quality);
        
        /// <summary>
        /// product and runtimekey are sent as BSTRs in that order, and the object's answer comes
        /// back as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RegisterRuntimeKey([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string product, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string runtimekey);
        
        /// <summary>
        /// idx follows the same 16-bit rules as ShowReview; Title is copied into a BSTR for the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateReviewTitle(short idx, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// Same shape as UpdateReviewTitle under DispId 41, with Description as the BSTR argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateReviewDescription(short idx, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
        
        /// <summary>
        /// num is an int and bNeedCallback a VARIANT_BOOL; GetDecimalPoint reads the global value,
        /// and SetMeasureItemDecimalPoint sets one for a single item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDecimalPoint(int num, bool bNeedCallback);
        
        /// <summary>
        /// Returns the global decimal count as an int; the per-item value comes from
        /// GetMeasureItemDecimalPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetDecimalPoint();
        
        /// <summary>
        /// scale is a 64-bit double, so values such as 0.5 or 100.0 pass exactly, and NaN or
        /// infinity also pass, since the managed side checks nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureScale(double scale, bool bNeedCallback);
        
        /// <summary>
        /// Returns the global scale as a double; per-item scales are read with GetMeasureItemScale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetMeasureScale();
        
        /// <summary>
        /// bText2Vector is a VARIANT_BOOL; GetDWGText2Vector under DispId 47 is its getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDWGText2Vector(bool bText2Vector);
        
        /// <summary>
        /// Reads back as a bool the flag set through DispId 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDWGText2Vector();
        
        /// <summary>
        /// Parameterless, like the other three SetDrag calls with DispIds 48 to 51, so the variant
        /// chosen depends only on which method is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDragArea2Clipboard();
        
        /// <summary>
        /// DispId 49; no arguments, so the choice is made by calling this member instead of its
        /// area forms.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDragText2Clipboard();
        
        /// <summary>
        /// DispId 50; another argument-free drag setting, distinguished from SetDragArea2Clipboard
        /// only by its name and dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDragArea2ClipboardInv();
        
        /// <summary>
        /// DispId 51; last of the four argument-free drag settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDragArea2ClipboardGrey();
        
        /// <summary>
        /// No arguments; Zoom, SetZoomRatio and BoxZoom are the other members that change the view
        /// scale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FitAll();
        
        /// <summary>
        /// ZoomIn picks the direction as a VARIANT_BOOL; ratio is a 32-bit float, so a double such
        /// as 1.2 must be cast and becomes about 1.20000005.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Zoom(bool ZoomIn, float ratio);
        
        /// <summary>
        /// ratio is a float like Zoom's; zero or a negative value is sent unchanged, with no check
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetZoomRatio(float ratio);
        
        /// <summary>
        /// ForwardZoom is a single VARIANT_BOOL sent under DispId 55.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWheelZoomDir(bool ForwardZoom);
        
        /// <summary>
        /// UseMousePos is a single VARIANT_BOOL sent under DispId 56.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetUseZoomMousePos(bool UseMousePos);
        
        /// <summary>
        /// Colors are passed as a 32-bit uint; this class does no conversion from a managed color
        /// type, so callers pack the value themselves in the layout the object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurementBackColor(uint nColor);
        
        /// <summary>
        /// Takes three uint colors in fixed order: back, font, line; the single-color setters at
        /// DispIds 57, 59 and 60 each set one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurementInitValue(uint nBackColor, uint nFontColor, uint nLineColor);
        
        /// <summary>
        /// Sets only the font color, as one uint packed by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurementFontColor(uint nColor);
        
        /// <summary>
        /// Sets only the line color, as one uint packed by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasurementLineColor(uint nColor);
        
        /// <summary>
        /// Note counterpart of SetMeasurementInitValue, with the same back, font, line order; all
        /// three are uint, so a wrong order still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNoteInitValue(uint nBackColor, uint nFontColor, uint nLineColor);
        
        /// <summary>
        /// Single uint for the note background, matching the first argument of SetNoteInitValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNoteBackColor(uint nColor);
        
        /// <summary>
        /// Single uint for the note font color, matching the second argument of SetNoteInitValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNoteFontColor(uint nColor);
        
        /// <summary>
        /// Single uint for the note line color, matching the third argument of SetNoteInitValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNoteLineColor(uint nColor);
        
        /// <summary>
        /// Parameterless under DispId 65; any area it uses has to come from the object rather than
        /// from the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BoxZoom();
        
        /// <summary>
        /// Two VARIANT_BOOLs, bFixedDrawScale then bApplyAllMeasure; since both are bool, a swapped
        /// order compiles without error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure);
        
        /// <summary>
        /// Argument order is idx, num, bNeedCallback; passing an int where the short idx goes fails
        /// to compile without a cast, which catches most swaps of the first two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureItemDecimalPoint(short idx, int num, bool bNeedCallback);
        
        /// <summary>
        /// Reads one item's decimal count by short idx and returns it as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMeasureItemDecimalPoint(short idx);
        
        /// <summary>
        /// idx is a short and scale a double; an integer literal such as 2 converts implicitly to
        /// 2.0 for scale.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureItemScale(short idx, double scale, bool bNeedCallback);
        
        /// <summary>
        /// Returns as a double the scale of the item at idx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetMeasureItemScale(short idx);
        
        /// <summary>
        /// Returns a double with no arguments; SetTextHeightMulFactor at DispId 72 is its setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTextHeightMulFactor();
        
        /// <summary>
        /// f is a double with no range check here, so zero or negative factors reach the object
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTextHeightMulFactor(double f);
        
        /// <summary>
        /// unit is a raw short, followed by bNeedCallback and then bApplyAllMeasure, both
        /// VARIANT_BOOL; the two flags are easy to swap without a compile error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureUnit(short unit, bool bNeedCallback, bool bApplyAllMeasure);
        
        /// <summary>
        /// Both idx and unit are shorts, so swapping them compiles silently; idx comes first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureItemUnit(short idx, short unit, bool bNeedCallback);
        
        /// <summary>
        /// Returns the global unit as a short, the same type SetMeasureUnit takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetMeasureUnit();
        
        /// <summary>
        /// Returns as a short the unit of the measurement at idx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetMeasureItemUnit(short idx);
        
        /// <summary>
        /// Returns a bool for the visual note at idx, converted back from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisualNodeOnlyText(short idx);
        
        /// <summary>
        /// Takes only a short idx and returns nothing, so the result shows only in the object's
        /// view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveToMeasurePos(short idx);
        
        /// <summary>
        /// A separate dispatch member from SetMeasureLineWidth at DispId 31; setting one does not
        /// call the other on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureDrawLineWidth(int nWidth);
        
        /// <summary>
        /// Per-item form of SetMeasureDrawLineWidth, taking idx as a short and the width as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureDrawLineItemWidth(short idx, int nWidth);
        
        /// <summary>
        /// Returns the global width set by SetMeasureDrawLineWidth as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMeasureDrawLineWidth();
        
        /// <summary>
        /// Returns as an int the draw line width of the item at idx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMeasureDrawLineItemWidth(short idx);
        
        /// <summary>
        /// Per-item form of SetMeasureLineWidth at DispId 83, distinct from
        /// SetMeasureDrawLineItemWidth at DispId 80 despite the similar argument list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMeasureItemLineWidth(short idx, int nWidth);
        
        /// <summary>
        /// Returns the item width set through DispId 83 as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetMeasureItemLineWidth(short idx);
        
        /// <summary>
        /// color is a uint packed by the caller, like the measurement and note colors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBackgroundColor(uint color);
        
        /// <summary>
        /// file crosses as a BSTR, and the 16-bit ushort result is the only outcome reported; this
        /// class attaches no meaning to its values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ushort SetLicenseFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string file);
        
        /// <summary>
        /// port is a ushort, covering 0 to 65535 like TCP ports, so 8080 passes directly while an
        /// int of 70000 needs a cast that wraps it to 4464.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ushort SetLicenseServer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, ushort port);
        
        /// <summary>
        /// url marshals as a BSTR; unlike Open, which returns nothing, this member returns a ushort
        /// from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ushort OpenHttpUrl([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
    }
}
#pragma warning restore 1591
