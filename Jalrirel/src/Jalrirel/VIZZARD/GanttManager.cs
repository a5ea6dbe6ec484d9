/*
 * Sets up a shared Gantt control in one of three configurations, then builds the named cell styles
 * and the grid columns its rows are drawn with. Each Set*Gantt entry point does the same steps in
 * order: it stores the control in the static ganttCtrl, applies skin colours, and sets the date
 * range, colours and scrollbars. It then clears and refills the grid's cell layouts and creates
 * columns whose headers reference those layout names. The created columns and the per-column
 * layout names are kept in static dictionaries keyed by small enums, which GetColumnIndex,
 * GetCellLayout and SetLanguage read later. All state is static and shared, and every helper acts
 * on whichever control was stored last.
 */
namespace Jalrirel.VIZZARD {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using Jalrirel.Gantt;
	using Jalrirel.VIZZARD.Util;

	public sealed class GanttManager
	{
        /// <summary>
        /// Every helper below works on this control. Each Set*Gantt method and AddExternalColumn
        /// assign it, so a later assignment quietly redirects layout and column creation to the new
        /// control. Until one of them runs it is null, and any helper that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        public static Jalrirel.Gantt.Gantt ganttCtrl = null;
        /// <summary>
        /// Culture name read only by InitGantt; while it is null, the fixed default culture set in
        /// InitGantt stays in effect. It must be assigned before SetGantt to have any effect, and a
        /// name CultureInfo does not know makes InitGantt throw CultureNotFoundException.
        /// </summary>
        public static string Language = null;
        /// <summary>
        /// InitColumns builds the grid columns keyed by ColumnIndex and four maps from column to
        /// cell layout name. The Parent maps hold Collection-style names and the others
        /// Normal-style names, each with a LinkGroup variant that uses Group-prefixed names.
        /// GetCellLayout picks one of the four by its two flags. Every name stored here must match
        /// a layout created by CreateDefaultCellLayout.
        /// </summary>
        public static Dictionary<ColumnIndex, GridColumn> dicColumn;
        public static Dictionary<ColumnIndex, string> dicCellParentLayout;
        public static Dictionary<ColumnIndex, string> dicCellLayout;
        public static Dictionary<ColumnIndex, string> dicCellParentLayoutLinkGroup;
        public static Dictionary<ColumnIndex, string> dicCellLayoutLinkGroup;
        /// <summary>
        /// Columns appended at runtime by AddExternalColumn, keyed by the grid's column count at
        /// the moment of adding rather than by an enum. InitColumns replaces these maps with empty
        /// ones, so keys stored before a rebuild are forgotten.
        /// </summary>
        public static Dictionary<int, GridColumn> dicExternalColumn;
        public static Dictionary<int, string> dicExternalCellParentLayout;
        public static Dictionary<int, string> dicExternalCellLayout;
        /// <summary>
        /// Built by InitAnimationColumns; null until SetAnimationGantt has run, and SetLanguage
        /// depends on them being built.
        /// </summary>
        public static Dictionary<AnimationColumnIndex, GridColumn> dicAnimationColumn;
        public static Dictionary<AnimationColumnIndex, string> dicAnimationColumnLayout;
        public static Dictionary<AnimationColumnIndex, string> dicAnimationCellLayout;
        /// <summary>
        /// Built by InitSimulationColumns; like the animation maps, null until SetSimulationGantt
        /// has run.
        /// </summary>
        public static Dictionary<SimulationColumnIndex, GridColumn> dicSimulationColumn;
        public static Dictionary<SimulationColumnIndex, string> dicSimulationColumnLayout;
        public static Dictionary<SimulationColumnIndex, string> dicSimulationCellLayout;
        /// <summary>
        /// Only InitGantt sets this, to 330, together with the control's GridWidth.
        /// InitAnimationGantt and InitSimulationGantt set GridWidth to 200 and leave this value as
        /// it was.
        /// </summary>
        public static int GanttGridWidth = 0;
        public static GridColumnVO GridColumnIndex = new GridColumnVO();

		/// <summary>
		/// The order matters. The control is stored first because every later step dereferences
		/// ganttCtrl. SetSkinColor runs before InitGantt and the layout builders because both read
		/// SkinManager colours. Layouts are created before InitColumns so the Column-Center name
		/// each column is given already exists. CreateDefaultCellLayout clears the layout
		/// collection, so custom layouts added earlier through AddCellLayout are lost.
		/// </summary>
		public static void SetGantt(Gantt ctrl)
		{
            ganttCtrl = ctrl;
            SkinManager.CurrentSkinType = SkinType.MsProjectType;
            SkinManager.SetSkinColor();
            InitGantt();
			CreateDefaultCellLayout();
			InitColumns();
		}

		/// <summary>
		/// Same order as SetGantt, but with the animation settings, the animation layouts and the
		/// two animation columns; the main column dictionaries are left as they were.
		/// </summary>
		public static void SetAnimationGantt(Gantt ctrl)
		{
            ganttCtrl = ctrl;
            SkinManager.CurrentSkinType = SkinType.MsProjectType;
            SkinManager.SetSkinColor();
            InitAnimationGantt();
            CreateAnimationDefaultCellLayout();
            InitAnimationColumns();
		}

        /// <summary>
        /// Same order again for the simulation settings and its single column. SetLanguage needs
        /// this, SetGantt and SetAnimationGantt all to have run, because it walks all three column
        /// maps.
        /// </summary>
        public static void SetSimulationGantt(Gantt ctrl)
        {
            ganttCtrl = ctrl;
            SkinManager.CurrentSkinType = SkinType.MsProjectType;
            SkinManager.SetSkinColor();
            InitSimulationGantt();
            CreateSimulationDefaultCellLayout();
            InitSimulationColumns();
        }

		/// <summary>
		/// Applies the main chart's settings to ganttCtrl. Unlike the other two Init methods, it
		/// also sets the date culture, the zoom resolution and GanttGridWidth.
		/// </summary>
		public static void InitGantt()
        {
            ganttCtrl.TodayLine = false;
            ganttCtrl.VerticalLines = true;
            ganttCtrl.GridWidth = 330;
            GanttGridWidth = 330;

            // The default culture is assigned first and replaced only when Language is set.
            // Passing false ignores the user's Windows regional overrides, so date formats follow
            // the culture's stock settings.
            ganttCtrl.DateScaler.CultureInfoDateTimeFormat = new CultureInfo("ko-KR", false).DateTimeFormat;
            if (Language != null) {
                ganttCtrl.DateScaler.CultureInfoDateTimeFormat = new CultureInfo(Language, false).DateTimeFormat;
            }
            // The scroll bounds run from January 1 ten years before the current year to December
            // 31 fifty years after it. With current year Y the range is Y-10 through Y+50 in whole
            // years, whatever today's month is.
            ganttCtrl.DateScalerProperties.LowerBound = new DateTime((DateTime.Now.AddYears(-10).Year), 1, 1);
            ganttCtrl.DateScalerProperties.UpperBound = new DateTime((DateTime.Now.AddYears(50).Year), 12, 31);
            // The span shown at first runs from three days before now to ten days after, a
            // thirteen-day window that keeps the current time of day at both ends.
            ganttCtrl.DateScalerProperties.StartTime = DateTime.Now.AddDays(-3);
            ganttCtrl.DateScalerProperties.StopTime = DateTime.Now.AddDays(10);

            ganttCtrl.DateScalerProperties.SpanTextColor = SkinManager.ScalerTextColor;
            ganttCtrl.DateScalerProperties.ScaleMarkerColor = SkinManager.ScalerMarkerColor;
            ganttCtrl.DateScalerProperties.MarkerTextColor = SkinManager.ScalerMarkerColor;

            //DateScaler속성
            ganttCtrl.DateScalerProperties.ResizeType = ResizingType.RowResize;
            ganttCtrl.DateScaler.ScrollButtonsVisible = true;
            ganttCtrl.DateScaler.BackColor = SkinManager.ScalerSubBackColor;
            // Only the main chart sets this zoom resolution; the animation and simulation setups
            // keep whatever value the control already has.
            ganttCtrl.DateScaler.ZoomIntoResolution = Jalrirel.Gantt.NonLinearTime.TimeResolution.Week;
            ganttCtrl.DateScaler.bUseCustomPanButton = true;

            //Grid(표) 설정
            ganttCtrl.Grid.AllowDrop = false;
            ganttCtrl.Grid.PyjamasColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.PyjamasGradientColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.BorderStyle = BorderStyle.None;
            ganttCtrl.Grid.BackColor = (Color.FromKnownColor(KnownColor.Window));
            ganttCtrl.Grid.BottomColor = (Color.White);
            ganttCtrl.Grid.GridStructure.RowSelect = true;

            ganttCtrl.TimeItemArea.BackColor = (Color.White);

            ganttCtrl.TimeItemLinks.LinkSelection_ColorBG = Color.Transparent;
            ganttCtrl.TimeItemLinks.LinkSelection_ColorFG = Color.Red;
            ganttCtrl.TimeItemLinks.LinkSelection_HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;

            ganttCtrl.Splitter.Width = 5;
            ganttCtrl.Splitter.BackColor = SkinManager.ScalerSubBackColor;

            // Moves the grid's node scrollbar into the time-item area and docks it on the right.
            // The column scrollbar, whose parent is not changed here, is docked at the bottom.
            ganttCtrl.Grid.ScrollbarNodes.Parent = ganttCtrl.TimeItemArea;
            ganttCtrl.Grid.ScrollbarNodes.Dock = DockStyle.Right;
            ganttCtrl.Grid.ScrollbarColumns.Dock = DockStyle.Bottom;

        }

		/// <summary>
		/// Same settings as InitGantt except for a grid width of 200, no culture assignment, no
		/// zoom resolution and no update of GanttGridWidth. The date culture therefore stays
		/// whatever the control already had.
		/// </summary>
		public static void InitAnimationGantt() {
			ganttCtrl.TodayLine = false;
            ganttCtrl.VerticalLines = true;
            ganttCtrl.GridWidth = 200;

            ganttCtrl.DateScalerProperties.LowerBound = new DateTime((DateTime.Now.AddYears(-10).Year), 1, 1);
            ganttCtrl.DateScalerProperties.UpperBound = new DateTime((DateTime.Now.AddYears(50).Year), 12, 31);
            ganttCtrl.DateScalerProperties.StartTime = DateTime.Now.AddDays(-3);
            ganttCtrl.DateScalerProperties.StopTime = DateTime.Now.AddDays(10);

            ganttCtrl.DateScalerProperties.SpanTextColor = SkinManager.ScalerTextColor;
            ganttCtrl.DateScalerProperties.ScaleMarkerColor = SkinManager.ScalerMarkerColor;
            ganttCtrl.DateScalerProperties.MarkerTextColor = SkinManager.ScalerMarkerColor;

            //DateScaler속성
            ganttCtrl.DateScalerProperties.ResizeType = ResizingType.RowResize;
            ganttCtrl.DateScaler.ScrollButtonsVisible = true;
            ganttCtrl.DateScaler.BackColor = SkinManager.ScalerSubBackColor;
            ganttCtrl.DateScaler.bUseCustomPanButton = true;

            //Grid(표) 설정
            ganttCtrl.Grid.AllowDrop = false;
            ganttCtrl.Grid.PyjamasColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.PyjamasGradientColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.BorderStyle = BorderStyle.None;
            ganttCtrl.Grid.BackColor = (Color.FromKnownColor(KnownColor.Window));
            ganttCtrl.Grid.BottomColor = (Color.White);
            ganttCtrl.Grid.GridStructure.RowSelect = true;

            ganttCtrl.TimeItemArea.BackColor = (Color.White);

            ganttCtrl.TimeItemLinks.LinkSelection_ColorBG = Color.Transparent;
            ganttCtrl.TimeItemLinks.LinkSelection_ColorFG = Color.Red;
            ganttCtrl.TimeItemLinks.LinkSelection_HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;

            ganttCtrl.Splitter.Width = 5;
            ganttCtrl.Splitter.BackColor = SkinManager.ScalerSubBackColor;

            ganttCtrl.Grid.ScrollbarNodes.Parent = ganttCtrl.TimeItemArea;
            ganttCtrl.Grid.ScrollbarNodes.Dock = DockStyle.Right;
            ganttCtrl.Grid.ScrollbarColumns.Dock = DockStyle.Bottom;
        }

        /// <summary>
        /// Identical line for line to InitAnimationGantt, so a change meant for both must be made
        /// in both.
        /// </summary>
        public static void InitSimulationGantt()
        {
            ganttCtrl.TodayLine = false;
            ganttCtrl.VerticalLines = true;
            ganttCtrl.GridWidth = 200;

            ganttCtrl.DateScalerProperties.LowerBound = new DateTime((DateTime.Now.AddYears(-10).Year), 1, 1);
            ganttCtrl.DateScalerProperties.UpperBound = new DateTime((DateTime.Now.AddYears(50).Year), 12, 31);
            ganttCtrl.DateScalerProperties.StartTime = DateTime.Now.AddDays(-3);
            ganttCtrl.DateScalerProperties.StopTime = DateTime.Now.AddDays(10);

            ganttCtrl.DateScalerProperties.SpanTextColor = SkinManager.ScalerTextColor;
            ganttCtrl.DateScalerProperties.ScaleMarkerColor = SkinManager.ScalerMarkerColor;
            ganttCtrl.DateScalerProperties.MarkerTextColor = SkinManager.ScalerMarkerColor;

            //DateScaler속성
            ganttCtrl.DateScalerProperties.ResizeType = ResizingType.RowResize;
            ganttCtrl.DateScaler.ScrollButtonsVisible = true;
            ganttCtrl.DateScaler.BackColor = SkinManager.ScalerSubBackColor;
            ganttCtrl.DateScaler.bUseCustomPanButton = true;

            //Grid(표) 설정
            ganttCtrl.Grid.AllowDrop = false;
            ganttCtrl.Grid.PyjamasColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.PyjamasGradientColor = (Color.FromKnownColor(KnownColor.ControlLightLight));
            ganttCtrl.Grid.BorderStyle = BorderStyle.None;
            ganttCtrl.Grid.BackColor = (Color.FromKnownColor(KnownColor.Window));
            ganttCtrl.Grid.BottomColor = (Color.White);
            ganttCtrl.Grid.GridStructure.RowSelect = true;

            ganttCtrl.TimeItemArea.BackColor = (Color.White);

            ganttCtrl.TimeItemLinks.LinkSelection_ColorBG = Color.Transparent;
            ganttCtrl.TimeItemLinks.LinkSelection_ColorFG = Color.Red;
            ganttCtrl.TimeItemLinks.LinkSelection_HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;

            ganttCtrl.Splitter.Width = 5;
            ganttCtrl.Splitter.BackColor = SkinManager.ScalerSubBackColor;

            ganttCtrl.Grid.ScrollbarNodes.Parent = ganttCtrl.TimeItemArea;
            ganttCtrl.Grid.ScrollbarNodes.Dock = DockStyle.Right;
            ganttCtrl.Grid.ScrollbarColumns.Dock = DockStyle.Bottom;
        }

		/// <summary>
		/// Replaces every main and external map with a new empty one before filling it, so a second
		/// call does not hit duplicate keys in the maps. Each call still adds a fresh set of
		/// sixteen columns to the grid of ganttCtrl through CreateGridColumn.
		/// </summary>
		public static void InitColumns() {
            dicColumn = new Dictionary<ColumnIndex, GridColumn>();
            dicCellParentLayout = new Dictionary<ColumnIndex, string>();
            dicCellLayout = new Dictionary<ColumnIndex, string>();
            dicCellParentLayoutLinkGroup = new Dictionary<ColumnIndex, string>();
            dicCellLayoutLinkGroup = new Dictionary<ColumnIndex, string>();

            dicExternalColumn = new Dictionary<int, GridColumn>();
            dicExternalCellParentLayout = new Dictionary<int, string>();
            dicExternalCellLayout = new Dictionary<int, string>();

            // Columns are created in this order, so the grid receives them in enum order. Every
            // header uses Column-Center, and the arguments after it give the width, the read-only
            // flag and the movable flag.
            dicColumn.Add(ColumnIndex.Enable, CreateGridColumn(CellType.TickButton, "적용", false, false, "Column-Center", 60, false, false));
            // The ID column is hidden, read-only and only 10 wide. It still exists in the grid,
            // and GetColumnIndex can return its index.
            dicColumn.Add(ColumnIndex.ID, CreateGridColumn(CellType.Text, "GUID", true, false, "Column-Center", 10, true, false));
            // Name is the only column here created with the tree flag set, and at 140 it is the
            // widest visible column.
            dicColumn.Add(ColumnIndex.Name, CreateGridColumn(CellType.Text, "작업명", false, true, "Column-Center", 140, false, false));
            dicColumn.Add(ColumnIndex.StartDate, CreateGridColumn(CellType.Date, "PLAN/S", false, false, "Column-Center", 100, false, false));
            dicColumn.Add(ColumnIndex.EndDate, CreateGridColumn(CellType.Date, "PLAN/F", false, false, "Column-Center", 100, false, false));
            dicColumn.Add(ColumnIndex.ActualStartDate, CreateGridColumn(CellType.Date, "ACT/S", false, false, "Column-Center", 100, false, false));
            dicColumn.Add(ColumnIndex.ActualEndDate, CreateGridColumn(CellType.Date, "ACT/F", false, false, "Column-Center", 100, false, false));
            dicColumn.Add(ColumnIndex.Effect, CreateGridColumn(CellType.Combo, "효과", false, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Animation, CreateGridColumn(CellType.Combo, "애니메이션", false, false, "Column-Center", 80, false, false));
            // AnimationMappingType and the five Custom columns are created hidden. SetLanguage
            // later changes only their titles; nothing in this class changes their hide flags.
            dicColumn.Add(ColumnIndex.AnimationMappingType, CreateGridColumn(CellType.Combo, "재생방법", true, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Comment, CreateGridColumn(CellType.Memo, "주석", false, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Custom1, CreateGridColumn(CellType.Text, "Custom1", true, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Custom2, CreateGridColumn(CellType.Text, "Custom2", true, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Custom3, CreateGridColumn(CellType.Text, "Custom3", true, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Custom4, CreateGridColumn(CellType.Text, "Custom4", true, false, "Column-Center", 80, false, false));
            dicColumn.Add(ColumnIndex.Custom5, CreateGridColumn(CellType.Text, "Custom5", true, false, "Column-Center", 80, false, false));

            // Parent Layout
            dicCellParentLayout.Add(ColumnIndex.ID, "Collection-Center");
            // Every ColumnIndex value gets exactly one entry in each of the four maps below.
            // Dictionary.Add throws ArgumentException on a repeated key, and an indexer lookup of
            // a missing key throws KeyNotFoundException. Name alone uses a Near variant; every
            // other column uses a Center one.
            dicCellParentLayout.Add(ColumnIndex.Name, "Collection-Near");
            dicCellParentLayout.Add(ColumnIndex.StartDate, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.EndDate, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.ActualStartDate, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.ActualEndDate, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Enable, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Effect, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Animation, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.AnimationMappingType, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Comment, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Custom1, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Custom2, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Custom3, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Custom4, "Collection-Center");
            dicCellParentLayout.Add(ColumnIndex.Custom5, "Collection-Center");
            // Cell Layout
            dicCellLayout.Add(ColumnIndex.ID, "Normal-Center");
            // Same alignment choice for ordinary rows, using the Normal-prefixed layouts.
            dicCellLayout.Add(ColumnIndex.Name, "Normal-Near");
            dicCellLayout.Add(ColumnIndex.StartDate, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.EndDate, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.ActualStartDate, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.ActualEndDate, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Enable, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Effect, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Animation, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.AnimationMappingType, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Comment, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Custom1, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Custom2, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Custom3, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Custom4, "Normal-Center");
            dicCellLayout.Add(ColumnIndex.Custom5, "Normal-Center");
            // Parent Layout - LinkGroup
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.ID, "GroupCollection-Center");
            // The LinkGroup maps point at the Group-prefixed layouts. In their builders, the gray
            // background is the only property that differs from the plain layouts.
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Name, "GroupCollection-Near");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.StartDate, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.EndDate, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.ActualStartDate, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.ActualEndDate, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Enable, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Effect, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Animation, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.AnimationMappingType, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Comment, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Custom1, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Custom2, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Custom3, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Custom4, "GroupCollection-Center");
            dicCellParentLayoutLinkGroup.Add(ColumnIndex.Custom5, "GroupCollection-Center");
            // Cell Layout - LinkGroup
            dicCellLayoutLinkGroup.Add(ColumnIndex.ID, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Name, "GroupNormal-Near");
            dicCellLayoutLinkGroup.Add(ColumnIndex.StartDate, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.EndDate, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.ActualStartDate, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.ActualEndDate, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Enable, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Effect, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Animation, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.AnimationMappingType, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Comment, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Custom1, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Custom2, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Custom3, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Custom4, "GroupNormal-Center");
            dicCellLayoutLinkGroup.Add(ColumnIndex.Custom5, "GroupNormal-Center");
		}

		/// <summary>
		/// Replaces column titles with strings from ResourceManager, passing a resource key and a
		/// second string for each column. It walks dicColumn, dicSimulationColumn and
		/// dicAnimationColumn in that order. A foreach over any of them that is still null throws
		/// NullReferenceException, so all three Set*Gantt methods must have run first.
		/// </summary>
		public static void SetLanguage() {
            foreach (KeyValuePair<ColumnIndex, GridColumn> item in dicColumn ) {
                // The if-chain covers each ColumnIndex value once. An enum member added later
                // without its own branch keeps the title it was created with.
                if (item.Key == ColumnIndex.Enable)
                {
                    // Resource keys are written out literally per column and are not derived from
                    // the enum value, so reordering ColumnIndex does not change which key a column
                    // gets.
                    item.Value.Title = ResourceManager.GetResource("TXT0249", "적용");
                }
                else if (item.Key == ColumnIndex.ID) {
                    item.Value.Title = ResourceManager.GetResource("TXT0250", "ID");
                }
                else if (item.Key == ColumnIndex.Name)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0251", "NAME");
                }
                else if (item.Key == ColumnIndex.StartDate)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0252", "PLAN/S");
                }
                else if (item.Key == ColumnIndex.EndDate)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0253", "PLAN/F");
                }
                else if (item.Key == ColumnIndex.ActualStartDate)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0254", "ACT/S");
                }
                else if (item.Key == ColumnIndex.ActualEndDate)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0255", "ACT/F");
                }
                else if (item.Key == ColumnIndex.Effect)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0256", "효과");
                }
                else if (item.Key == ColumnIndex.Animation)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0257", "애니메이션");
                }
                else if (item.Key == ColumnIndex.AnimationMappingType)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0274", "재생방법");
                }
                else if (item.Key == ColumnIndex.Comment)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0258", "주석");
                }
                else if (item.Key == ColumnIndex.Custom1)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0259", "Custom1");
                }
                else if (item.Key == ColumnIndex.Custom2)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0260", "Custom2");
                }
                else if (item.Key == ColumnIndex.Custom3)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0261", "Custom3");
                }
                else if (item.Key == ColumnIndex.Custom4)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0262", "Custom4");
                }
                else if (item.Key == ColumnIndex.Custom5)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0263", "Custom5");
                }
            }

            // The simulation Title column and the animation Name column both use key TXT0265, so
            // they receive the same title.
            foreach (KeyValuePair<SimulationColumnIndex, GridColumn> item in dicSimulationColumn)
            {
                if (item.Key == SimulationColumnIndex.Title)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0265", "Title");
                }
            }

            // Both animation columns are retitled. Enable here uses its own key, TXT0264, rather
            // than the key of the main grid's Enable column.
            foreach (KeyValuePair<AnimationColumnIndex, GridColumn> item in dicAnimationColumn) {
                if (item.Key == AnimationColumnIndex.Enable)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0264", "ENABLE");
                }
                else if (item.Key == AnimationColumnIndex.Name)
                {
                    item.Value.Title = ResourceManager.GetResource("TXT0265", "Title");
                }
            }
		}

		/// <summary>
		/// Affects only the date format of the control passed in, which need not be ganttCtrl, and
		/// leaves column titles untouched. The culture comes from ResourceManager's current
		/// language, not from the Language field.
		/// </summary>
		public static void SetLanguage(Gantt gantt) {
            gantt.DateScaler.CultureInfoDateTimeFormat = new CultureInfo(ResourceManager.GetLanguageString(ResourceManager.languageType), false).DateTimeFormat;
		}

		/// <summary>
		/// Registers one extra text column and returns the key it was stored under. The key is the
		/// grid's column count, read before the new column is created: with sixteen columns already
		/// in the grid, the new one gets key 16. InitColumns must have run, since the external maps
		/// are created there.
		/// </summary>
		public static int AddExternalColumn(string strData, Jalrirel.Gantt.Gantt gantt) {
            // This assignment redirects every later helper call to this control as well, not only
            // the work done in this method.
            ganttCtrl = gantt;
            int newColumnIndex = ganttCtrl.Grid.Columns.Count;
            // CreateGridColumn runs while the arguments are evaluated, before Add, so the grid
            // column is created even if Add then throws ArgumentException on a key that is already
            // present.
            dicExternalColumn.Add(newColumnIndex, CreateGridColumn(CellType.Text, strData, false, false, "Column-Center", 80, false, false));
            // External columns use only the plain Collection-Center and Normal-Center layouts.
            // There are no LinkGroup entries for them, and GetExternalCellLayout takes no group
            // flag.
            dicExternalCellParentLayout.Add(newColumnIndex, "Collection-Center");
            dicExternalCellLayout.Add(newColumnIndex, "Normal-Center");
            return newColumnIndex;
		}

		/// <summary>
		/// Builds the two animation columns and their layout names. Name is the tree column, 200
		/// wide and aligned Near in rows. Unlike InitColumns, this keeps no external maps.
		/// </summary>
		public static void InitAnimationColumns() {
            dicAnimationColumn = new Dictionary<AnimationColumnIndex, GridColumn>();
            dicAnimationColumnLayout = new Dictionary<AnimationColumnIndex, string>();
            dicAnimationCellLayout = new Dictionary<AnimationColumnIndex, string>();

            dicAnimationColumn.Add(AnimationColumnIndex.Enable, CreateGridColumn(CellType.TickButton, "적용", false, false, "Column-Center", 60, false, false));
            dicAnimationColumn.Add(AnimationColumnIndex.Name, CreateGridColumn(CellType.Text, "작업명", false, true, "Column-Center", 200, false, false));
            dicAnimationColumnLayout.Add(AnimationColumnIndex.Name, "Collection-Center");
            dicAnimationColumnLayout.Add(AnimationColumnIndex.Enable, "Collection-Center");
            dicAnimationCellLayout.Add(AnimationColumnIndex.Name, "Normal-Near");
            dicAnimationCellLayout.Add(AnimationColumnIndex.Enable, "Normal-Center");
		}

        /// <summary>
        /// Builds the single simulation column: a read-only tree column 200 wide whose rows use
        /// Normal-Near.
        /// </summary>
        public static void InitSimulationColumns()
        {
            dicSimulationColumn = new Dictionary<SimulationColumnIndex, GridColumn>();
            dicSimulationColumnLayout = new Dictionary<SimulationColumnIndex, string>();
            dicSimulationCellLayout = new Dictionary<SimulationColumnIndex, string>();

            dicSimulationColumn.Add(SimulationColumnIndex.Title, CreateGridColumn(CellType.Text, "작업명", false, true, "Column-Center", 200, true, false));
            dicSimulationColumnLayout.Add(SimulationColumnIndex.Title, "Collection-Center");
            dicSimulationCellLayout.Add(SimulationColumnIndex.Title, "Normal-Near");
        }

        /// <summary>
        /// Adds a column of the given cell type to ganttCtrl's grid structure at once and returns
        /// it, so the column exists in the grid even if the caller never stores it. The layout name
        /// is stored as text, and no layout with that name is checked for here. Resizing is always
        /// allowed and header text never wraps, whatever the caller passes.
        /// </summary>
        public static GridColumn CreateGridColumn(CellType cellType, string strTitle, bool bHide, bool bTree, string strLayoutName, int nWidth, bool bReadOnly, bool bAllowMove) {
            GridColumn column = ganttCtrl.Grid.GridStructure.Columns.AddNew(cellType);
            column.Title = strTitle;
            column.Hide = bHide;
            column.Tree = bTree;
            column.LayoutName = strLayoutName;
            column.Width = nWidth;
            column.ReadOnly = bReadOnly;
            column.AllowMove = bAllowMove;
            column.AllowResize = true;
            column.WrapHeaderText = false;

            return column;
		}

        /// <summary>
        /// Returns the Index the grid reports for the stored column, not the enum's numeric value;
        /// nothing here ties the two together. It throws NullReferenceException before InitColumns
        /// has run.
        /// </summary>
        public static int GetColumnIndex(ColumnIndex index)
        {
            return dicColumn[index].Index;
        }

        /// <summary>
        /// Same lookup for animation columns; it throws NullReferenceException until
        /// InitAnimationColumns has run.
        /// </summary>
        public static int GetAnimationColumnIndex(AnimationColumnIndex index)
        {
            return dicAnimationColumn[index].Index;
        }

        /// <summary>
        /// Same lookup for the simulation column; it throws NullReferenceException until
        /// InitSimulationColumns has run.
        /// </summary>
        public static int GetSimulationColumnIndex(SimulationColumnIndex index)
        {
            return dicSimulationColumn[index].Index;
        }

		/// <summary>
		/// Clears every existing layout, then adds three header layouts, six Normal layouts and six
		/// Collection layouts, fifteen in all. The order of these calls decides the order of
		/// layouts in the collection, but columns find their layouts by name.
		/// </summary>
		public static void CreateDefaultCellLayout() {
            ganttCtrl.Grid.CellLayouts.Clear();
            CreateCellLayoutColumn();
            CreateCellLayoutNormal();
            CreateCellLayoutCollection();
        }

		/// <summary>
		/// Creates the same fifteen layouts as CreateDefaultCellLayout, lowering header heights
		/// right after the header layouts are created.
		/// </summary>
		public static void CreateAnimationDefaultCellLayout() {
            ganttCtrl.Grid.CellLayouts.Clear();
            CreateCellLayoutColumn();
            // Runs before CreateCellLayoutNormal and CreateCellLayoutCollection, so only layouts
            // that exist at this point can be lowered to 26. The row layouts added next keep the
            // MinHeight of 20 set in their builders.
            for (int i = 0; i < ganttCtrl.GridProperties.CellLayouts.Count; i++) {
                ganttCtrl.GridProperties.CellLayouts[i].MinHeight = 26;
            }
			CreateCellLayoutNormal();
            CreateCellLayoutCollection();
		}

        /// <summary>
        /// Identical to CreateAnimationDefaultCellLayout, so the two must be kept in step.
        /// </summary>
        public static void CreateSimulationDefaultCellLayout()
        {
            ganttCtrl.Grid.CellLayouts.Clear();
            CreateCellLayoutColumn();
            for (int i = 0; i < ganttCtrl.GridProperties.CellLayouts.Count; i++)
            {
                ganttCtrl.GridProperties.CellLayouts[i].MinHeight = 26;
            }
            CreateCellLayoutNormal();
            CreateCellLayoutCollection();
        }

        /// <summary>
        /// Creates three header layouts that differ only in horizontal alignment; every column from
        /// CreateGridColumn in this class references Column-Center.
        /// </summary>
        private static void CreateCellLayoutColumn() {
            CreateCellLayoutColumn("Column-Near", System.Drawing.StringAlignment.Near);
            CreateCellLayoutColumn("Column-Center", System.Drawing.StringAlignment.Center);
            CreateCellLayoutColumn("Column-Far", System.Drawing.StringAlignment.Far);
        }

        /// <summary>
        /// Builds one header layout with skin colours for its text and header background and adds
        /// it under the given name. MinHeight is 48 here, against 20 for the row layouts. The white
        /// left line is 10 wide, against 1 for the other lines.
        /// </summary>
        private static void CreateCellLayoutColumn(string strLayoutName, StringAlignment HorzAlign) {
            CellLayout cell = new CellLayout();
            cell.BackgroundColor = Color.White;
            cell.BackgroundUse = false;
            Color headerBgColor = GetColorFromRGB("3e,76,be", ',');
            cell.DeSelectedColor = Color.FromKnownColor(KnownColor.Highlight);
            cell.EndEllipsis = false;
            cell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cell.FontColor = SkinManager.ScalerTextColor;
            cell.FontColorSelected = Color.FromKnownColor(KnownColor.HighlightText);
            cell.HeaderBackgroundColor = SkinManager.ScalerMarkerColor;
            cell.HeaderBackgroundGradiantColor = SkinManager.ScalerSubBackColor;
            cell.HorzAlign = HorzAlign;
            cell.VertAlign = System.Drawing.StringAlignment.Center;
            cell.ImageIndex_Select = -1;
            cell.ImageIndex_UnSelect = -1;
            cell.LineBottom.Color = Color.White;
            cell.LineBottom.Use = true;
            cell.LineBottom.Width = 1;
            cell.LineLeft.Color = Color.White;
            cell.LineLeft.Use = true;
            cell.LineLeft.Width = 10;
            cell.LineRight.Color = Color.White;
            cell.LineRight.Use = false;
            cell.LineRight.Width = 1;
            cell.LineTop.Color = Color.White;
            cell.LineTop.Use = false;
            cell.LineTop.Width = 1;
            cell.MinHeight = 48;
            cell.Name = strLayoutName;
            cell.SelectedColor = Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            // Text stays on one line and is trimmed at a character boundary when it does not fit.
            cell.TextFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            cell.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            cell.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
            ganttCtrl.Grid.CellLayouts.Add(cell);
        }

        /// <summary>
        /// Creates six row layouts: a plain one and a Group-prefixed one for each of the three
        /// alignments.
        /// </summary>
        private static void CreateCellLayoutNormal() {
            CreateCellLayoutNormal("Normal-Near", System.Drawing.StringAlignment.Near);
            CreateCellLayoutNormal("Normal-Center", System.Drawing.StringAlignment.Center);
            CreateCellLayoutNormal("Normal-Far", System.Drawing.StringAlignment.Far);
            CreateCellLayoutNormal("GroupNormal-Near", System.Drawing.StringAlignment.Near, true);
            CreateCellLayoutNormal("GroupNormal-Center", System.Drawing.StringAlignment.Center, true);
            CreateCellLayoutNormal("GroupNormal-Far", System.Drawing.StringAlignment.Far, true);
		}

        /// <summary>
        /// Group layouts get a gray fill with background drawing enabled, while plain layouts have
        /// background drawing turned off. In both, only the bottom and right borders are enabled,
        /// in light gray, so each cell contributes one horizontal and one vertical line.
        /// </summary>
        private static void CreateCellLayoutNormal(string strLayoutName, StringAlignment HorzAlign, bool bLinkGroup = false) {
            CellLayout cell = new CellLayout();
            if (bLinkGroup) {
                cell.BackgroundColor = Color.FromArgb(200,200,200);
                cell.BackgroundUse = true;
            } else {
                cell.BackgroundColor = Color.White;
                cell.BackgroundUse = false;
            }
            
            cell.DeSelectedColor = SkinManager.GridHilightColor;
            cell.EndEllipsis = false;
            cell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cell.FontColor = SkinManager.DeSelectedTextColor;
            cell.FontColorSelected = SkinManager.SelectedTextColor;
            cell.HeaderBackgroundColor = Color.FromKnownColor(KnownColor.ControlDark);
            cell.HeaderBackgroundGradiantColor = Color.FromKnownColor(KnownColor.ControlLight);
            cell.HorzAlign = HorzAlign;
            cell.VertAlign = System.Drawing.StringAlignment.Center;
            cell.ImageIndex_Select = -1;
            cell.ImageIndex_UnSelect = -1;
            cell.LineBottom.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineBottom.Use = true;
            cell.LineBottom.Width = 1;
            cell.LineLeft.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineLeft.Use = false;
            cell.LineLeft.Width = 1;
            cell.LineRight.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineRight.Use = true;
            cell.LineRight.Width = 1;
            cell.LineTop.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineTop.Use = false;
            cell.LineTop.Width = 1;
            cell.MinHeight = 20;
            cell.Name = strLayoutName;
            cell.SelectedColor = SkinManager.GridHilightColor;
            cell.TextFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            cell.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            cell.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
            ganttCtrl.Grid.CellLayouts.Add(cell);
        }

        /// <summary>
        /// Creates the parent-row layouts with the same three alignments and Group variants as the
        /// row layouts.
        /// </summary>
        private static void CreateCellLayoutCollection() {
            CreateCellLayoutCollection("Collection-Near", System.Drawing.StringAlignment.Near);
            CreateCellLayoutCollection("Collection-Center", System.Drawing.StringAlignment.Center);
            CreateCellLayoutCollection("Collection-Far", System.Drawing.StringAlignment.Far);
            CreateCellLayoutCollection("GroupCollection-Near", System.Drawing.StringAlignment.Near, true);
            CreateCellLayoutCollection("GroupCollection-Center", System.Drawing.StringAlignment.Center, true);
            CreateCellLayoutCollection("GroupCollection-Far", System.Drawing.StringAlignment.Far, true);
		}

        /// <summary>
        /// Differs from CreateCellLayoutNormal only in the background. Plain layouts here fill with
        /// SkinManager.GridBackColor with drawing enabled, whereas plain row layouts have
        /// background drawing off. The Group variant uses the same gray as the Group row layouts.
        /// </summary>
        private static void CreateCellLayoutCollection(string strLayoutName, StringAlignment HorzAlign, bool bGroup = false) {
            CellLayout cell = new CellLayout();
            if (bGroup) {
                cell.BackgroundColor = Color.FromArgb(200, 200, 200);
                cell.BackgroundUse = true;
            } else {
                cell.BackgroundColor = SkinManager.GridBackColor;
                cell.BackgroundUse = true;
            }
            cell.DeSelectedColor = SkinManager.GridHilightColor;
            cell.EndEllipsis = false;
            cell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cell.FontColor = SkinManager.DeSelectedTextColor;
            cell.FontColorSelected = SkinManager.SelectedTextColor;
            cell.HeaderBackgroundColor = Color.FromKnownColor(KnownColor.ControlDark);
            cell.HeaderBackgroundGradiantColor = Color.FromKnownColor(KnownColor.ControlLight);
            cell.HorzAlign = HorzAlign;
            cell.VertAlign = System.Drawing.StringAlignment.Center;
            cell.ImageIndex_Select = -1;
            cell.ImageIndex_UnSelect = -1;
            cell.LineBottom.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineBottom.Use = true;
            cell.LineBottom.Width = 1;
            cell.LineLeft.Color = Color.FromKnownColor(KnownColor.LightGray);
            cell.LineLeft.Use = false;
            cell.LineLeft.Width = 1;
            cell.LineRight.Color = Color.FromKnownColor(System.Drawing.KnownColor.LightGray);
            cell.LineRight.Use = true;
            cell.LineRight.Width = 1;
            cell.LineTop.Color = Color.FromKnownColor(System.Drawing.KnownColor.LightGray);
            cell.LineTop.Use = false;
            cell.LineTop.Width = 1;
            cell.MinHeight = 20;
            cell.Name = strLayoutName;
            cell.SelectedColor = SkinManager.GridHilightColor;
            cell.TextFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            cell.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            cell.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
            ganttCtrl.Grid.CellLayouts.Add(cell);
        }

		/// <summary>
		/// Appends to the layouts of whichever control ganttCtrl holds now. Any of the
		/// Create*DefaultCellLayout methods clears that collection, so layouts added before one of
		/// them runs are discarded.
		/// </summary>
		public static void AddCellLayout(CellLayout items) {
            ganttCtrl.Grid.CellLayouts.Add(items);
		}

		/// <summary>
		/// Returns the live static map, not a copy, so changes one caller makes are seen by every
		/// later caller. For example, bParent true with bGroup false gives dicCellParentLayout,
		/// where Name maps to Collection-Near.
		/// </summary>
		public static Dictionary<ColumnIndex, string> GetCellLayout(bool bParent, bool bGroup = false) {
            if (bParent) {
                if (bGroup) {
                    return dicCellParentLayoutLinkGroup;
                } else {
                    return dicCellParentLayout;
                }
            } else {
                if (bGroup) {
                    return dicCellLayoutLinkGroup;
                } else {
                    return dicCellLayout;
                }
            }
		}

        /// <summary>
        /// Makes the same choice for external columns, without a group flag, and also returns the
        /// live maps.
        /// </summary>
        public static Dictionary<int, string> GetExternalCellLayout(bool bParent) {
            if (bParent) {
                return dicExternalCellParentLayout;
            } else {
                return dicExternalCellLayout;
            }
		}

		//셀레이아웃 이름가지고 찾아본다
		public static CellLayout GetCellLayout(string strLayoutName) {
			try {
                // Looks the layout up by the Name given in the layout builders. The catch only
                // rethrows, so any exception from GetFromName reaches the caller unchanged.
                CellLayout  Layout = ganttCtrl.Grid.CellLayouts.GetFromName(strLayoutName);
                return Layout;
		  } catch (Exception ) {	throw ;	}			
		}
		
		//셀레이아웃 이름가지고 Collection 에서 Remove 시킨다.
		public static void RemoveCellLayout(string strLayoutName) {
			// When the lookup yields null, nothing changes. Otherwise the layout's position is
			// found and it is removed by index. The names held in the layout maps are not updated
			// here.
			CellLayout Layout = ganttCtrl.Grid.CellLayouts.GetFromName(strLayoutName);
            if (Layout == null) return;
            try {
                int idx = ganttCtrl.Grid.CellLayouts.IndexOf((CellLayout)Layout);
                ganttCtrl.Grid.CellLayouts.RemoveAt(idx);
            } catch (Exception) { throw; }
		}

        // "3e,76,be" 와 같은 16진수 형태를 Color 객체로 변환 
        public static Color GetColorFromRGB(string rgb, char spliter) {
            // Splits on the given separator and parses the first three parts as base-16 red, green
            // and blue; any extra parts are ignored. For example, "ff,0,10" gives 255, 0 and 16.
            // Too few parts, non-hex text, a null string, or a part above ff (which FromArgb
            // rejects) all land in the catch and give Color.Black.
            try {
                string[] color = rgb.Split(new char[] { spliter });
                
                Color retColor = Color.FromArgb(Convert.ToInt32(color[0], 16), Convert.ToInt32(color[1], 16), Convert.ToInt32(color[2], 16));
                return retColor;
            } catch (Exception) {
                return Color.Black;
            }
        }

        /// <summary>
        /// Keys for the main grid's columns, numbered 0 to 15 in the order InitColumns creates
        /// them. The numbers serve only as dictionary keys; grid positions come from
        /// GetColumnIndex.
        /// </summary>
        public enum ColumnIndex
        {
            Enable = 0,
            ID,
            Name,
            StartDate,
            EndDate,
            ActualStartDate,
            ActualEndDate,
            Effect,
            Animation,
            AnimationMappingType,
            Comment,
            Custom1,
            Custom2,
            Custom3,
            Custom4,
            Custom5
        }

        /// <summary>
        /// The single key for the simulation grid's only column.
        /// </summary>
        public enum SimulationColumnIndex
        {
            Title = 0
        }

        /// <summary>
        /// Keys for the two animation columns; Enable is created first, as it is in the main grid.
        /// </summary>
        public enum AnimationColumnIndex {
            Enable = 0,
            Name
        }
    }
}
