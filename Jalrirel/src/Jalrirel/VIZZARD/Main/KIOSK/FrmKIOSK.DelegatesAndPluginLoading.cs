/*
 * Declares private delegate types whose signatures mirror viewer operations such as node edits,
 * dimension items, simulation and animation calls, avatar paths and sections, and loads plugins
 * listed in an XML file so they can be shown as tiles. LoadPlugins picks the list file under the
 * Addins folder and tries to certify an optional toolkit licence. Then, for each KIOSK entry, it
 * loads the named assembly by reflection, checks its signature, builds the class with this form as
 * its IVIZZARDService and runs the class's optional CheckLicense. Accepted plugins collect in the
 * shared SHContrls list, each carrying its TileInfo in Tag. InitTile must run after that list is
 * filled, and it hands each entry to AddTile in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System.IO;
using Jalrirel.VIZZARD.Dialogs;
using PeldaNo;
using Jalrirel.License.Core;
using Jalrirel.VIZZARD.PluginSignTool;
using System.Drawing;
using System.Xml;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Each delegate type here only fixes a signature, the return type and parameter list that
        /// a method must match to be wrapped by it. None of them is created or invoked in the code
        /// shown here.
        /// </summary>
        private delegate void DEnableProgressiveModeUI(bool Enable);
        private delegate void DDeleteNode(int nodeId);
        private delegate void DAddUserViewDrawItem(UserviewDrawType itemType);
        private delegate void DDeleteReviewItem(int ID);
        private delegate void DEnablePreSelection(bool Enable);
        private delegate void DEnableSilhouetteEdgeGeometry(bool Enable);
        private delegate void DEnableAutoFocusAndFit(bool bEnable);
        private delegate void DDeleteUserView(ReviewVO review);
        private delegate void DAddMarkup(PeldaNo.Review_Kind type);
        private delegate void DAddObjectsHideList(int[] NodeIndex);
        /// <summary>
        /// bTarget is an optional parameter of the delegate itself. A call through this delegate
        /// may omit it, and the compiler then passes 0 taken from this declaration, not from the
        /// default of the wrapped method.
        /// </summary>
        private delegate void DAddPropertyKey(int nNodeIndex, string strKey, bool bRecursive, int bTarget = 0);
        private delegate void DDeselectAllSelectionBox();
        private delegate void DEnableSelectionBoxLabel(bool bEnable);
        private delegate void DEnableSelectionBoxLabelByID(int ID, bool bEnable);
        private delegate void DEnableSelectionBoxLabelAll(bool bEnable);
        private delegate void DEnableCompartmentBoxLabel(bool bEnable);
        private delegate void DEnableCompartmentBoxLabelByID(int ID, bool bEnable);
        private delegate void DDeselectAll();
        private delegate void DDeleteReviewItemCustom(PeldaNo.Review_Kind Review_Kind);
        private delegate void DDeleteAllSection();
        /// <summary>
        /// Unlike the void members around it, this delegate and DClash_StartCheck return bool, so a
        /// wrapped method must hand back a result.
        /// </summary>
        private delegate bool DChangeClipingDirectionSectionItem(int id);
        private delegate void DEnableRender(bool bEnable);
        private delegate bool DClash_StartCheck(ClashTaskVO task);
        /// <summary>
        /// Same optional bTarget rule as DAddPropertyKey: an omitted argument becomes 0 from this
        /// declaration.
        /// </summary>
        private delegate void DChangePropertyKey(int nIndex, string strOldKey, string strKey, bool bRecursive, int bTarget = 0);
        private delegate void DCloseDocumentWithSaveOrNot();

        /// <summary>
        /// The dimension delegates from here to DAddUserDimensionItem_BoundBox all return an int,
        /// except MultiPointDistance, which returns List&lt;int&gt;.
        /// </summary>
        private delegate int DAddUserDimensionItem_DistanceCustomAxis(Vertex3D Position1, Vertex3D Position2, Vertex3D Normal);
        private delegate int DAddUserDimensionItem_DistanceXAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_DistanceYAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_DistanceZAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_Distance(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_Point(Vertex3D Position);
        private delegate int DAddUserDimensionItem_AxisDistance(int type, Vertex3D Position1, Vertex3D Position2);
        /// <summary>
        /// The Linked variants take one List&lt;Vertex3D&gt; instead of a fixed pair of positions,
        /// so the caller decides how many points are passed.
        /// </summary>
        private delegate int DAddUserDimensionItem_LinkedDistanceXAxis(List<Vertex3D> Positions);
        private delegate int DAddUserDimensionItem_LinkedDistanceYAxis(List<Vertex3D> Positions);
        private delegate int DAddUserDimensionItem_LinkedDistanceZAxis(List<Vertex3D> Positions);
        /// <summary>
        /// Besides positions and directions, this signature carries display settings for the
        /// result: offset direction and value, text height, text and background
        /// System.Drawing.Color, and a DecimalPoint count.
        /// </summary>
        private delegate List<int> DAddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);
        private delegate int DAddUserDimensionItem_LinkedArea(List<Vertex3D> Positions);
        private delegate int DAddUserDimensionItem_Angle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2);
        /// <summary>
        /// Takes the same display settings as MultiPointDistance except OffsetDirection, and
        /// returns a single int rather than a list.
        /// </summary>
        private delegate int DAddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);
        /// <summary>
        /// These part-based variants take node index lists instead of positions. The 1Point form
        /// mixes one Vertex3D with a node list and an int nAxis argument.
        /// </summary>
        private delegate int DAddUserDimensionItem_PartMinDistance(List<int> NodeIndexes1, List<int> NodeIndexes2);
        private delegate int DAddUserDimensionItem_1PointPartMinDistance(Vertex3D pos, List<int> NodeIndexes, int nAxis);
        private delegate int DAddUserDimensionItem_BoundBoxByNormal(List<int> NodeIndexes, Vertex3D vNormal);
        private delegate int DAddUserDimensionItem_BoundBox(List<int> NodeIndexes);

        /// <summary>
        /// The ANI_ delegates use PeldaNo simulation types for parameters and results. Several of
        /// them take or return string UIDs instead of objects.
        /// </summary>
        private delegate PeldaNo.Simulation_Animation DANI_AddAnimation(string ParentGUID, string Title, List<int> NodeIndexes, bool ModelAnimation);
        private delegate PeldaNo.Simulation_AnimationKey DANI_AddAnimationKey(string AnimationGUID, long Tick);
        private delegate PeldaNo.Simulation_Animation DANI_AddAnimationScene(string Title);
        private delegate PeldaNo.Simulation_Effect DANI_AddEffect(PeldaNo.Simulation_Effect Effect);
        private delegate List<PeldaNo.Simulation_Task> DANI_AddMultiTask(List<PeldaNo.Simulation_Task> listTask);
        private delegate string DANI_AddProject(string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription);
        private delegate PeldaNo.Simulation_Shape DANI_AddShape(PeldaNo.Simulation_Shape Shape);
        private delegate string DANI_AddTask(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<PeldaNo.NodeVO> listNodes);
        /// <summary>
        /// Identical to DANI_AddTask except for one more bool bRender parameter at the end.
        /// </summary>
        private delegate string DANI_AddTaskNRender(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<PeldaNo.NodeVO> listNodes, bool bRender);
        private delegate PeldaNo.Simulation_Transform DANI_AddTransform(PeldaNo.Simulation_Transform Transform);
        private delegate void DANI_DeleteProject(string strUID);
        private delegate void DANI_DeleteTask(string strUID);
        private delegate List<PeldaNo.Simulation_Task> DANI_GetAllTasks(string strProjectUID);
        private delegate List<PeldaNo.Simulation_Animation> DANI_GetAnimationList(string strProjectUID);
        private delegate List<PeldaNo.Simulation_Effect> DANI_GetEffectList();
        private delegate List<PeldaNo.Simulation_Project> DANI_GetProjectList();
        private delegate PeldaNo.Simulation_Project DANI_GetSelectProject();
        private delegate List<PeldaNo.Simulation_Shape> DANI_GetShapeList();
        private delegate bool DANI_GetSimulationTabVisible();
        private delegate PeldaNo.Simulation_Task DANI_GetTask(string strProjectUID, string strTaskUID);
        private delegate List<PeldaNo.NodeVO> DANI_GetTaskNodes(string strProjectUID, string strTaskUID);
        private delegate List<PeldaNo.Simulation_Task> DANI_GetTasks(string strProjectUID, List<string> listTaskUIDs);
        private delegate List<PeldaNo.Simulation_Transform> DANI_GetTransformList();
        private delegate void DANI_InitSimulationPlayData();
        private delegate bool DANI_LinkAnimationToTask(string AnimationGUID, string TaskGUID);
        private delegate void DANI_OpenFile(string strFilePath, bool bAdd);
        private delegate void DANI_PlaySimulation();
        private delegate bool DANI_SaveAVI(bool bShowSaveFileDlg, bool bShowMessageBox, string strFilePath);
        private delegate void DANI_SaveProject(string[] arrProjectUIDs, string strFilePath);
        private delegate bool DANI_SelectProject(string strProjectUID);
        private delegate bool DANI_SetAnimation(string strTaskUID, string strAnimationName);
        private delegate void DANI_SetCustomColumn(PeldaNo.AnimationCustomColumnIndex nIndex, bool bVisible, string strTitle, int nWidth);
        private delegate void DANI_SetCustomData(string strProjectUID, string strTaskUID, PeldaNo.AnimationCustomColumnIndex nIndex, string strData);
        private delegate bool DANI_SetEffect(string strTaskUID, string strEffectName);
        private delegate void DANI_SetExcludeNode(List<int> NodeIndexList);
        private delegate void DANI_SetSimulationTabVisible(bool bShow);
        private delegate bool DANI_SetTaskNodes(string strProjectUID, string strTaskUID, List<PeldaNo.NodeVO> Nodes);
        private delegate void DANI_SimulaltionFirst();
        private delegate void DANI_SimulationForward(long tick);
        private delegate void DANI_SimulationLast();
        private delegate void DANI_SimulationPause();
        private delegate void DANI_SimulationRepeat();
        private delegate void DANI_SimulationRewind(long tick);
        private delegate void DANI_SimulationStop();
        private delegate bool DANI_UpaateProject(string strUID, string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription);
        private delegate bool DANI_UpdateEffect(PeldaNo.Simulation_Effect Effect);
        private delegate bool DANI_UpdateShape(PeldaNo.Simulation_Shape Shape);
        private delegate bool DANI_UpdateTask(string strParentUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<PeldaNo.NodeVO> listNodes);
        private delegate bool DANI_UpdateTransform(PeldaNo.Simulation_Transform Transform);
        /// <summary>
        /// From here on the delegates have no ANI_ prefix and are listed in roughly alphabetical
        /// order by name.
        /// </summary>
        private delegate int DAdd2DNoteCustom(string Title, float ScreenX, float ScreenY);
        private delegate int DAdd3DNoteCustom(string Title, float X, float Y, float Z);
        private delegate string[] DAddAsAssemblyNode(string file, PeldaNo.ReadWriteModes mode);
        private delegate string[] DAddAsPart(string file, PeldaNo.ReadWriteModes mode);
        private delegate PeldaNo.AvatarPathVO DAddAvatarPath(string strName);
        /// <summary>
        /// bRender defaults to false, so a call through this delegate that leaves it out passes
        /// false. The same holds for DAddAvatarPathItems and DDeleteAvatarPathItem.
        /// </summary>
        private delegate PeldaNo.AvatarPathItemVO DAddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false);
        private delegate List<PeldaNo.AvatarPathItemVO> DAddAvatarPathItems(int nAvatarPathID, List<PeldaNo.AvatarPathItemVO> listAdd, bool bRender = false);
        /// <summary>
        /// Cable geometry arrives as separate flat arguments, LineCount, VertexCounts and
        /// VertexPoints. The delegate does not tie them together, so keeping them consistent is up
        /// to the caller and the wrapped method.
        /// </summary>
        private delegate int DAddCableItem(int GroupId, Color LineColor, PeldaNo.CableShapeTypes ShapeType, float Radius, float VertexSize, bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints);
        private delegate PeldaNo.ClashVO DAddClashTest();
        private delegate int DAddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);
        private delegate int DAddCompartmentGroup(int groupId, string title);
        private delegate void DAddContextMenu(int ID, PeldaNo.CONTEXTMENU_TYPE MenuType, PeldaNo.CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable);
        private delegate int DAddCustomDrawItemFromFile(string strFile, float fThickness, Color colObject);
        private delegate string[] DAddDocuments(string file);
        private delegate bool DAddGridLine(PeldaNo.Axis direction, int gridId, float offset);
        private delegate int DAddSectionCustom(PeldaNo.SectionTypes type);
        private delegate int DAddSectionCustomNPart(PeldaNo.SectionTypes type, bool bPartSection);
        private delegate int DAddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title);
        private delegate int DAddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck);
        private delegate PeldaNo.SimulationCameraKeyVO DAddSimulationCameraKey(long ticks);
        private delegate int DAddSimulationMarkerKey(string strTitle, float fTime);
        /// <summary>
        /// The only delegate here whose argument is a WinForms UserControl. It comes with a
        /// DockStyle and a RemoveControl flag.
        /// </summary>
        private delegate void DAddStartPageControl(UserControl control, DockStyle DockStyleType, bool RemoveControl);
        private delegate int DAddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ);
        private delegate PeldaNo.ReviewVO DAddUserView();
        private delegate void DAvatarPathActionInitPos();
        private delegate void DAvatarPathActionPause();
        private delegate void DAvatarPathActionPlay();
        private delegate void DAvatarPathActionStop();
        private delegate PeldaNo.BackgroundOptionVO DBackgroundOption();
        private delegate void DBoundBoxMeasure();
        private delegate void DBoundBoxMeasureBySurface();
        private delegate void DClearExportMobileFileParams();
        private delegate void DCloseDocument();
        private delegate bool DConvertIDTF2U3D(string IDTF, string U3D);
        private delegate void DCopySelectedObjects();
        private delegate void DCreateGridSystem();
        private delegate void DDeleteAllAvatarPath();
        private delegate void DDeleteAllCableItem();
        private delegate void DDeleteAllCompartment();
        private delegate void DDeleteAllSelectionBox();
        private delegate void DDeleteAllSimulation();
        private delegate void DDeleteAllSimulationKey();
        private delegate void DDeleteAllSimulationMarkerKey();
        private delegate bool DDeleteAvatarPath(int nID);
        private delegate bool DDeleteAvatarPathItem(int nAvatarPathID, int nAvatarPathItemIdx, bool bRender = false);
        private delegate void DDeleteCableItem(int ID);
        private delegate void DDeleteCableItemByGroupID(int GroupId);
        private delegate void DDeleteClashTest(int nTaskID, int nTranslationID);
        private delegate void DDeleteCompartmentBox(int boxId);
        private delegate void DDeleteCompartmentGroup(int groupId);
        private delegate void DDeleteDrawItem(int DrawItemID);
        private delegate void DDeleteNodes(List<int> NodeIDs);
        private delegate void DDeleteSection(int nID);
        private delegate void DDeleteSelectionBox(int ID);
        private delegate void DDeleteSimulation(int nSimulationID);
        private delegate void DDeleteSimulationKey(int nSimulationKeyID);
        private delegate void DDeleteSimulationMarkerKey(int nMarkerKeyID);
        private delegate void DDeleteUserViewSelectedDrawItem();
        private delegate void DDeselectAllCompartmentBox();
        /// <summary>
        /// The drawing delegates combine PeldaNo.Vertex3D positions with System.Drawing.Color
        /// values and a string label, and return an int.
        /// </summary>
        private delegate int DDrawLineWithSimbol(PeldaNo.Vertex3D vLineStart, PeldaNo.Vertex3D vLineEnd, float fLineWidth, Color colLine, string strText, float fTextHeight, Color colText, Color colSimbolBK, float fSimbolRadius);
        private delegate int DDrawText(PeldaNo.Vertex3D vTextCenter, PeldaNo.Vertex3D vTextDir, PeldaNo.Vertex3D vTextUpDir, float fTextHeight, Color colText, string strText);
        private delegate void DEnableCompartmentBoxLabelAll(bool bEnable);
        private delegate void DEnableCompartmentTreeRefresh(bool bEnable);
        private delegate void DEnableEventMouseMove(bool Enable);
        private delegate void DEnableHandle(bool bEnable);
        private delegate void DEnableLoadModel(bool Enable);
        /// <summary>
        /// Unlike the plain Enable delegates, this one takes a PeldaNo.MESSAGEBOX_TYPES value next
        /// to its flag. DEnableProgressBar likewise pairs its flag with an int ID.
        /// </summary>
        private delegate void DEnableMessageBox(PeldaNo.MESSAGEBOX_TYPES MessageBoxType, bool Enable);
        private delegate void DEnableModelNavigation(bool Enable);
        private delegate void DEnableParentSelection(bool enable);
        private delegate void DEnableProgressBar(int ID, bool Enable);
        private delegate void DEnableShapeCache(PeldaNo.UsingShapeCacheModes mode);
        private delegate void DEnableTouchMode(bool Enable);
        private delegate void DEnableTransparencyFunc(bool Enable);
        private delegate bool DExcludingDuplicateClashTest(int nTaskID, bool bExclude);
        private delegate void DExportAVI(int nSimulationID, string strExportAVIPath);
        /// <summary>
        /// Takes an output path, two PeldaNo export enums and a bShowMessage flag, and returns
        /// bool.
        /// </summary>
        private delegate bool DExportClashResult(string outputPath, PeldaNo.ResultExportType exportType, PeldaNo.ExportImageType exportImageType, bool bShowMessage);

        #region Load Plugins

        /// <summary>
        /// Load Plugins
        /// </summary>
        private void LoadPlugins()
        {


            // NO_PLUGIN returns before SHContrls and PlugInControlList are created and before
            // InitTile runs. In this mode both lists keep whatever they held before, and no tiles
            // are added.
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_PLUGIN))
            {
                DebugManager.Show("Load Plugins", "NOT LOAD PLUGINS MODE");
                return;
            }

            DebugManager.Show("Load Plugins", "Start");

            // Both lists are replaced on every call, so calling this again drops earlier entries
            // from them.
            SHContrls = new List<BelreTro>();
            // PlugInControlList is only reset here. No later step of this method adds anything to
            // it.
            PlugInControlList = new List<Control>();
            List<UnsignedPluginVO> unsignedPlugins = new List<UnsignedPluginVO>();
            
            // The run path and Addins are joined with a backslash, so a run path of C:\App gives
            // C:\App\Addins.
            string appRunFolder = string.Format("{0}\\Addins", Configuration.ApplicationRunPath);
            string filePath = string.Empty;
            // The custom list file is used only when the mode flag is set and CustomPlugin is
            // non-empty. Otherwise Plugin.xml is used. Either file must sit in the Addins folder,
            // so "C:\App" becomes "C:\App\Addins\Plugin.xml".
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.PLUGIN_CUSTOM_MODE) && !string.IsNullOrEmpty(Configuration.CustomPlugin))
                filePath = string.Format("{0}\\{1}", appRunFolder, Configuration.CustomPlugin);
            else
                filePath = string.Format("{0}\\{1}", appRunFolder, "Plugin.xml");
            
            DebugManager.Show("Plugin XML", filePath);

            // A missing list file returns before InitTile, so the window shows no tiles.
            if (File.Exists(filePath) == false)
            {
                DebugManager.Show("Plugin XML : File Not Found", filePath);
                return;
            }

            
            // The signing licence sits in the run path itself, not in Addins, so C:\App gives
            // C:\App\PluginSignTool.lic.
            string licFilePath = string.Format("{0}\\PluginSignTool.lic", Configuration.ApplicationRunPath);
            bool bLicenseOK = false;
            // bLicenseFlag records only that the file exists. Its content is judged later by
            // CertifyLicense.
            bool bLicenseFlag = File.Exists(licFilePath);
            // The toolkit licence is certified only for the Manager product with the licence file
            // present. In every other case bLicenseOK stays false, and plugins then need a SUCCESS
            // signature under the rule below.
            if (bLicenseFlag && Configuration.IsManagerProduct)
            {
                DebugManager.Show("VIZZARD Toolkit License", "File Exist");
                DebugManager.Show("Product Type", "VIZZARD Manager");
            // PluginSignTool Licensing
                LicenseClient pluginLicClient = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);
                LicenseVO pluginLicVO = new LicenseVO();
                // Only AUTHENTICATION_SUCCESS sets bLicenseOK. Every other result code takes the
                // else branch, which shows the code's enum name.
                CertificationResultCodes certResultCodeApp = pluginLicClient.CertifyLicense(licFilePath, ProductTypes.VIZZARD_TOOLKIT, out pluginLicVO);
                if (certResultCodeApp == CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    bLicenseOK = true;
                    DebugManager.Show("VIZZARD Toolkit License", "OK");
                }
                else
                {
                    // A failed certification is reported but does not stop loading. Plugins are
                    // then judged without the toolkit licence.
                    ShowException(string.Format("CODE : {0}", certResultCodeApp.ToString()), "Plugin License");
                    DebugManager.Show("VIZZARD Toolkit License", "NG");
                }
            }
            else
            {
                // A Standard product without the licence file logs nothing here.
                if (bLicenseFlag && Configuration.IsManagerProduct == false)
                {
                    DebugManager.Show("VIZZARD Toolkit License", "File Exist");
                    DebugManager.Show("Product Type", "VIZZARD Standard");
                }
                else if (bLicenseFlag == false && Configuration.IsManagerProduct)
                {
                    DebugManager.Show("VIZZARD Toolkit License", "File Not Found");
                    DebugManager.Show("Product Type", "VIZZARD Manager");
                }
            }
           
            XmlReaderSettings settings = new XmlReaderSettings();

            // Ignore XML Comment Tag
            settings.IgnoreComments = true;
            // DtdProcessing keeps its default of Prohibit, so a list file containing a DOCTYPE
            // raises XmlException in Load and is reported by the catch below.
            settings.ValidationType = ValidationType.DTD;

            // The reader is created outside the try, so an error raised while Create opens the
            // file is not handled by the XmlException catch.
            XmlReader xmlReaderInstance = XmlReader.Create(filePath, settings);
            XmlDocument document = new XmlDocument();

            try
            {
                // Only XmlException is caught here. Any other exception from Load leaves this
                // method.
                document.Load(xmlReaderInstance);
            }
            catch (XmlException xmlEx)
            {
                // Returning here also skips InitTile, so a malformed list file adds no tiles.
                ShowException(xmlEx.Message, "Plugin XmlException");
                return;
            }
            
            // The document root must be named exactly VIZZARDManager. Otherwise the method returns
            // without tiles or messages.
            XmlNode vizardManager = document.SelectSingleNode("VIZZARDManager");
            // SelectSingleNode with a bare name matches only a root element with exactly that
            // name, and the match is case-sensitive, so a root named vizzardmanager also returns
            // null.
            if (vizardManager == null)
                return;

            // Only the KIOSK section is read. A file without it loads nothing and shows nothing.
            XmlNode productNode = vizardManager.SelectSingleNode("KIOSK");
            if (productNode == null)
                return;

            // Every child of KIOSK is treated as one plugin entry, in document order.
            for (int i = 0; i < productNode.ChildNodes.Count; i++)
            {
                XmlNode node = productNode.ChildNodes[i];

                // Tile UI
                XmlNode tileElements = node.SelectSingleNode("Tile");
                // If the Tile element is missing, tileElements is null and the first read throws.
                // A missing attribute stops the reads at that point. Fields read before the
                // failure keep their values, the rest stay at their defaults, and the plugin still
                // loads.
                TileInfo tileInfo = new TileInfo();
                try
                {
                    // Each value is stored as the raw attribute string. Convert.ToString on a
                    // string returns it unchanged. For example, if only TextColor is missing, Text
                    // through TextAlignment are kept, while TextColor, BackColor, BackColor2 and
                    // BorderColor keep their defaults.
                    tileInfo.Text = Convert.ToString(tileElements.Attributes.GetNamedItem("Text").Value);
                    tileInfo.ItemSize = Convert.ToString(tileElements.Attributes.GetNamedItem("ItemSize").Value);
                    tileInfo.ImagePath = Convert.ToString(tileElements.Attributes.GetNamedItem("ImagePath").Value);
                    tileInfo.ImageAlignment = Convert.ToString(tileElements.Attributes.GetNamedItem("ImageAlignment").Value);
                    tileInfo.ImageToTextAlignment = Convert.ToString(tileElements.Attributes.GetNamedItem("ImageToTextAlignment").Value);
                    tileInfo.TextAlignment = Convert.ToString(tileElements.Attributes.GetNamedItem("TextAlignment").Value);
                    tileInfo.TextColor = Convert.ToString(tileElements.Attributes.GetNamedItem("TextColor").Value);
                    tileInfo.BackColor = Convert.ToString(tileElements.Attributes.GetNamedItem("BackColor").Value);
                    tileInfo.BackColor2 = Convert.ToString(tileElements.Attributes.GetNamedItem("BackColor2").Value);
                    tileInfo.BorderColor = Convert.ToString(tileElements.Attributes.GetNamedItem("BorderColor").Value);
                }
                catch (Exception)
                {
                    //Not Apply Tile
                }

                // Assembly DLL File
                string assemblyFile = Convert.ToString(node.Attributes.GetNamedItem("AssemblyPath").Value);

                // AssemblyPath is taken exactly as written in the XML. A relative path resolves
                // against the process's current directory, not against the Addins folder.
                if (File.Exists(assemblyFile) == false)
                {
                    // The message shows the path that was tried, and the loop moves to the next
                    // entry before any BelreTro is built.
                    ShowException(string.Format("File Not Found : {0}", assemblyFile));
                    continue;
                }

                // Like AssemblyPath, Class is read outside any try. A missing attribute makes
                // GetNamedItem return null, and the .Value access then throws
                // NullReferenceException out of LoadPlugins, so later entries and InitTile do not
                // run.
                string className = Convert.ToString(node.Attributes.GetNamedItem("Class").Value);

                // A new BelreTro is built for each entry. It reaches SHContrls only through the
                // accepted branch further down, and is otherwise dropped.
                PeldaNo.BelreTro shCtrl = new PeldaNo.BelreTro();
                shCtrl.AssemblyPath = assemblyFile;
                shCtrl.Class = className;
                // Tag carries the tile settings for AddTile, which reads them from the control
                // later.
                shCtrl.Tag = tileInfo;

                //Assembly Loading
                System.Reflection.Assembly assembly = null;

                try
                {
                    // LoadFrom loads the assembly into the load-from context.
                    assembly = System.Reflection.Assembly.LoadFrom(shCtrl.AssemblyPath);
                }
                catch (System.ArgumentNullException argEx)
                {
                    ShowException(argEx, "ArgumentNullException");
                }
                catch (System.IO.FileNotFoundException fileEx)
                {
                    ShowException(fileEx, "FileNotFoundException");
                }
                catch (System.IO.FileLoadException fileEx)
                {
                    ShowException(fileEx, "FileLoadException");
                }
                catch (System.BadImageFormatException imageEx)
                {
                    ShowException(imageEx, "BadImageFormatException");
                }
                catch (System.Security.SecurityException securityEx)
                {
                    ShowException(securityEx, "SecurityException");
                }
                catch (System.ArgumentException argEx)
                {
                    // ArgumentNullException is caught above this handler because it derives from
                    // ArgumentException. Swapping the two would make the later catch unreachable
                    // and fail compilation.
                    ShowException(argEx, "ArgumentException");
                }
                catch (System.IO.PathTooLongException pathEx)
                {
                    // PathTooLongException derives from IOException, not from ArgumentException,
                    // so this catch is still reachable after the ArgumentException handler.
                    ShowException(pathEx, "PathTooLongException");
                }
                catch (Exception ex)
                {
                    // The catch-all comes last. Any other load failure also just shows a message
                    // and leaves assembly null.
                    ShowException(ex, "Exception");
                }

                // Every load failure above only shows a message and leaves assembly null, so this
                // check is what actually skips the entry.
                if (assembly == null)
                {
                    // This message names the class rather than the path, and it follows the
                    // message from whichever catch ran, so one failed load shows two messages.
                    ShowException(string.Format("Assembly[{0}] is null.", shCtrl.Class));
                    continue;
                }

                // This GetType overload returns null for an unknown or misspelled class name
                // instead of throwing. Such an entry is skipped with no message.
                Type classType = assembly.GetType(shCtrl.Class);

                if (classType == null)
                    continue;

                // Reset for each entry, so one plugin's result never carries over to the next.
                bool bLicenseCheck = false;

                // CheckSign takes the loaded Assembly object, so the signature is judged only
                // after LoadFrom has succeeded.
                PluginSignTool.PluginSignTool.SignResult validSign = PluginSignTool.PluginSignTool.CheckSign(assembly);
                // Signature rule for this product type: with a certified toolkit licence, every
                // sign result except EXPIRATION and LOCK_HARDWARE is accepted, FAIL included.
                // Without that licence, only SUCCESS is accepted.
                if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                {
                    // Example: with a certified licence, FAIL gives true and EXPIRATION gives
                    // false. Without the licence, FAIL gives false and only SUCCESS gives true.
                    if (bLicenseOK)
                    {
                        if (validSign == PluginSignTool.PluginSignTool.SignResult.EXPIRATION || validSign == PluginSignTool.PluginSignTool.SignResult.LOCK_HARDWARE)
                            bLicenseCheck = false;
                        else
                            bLicenseCheck = true;
                    }
                    else
                    {
                        if (validSign == PluginSignTool.PluginSignTool.SignResult.SUCCESS)
                            bLicenseCheck = true;
                        else
                            bLicenseCheck = false;
                    }
                }
                else if (Configuration.ProductMajorType == ProductMajorTypes.DAView && Configuration.CustomizeFeature == CustomizeFeatures.POMIT)
                {
                    // DAView with the POMIT feature follows the same rule as VIZZARD. Any other
                    // product major type, or DAView with another feature, takes the final else and
                    // accepts every sign result, whatever bLicenseOK holds.
                    if (bLicenseOK)
                    {
                        if (validSign == PluginSignTool.PluginSignTool.SignResult.EXPIRATION || validSign == PluginSignTool.PluginSignTool.SignResult.LOCK_HARDWARE)
                            bLicenseCheck = false;
                        else
                            bLicenseCheck = true;
                    }
                    else
                    {
                        if (validSign == PluginSignTool.PluginSignTool.SignResult.SUCCESS)
                            bLicenseCheck = true;
                        else
                            bLicenseCheck = false;
                    }
                }
                else
                    bLicenseCheck = true;


                // Exceptions raised by the reflection calls, the plugin constructor, the
                // CheckLicense lookup or the list updates below all land in the outer catch, which
                // leaves the entry out.
                try
                {
                                    
                    // All three conditions are required. The plugin is built through its public
                    // constructor taking IVIZZARDService, and this form is passed as that service.
                    // A missing interface, a missing constructor or a failed signature rule means
                    // no instance is created at all.
                    if (classType.GetInterface("PeldaNo.IEntryConnector") != null && classType.GetConstructor(new Type[] { typeof(PeldaNo.IVIZZARDService) }) != null && bLicenseCheck)
                    {
                        // classType.ToString() gives the full type name, so the type is looked up
                        // again by name in its own assembly, with this form as the only
                        // constructor argument. An exception thrown inside the plugin constructor
                        // arrives wrapped in TargetInvocationException and reaches the outer
                        // catch.
                        shCtrl.Control = classType.Assembly.CreateInstance(
                                                            classType.ToString(), false,
                                                            BindingFlags.CreateInstance, null, new object[] { this },
                                                            null, null);
                    }
                    else
                    {
                        // Each failed condition is reported on its own, so one plugin can show up
                        // to three messages.
                        if (classType.GetInterface("PeldaNo.IEntryConnector") == null)
                        {
                            // Example: a class that lacks the interface and the constructor, and
                            // whose sign result is FAIL under the rule above, shows three messages
                            // in a row.
                            ShowException(string.Format("Interface is null - {0}", shCtrl.Class));
                        }

                        if (classType.GetConstructor(new Type[] { typeof(PeldaNo.IVIZZARDService) }) == null)
                        {
                            ShowException(string.Format("Constructor is error - {0}", shCtrl.Class));
                        }

                        if (bLicenseCheck == false)
                        {
                            // A licence message is shown only for FAIL, EXPIRATION and
                            // LOCK_HARDWARE. Any other sign result that fails the rule is skipped
                            // without a message.
                            if (validSign == PluginSignTool.PluginSignTool.SignResult.FAIL)
                                ShowException(string.Format("{0} - {1}", "License Fail", shCtrl.Class), "Unsigned Plugin");
                            else if (validSign == PluginSignTool.PluginSignTool.SignResult.EXPIRATION)
                                ShowException(string.Format("{0} - {1}", "License Expiration", shCtrl.Class), "Unsigned Plugin");
                            else if (validSign == PluginSignTool.PluginSignTool.SignResult.LOCK_HARDWARE)
                                ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", shCtrl.Class), "Unsigned Plugin");
                        }

                        // The plugin gets no tile and the loop moves on to the next entry.
                        continue;
                    }

                    // Plugin License Check
                    MethodInfo checkLicMethod = classType.GetMethod("CheckLicense");

                    // Starts false, so a CheckLicense call that throws, or whose result cannot be
                    // read as bool, leaves the plugin rejected.
                    bool isApplyingPluginLic = false;
                    // GetMethod with only a name finds a public method of that name whatever its
                    // parameters. If more than one overload exists, the lookup above throws
                    // AmbiguousMatchException, which the outer catch reports.
                    if (checkLicMethod != null)
                    {
                        try
                        {
                            // int 로 ProductType 인자값 체크함.
                            object invokeObj = checkLicMethod.Invoke(shCtrl.Control, new object[] { (int)Configuration.ProductType });
                            // The plugin receives the product type as an int, not as the enum.
                            isApplyingPluginLic = (bool)(invokeObj);
                            // Unboxing throws InvalidCastException if CheckLicense returns another
                            // type, and NullReferenceException if it returns null. A method that
                            // expects other parameters makes Invoke throw instead. Each of these
                            // reaches the catch below with isApplyingPluginLic still false.
                            DebugManager.Show("Load Plugins", string.Format("Plugin License Function Result : {0}", isApplyingPluginLic ? "OK" : "NG"));
                        }
                        catch (Exception e)
                        {
                            // The instance built above stays only in shCtrl and is not added to
                            // SHContrls. The entry is then logged as NG below.
                            ShowException(e);
                        }

                    }
                    else
                    {
                        // Plugin License 인증 메서드가 없는 경우는, 기존 방식대로 Plugin License(Hardware) 체크만 한다.
                        isApplyingPluginLic = true;
                    }



                    // A plugin is listed for a tile only when it passes both the signature rule
                    // and its own CheckLicense.
                    if (bLicenseCheck && isApplyingPluginLic)
                    {
                        DebugManager.Show("Load Plugin Assembly Result", string.Format("OK : {0}", shCtrl.Class));
                        // This is the only place a plugin is published. The BelreTro added here
                        // holds AssemblyPath, Class, the created Control and the TileInfo in Tag.
                        SHContrls.Add(shCtrl);
                    }
                    else
                    {
                        DebugManager.Show("Load Plugin Assembly Result", string.Format("NG : {0}", shCtrl.Class));
                    }

                    if (bLicenseCheck == false)
                    {
                        UnsignedPluginVO unsignedPlugin = new UnsignedPluginVO();
                        unsignedPlugin.Title = shCtrl.Class;
                        unsignedPlugin.Path = shCtrl.AssemblyPath;
                        unsignedPlugins.Add(unsignedPlugin);
                    }
                }
                catch (Exception e)
                {
                    // This catch also covers failures after the instance exists. The entry is then
                    // left out of SHContrls, and the loop goes on with the next XML entry.
                    ShowException(e);
                }

            }

            if (unsignedPlugins.Count != 0)
            {
                FrmUnsignedModules frmPlugins = new FrmUnsignedModules(unsignedPlugins);
                // ShowDialog is modal, so InitTile below runs only after the user closes this
                // window.
                frmPlugins.ShowDialog();
            }

           
            // This runs only when the XML parsed and both the root and KIOSK nodes were found.
            // With no accepted plugins the loop inside does nothing.
            InitTile();
        }
        /// <summary>
        /// InitTile
        /// </summary>
        private void InitTile()
        {
            // Tiles are added in the order the plugins were accepted, which follows the order of
            // their entries in the XML.
            for (int i = 0; i < SHContrls.Count; i++)
            {
                BelreTro shCtrl = SHContrls[i];
                // AddTile receives the whole BelreTro, so it can reach both the created Control
                // and the TileInfo stored in Tag.
                AddTile(shCtrl);
            }

        }
        #endregion


    }
}
