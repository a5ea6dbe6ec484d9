/*
 * Exposes the kiosk form's service calls and moves each call onto the thread that owns the form.
 * When a method is called from another thread, it wraps itself in a matching delegate, runs that
 * delegate through Control.Invoke and casts the boxed result back to its own return type. On the
 * UI thread, some methods forward to static IVIZZARD calls using the shared vizcore field, some
 * read or write form properties or Configuration, and many simply return a fixed value such as -1,
 * null, false or an empty list. GetVIZXMLNodes filters the result of GetAllObjects by link type,
 * and SetModelMatrix parses a comma-separated list of numbers before passing it on. Exit,
 * KillProcess, GetLicenseCode, Get2DProjectionVertex and the except-word and X-ray members run
 * directly on the calling thread without any marshalling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security;


using PeldaNo;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

using System.ServiceModel;
using PeldaNo.Utility;

using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Main;
using Jalrirel.VIZZARD.Interface;


namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Called from another thread, it runs again through Invoke with NodeIndexes and vNormal
        /// and unboxes the int. Called on the UI thread, it does nothing further and the caller
        /// receives -1.
        /// </summary>
        public int AddUserDimensionItem_BoundBoxByNormal(List<int> NodeIndexes, Vertex3D vNormal)
        {
			// InvokeRequired is true when the caller is not on the thread that created the form's
			// handle. Invoke blocks until the delegate has returned on the UI thread. There the
			// re-entered call sees InvokeRequired as false and takes the else branch, so the
			// method recurses at most once.
			if (this.InvokeRequired)
			{
				DAddUserDimensionItem_BoundBoxByNormal del = new DAddUserDimensionItem_BoundBoxByNormal(AddUserDimensionItem_BoundBoxByNormal);
				// The object array must list the arguments in the delegate's parameter order.
				// Invoke returns object, so the int cast depends on the re-entered call returning
				// a boxed int.
				return (int)this.Invoke(del, new object[] { NodeIndexes, vNormal });
			}
			else
			{

			}

			// Only the UI-thread path reaches this line, because the marshalled path has already
			// returned inside the if.
			return -1;
        }

        /// <summary>
        /// Uses the same marshal-then-default pattern as above. On the UI thread the Positions list
        /// is not read and the result is -1.
        /// </summary>
        public int AddUserDimensionItem_LinkedArea(List<Vertex3D> Positions)
        {
			if (this.InvokeRequired)
			{
				DAddUserDimensionItem_LinkedArea del = new DAddUserDimensionItem_LinkedArea(AddUserDimensionItem_LinkedArea);
				return (int)this.Invoke(del, new object[] { Positions });
			}
			else
			{

			}

			return -1;
        }

        /// <summary>
        /// Marshals both positions to the UI thread. On the UI thread the result is null, so
        /// callers must check it before use.
        /// </summary>
        public NearestObject GetNearestObject(Vertex3D Position1, Vertex3D Position2)
        {
			if (this.InvokeRequired)
			{
				DGetNearestObject del = new DGetNearestObject(GetNearestObject);
				return (NearestObject)this.Invoke(del, new object[] { Position1, Position2 });
			}
			else
			{

			}

			return null;
        }

        public List<NearestObject> GetNearestObjects(Vertex3D Position1, Vertex3D Position2)
        {
			if (this.InvokeRequired)
			{
				DGetNearestObjects del = new DGetNearestObjects(GetNearestObjects);
				return (List<NearestObject>)this.Invoke(del, new object[] { Position1, Position2 });
			}
			else
			{

			}

			// Returns a new empty list rather than null, so callers can iterate over the result
			// without a null check.
			return new List<NearestObject>();
        }

        public void GetNormalVectorByPicking()
        {
			if (this.InvokeRequired)
			{
				DGetNormalVectorByPicking del = new DGetNormalVectorByPicking(GetNormalVectorByPicking);
				// The delegate has no parameters, so Invoke is called without an argument array.
				this.Invoke(del);
			}
			else
			{
			}
        }

        public void GetNearestEdgePointByPicking()
        {
			if (this.InvokeRequired)
			{
				DGetNearestEdgePointByPicking del = new DGetNearestEdgePointByPicking(GetNearestEdgePointByPicking);
				this.Invoke(del);
			}
			else
			{
			}
		}

        /// <summary>
        /// The six direction flags are boxed in their declaration order so the re-entered call
        /// receives them unchanged. Nothing is returned and nothing happens on the UI thread.
        /// </summary>
        public void GetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus)
        {
			if (this.InvokeRequired)
			{
				DGetNearestObjectsByPicking del = new DGetNearestObjectsByPicking(GetNearestObjectsByPicking);
				this.Invoke(del, new object[] { bXPlus, bXMinus, bYPlus, bYMinus, bZPlus, bZMinus });
			}
			else
			{

			}
		}

        /// <summary>
        /// All nine options travel through Invoke as a single object array in parameter order. A
        /// mismatch in count or type would fail when the delegate is invoked, not when this code
        /// compiles.
        /// </summary>
        public void SetMeasureOption(int ID,
                                  bool UsePrefix,
                                  bool FramePosition,
                                  bool DXDYDZ,
                                  int UnitNum,
                                  bool UnitDisplay,
                                  bool ShowAssistantLine,
                                  bool AssistantLineStipple,
                                  bool ShowFirstAssistantLine)
        {
			if (this.InvokeRequired)
			{
				DSetMeasureOption del = new DSetMeasureOption(SetMeasureOption);
				this.Invoke(del, new object[] { ID, UsePrefix, FramePosition, DXDYDZ, UnitNum, UnitDisplay, ShowAssistantLine, AssistantLineStipple, ShowFirstAssistantLine });
			}
			else
			{

			}
        }

        /// <summary>
        /// Runs on the calling thread without marshalling. The flag is passed to
        /// IgnoreModelChangedStatus before Application.Exit, so it is already set when open forms
        /// receive their closing events.
        /// </summary>
        public void Exit(bool IgnoreModelChangedStatus)
        {
            try
            {
                this.IgnoreModelChangedStatus(IgnoreModelChangedStatus);
                System.Windows.Forms.Application.Exit();
            }
            catch (System.Exception)
            {
                // 이미 서비스가 중지되어서 Service 접근하지 못하면 그냥 Exception무시
            }
        }

        /// <summary>
        /// Process.Kill ends the process at once. Unlike Exit, no form closing events run and
        /// nothing after this call executes.
        /// </summary>
        public void KillProcess()
        {
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Reads the license code straight from Configuration, with no thread check.
        /// </summary>
        public string GetLicenseCode()
        {
            return Configuration.CertifyLicenseCode;
        }

        /// <summary>
        /// Marshals to the UI thread, then selects nodes from GetAllObjects whose XML flag and link
        /// fields match the requested link type.
        /// </summary>
        public List<NodeVO> GetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE)
        {
			if (this.InvokeRequired)
			{
				DGetVIZXMLNodes del = new DGetVIZXMLNodes(GetVIZXMLNodes);
				return (List<NodeVO>)this.Invoke(del, new object[] { VIZXML_LINK_TYPE });
			}
			else
			{
				List<NodeVO> ResultXMLNode = new List<NodeVO>();
				List<NodeVO> Nodes = GetAllObjects();

				// The switch sits inside the loop, so each node is tested against the single
				// requested type. A type value that matches no case leaves the result empty.
				foreach (NodeVO node in Nodes)
				{
					switch (VIZXML_LINK_TYPE)
					{
						case VIZXML_LINK_TYPES.EXT_LINK:
							// Keeps non-root file nodes, meaning ParentIndex is not -1, that carry
							// the XML flag and have at least one link. For example, a node with an
							// empty FileLink but a set NodeLink is included here and under
							// EXT_NODE_LINK, but not under EXT_FILE_LINK.
							if ((node.ParentIndex != -1) && node.IsFileNode && node.IsFlagXMLNode && ((!string.IsNullOrEmpty(node.FileLink)) || (!string.IsNullOrEmpty(node.NodeLink))))
							ResultXMLNode.Add(node);
							break;
						case VIZXML_LINK_TYPES.EXT_FILE_LINK:
							// Requires a non-empty FileLink whatever NodeLink holds, so a node
							// with both links set also qualifies.
							if ((node.ParentIndex != -1) && node.IsFileNode && node.IsFlagXMLNode && (!string.IsNullOrEmpty(node.FileLink)))
							ResultXMLNode.Add(node);
							break;
						case VIZXML_LINK_TYPES.EXT_NODE_LINK:
							if ((node.ParentIndex != -1) && node.IsFileNode && node.IsFlagXMLNode && (!string.IsNullOrEmpty(node.NodeLink)))
							ResultXMLNode.Add(node);
							break;
						case VIZXML_LINK_TYPES.XML_NODE:
							// This is the opposite case: the node is not a file node and both
							// links are null or empty. There is no ParentIndex test, so a root
							// node can also qualify.
							if (!node.IsFileNode && node.IsFlagXMLNode && string.IsNullOrEmpty(node.FileLink) && string.IsNullOrEmpty(node.NodeLink))
							ResultXMLNode.Add(node);
							break;
					}
				}

				// The list keeps the order of GetAllObjects, and a new list is returned on every
				// call.
				return ResultXMLNode;
			}
        }

        public void EnableParentSelection(bool enable)
        {
			if (this.InvokeRequired)
			{
				DEnableParentSelection del = new DEnableParentSelection(EnableParentSelection);
				this.Invoke(del, new object[] { enable });
			}
			else
			{
				// Forwards the flag to IVIZZARD together with the form's vizcore.
				Jalrirel.VIZZARD.Interface.IVIZZARD.EnableParentSelection(vizcore, enable);
			}
        }

		/// <summary>
		/// On the UI thread this returns null rather than a list, so callers must handle null.
		/// </summary>
		public List<float> GetSectionBoxBBox(int nID)
		{
			if (this.InvokeRequired)
			{
				DGetSectionBoxBBox del = new DGetSectionBoxBBox(GetSectionBoxBBox);
				return (List<float>)this.Invoke(del, new object[] { nID });
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Passes NodeIndexList to the UI thread. Once there, the list is not read.
		/// </summary>
		public void ANI_SetExcludeNode(List<int> NodeIndexList)
		{
			if (this.InvokeRequired)
			{
				DANI_SetExcludeNode del = new DANI_SetExcludeNode(ANI_SetExcludeNode);
				this.Invoke(del, new object[] { NodeIndexList });
			}
			else
			{

			}
		}

        public void SetReviewItemSelection(bool Use)
        {
			if (this.InvokeRequired)
			{
				DSetReviewItemSelection del = new DSetReviewItemSelection(SetReviewItemSelection);
				this.Invoke(del, new object[] { Use });
			}
			else
			{
				// Forwards Use to IVIZZARD together with vizcore.
				Jalrirel.VIZZARD.Interface.IVIZZARD.SetReviewItemSelection(vizcore, Use);
			}
        }

        public void SetReviewItemArrowSelection(bool Use)
        {
			if (this.InvokeRequired)
			{
				DSetReviewItemArrowSelection del = new DSetReviewItemArrowSelection(SetReviewItemArrowSelection);
				this.Invoke(del, new object[] { Use });
			}
			else
			{
				Jalrirel.VIZZARD.Interface.IVIZZARD.SetReviewItemArrowSelection(vizcore, Use);
			}
        }

        /// <summary>
        /// The node IDs are handed to IVIZZARD as the same list instance. This method neither
        /// copies nor checks them.
        /// </summary>
        public void DeleteNodes(List<int> NodeIDs)
        {
			if (this.InvokeRequired)
			{
				DDeleteNodes del = new DDeleteNodes(DeleteNodes);
				this.Invoke(del, new object[] { NodeIDs });
			}
			else
			{
                Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteNodes(vizcore, NodeIDs);
			}
        }

        public void SetModelPlasticMode(bool bEnable)
        {
			if (this.InvokeRequired)
			{
				DSetModelPlasticMode del = new DSetModelPlasticMode(SetModelPlasticMode);
				this.Invoke(del, new object[] { bEnable });
			}
			else
			{

			}
        }

		public void SelectSection(int nID)
		{
			if (this.InvokeRequired)
			{
				DSelectSection del = new DSelectSection(SelectSection);
				this.Invoke(del, new object[] { nID });
			}
			else
			{

			}
		}

		public void ShowMultiSectionList(List<SectionVO> list, bool Show)
		{
			if (this.InvokeRequired)
			{
				DShowMultiSectionList del = new DShowMultiSectionList(ShowMultiSectionList);
				this.Invoke(del, new object[] { list, Show });
			}
			else
			{

			}
		}
		
		public void DeleteSection(int nID)
		{
			if (this.InvokeRequired)
			{
				DDeleteSection del = new DDeleteSection(DeleteSection);
				this.Invoke(del, new object[] { nID });
			}
			else
			{

			}
		}

		public void DeleteAllSection()
		{
			if (this.InvokeRequired)
			{
				DDeleteAllSection del = new DDeleteAllSection(DeleteAllSection);
				this.Invoke(del);
			}
			else
			{

			}
		}

		/// <summary>
		/// Each UI-thread call returns a new, empty list.
		/// </summary>
		public List<SectionVO> GetSectionList()
		{
			if (this.InvokeRequired)
			{
				DGetSectionList del = new DGetSectionList(GetSectionList);
				return (List<SectionVO>)this.Invoke(del);
			}
			else
			{
				List<SectionVO> List = new List<SectionVO>();
				return List;
			}
		}

        /// <summary>
        /// Marshals the string to the UI thread, turns it into a list of floats and passes that
        /// list to IVIZZARD.SetModelMatrix.
        /// </summary>
        public void SetModelMatrix(string strMatrix)
        {
			if (this.InvokeRequired)
			{
				DSetModelMatrix del = new DSetModelMatrix(SetModelMatrix);
				this.Invoke(del, new object[] { strMatrix });
			}
			else
			{
				
				// The text is split on every comma with no count check, so a list of any length
				// reaches IVIZZARD. A null strMatrix throws here, outside the try block.
				string[] arrMatrix = strMatrix.Split(',');

				List<float> listMatrix = new List<float>();
				for (int i = 0; i < arrMatrix.Length; i++)
				{
					try
					{
						float value = 0;
						// Elements at indexes 3, 7 and 11 are set to 0 and never parsed. For
						// example, "1,0,0,5,0,1,0,6,0,0,1,7,10,20,30,1" becomes
						// 1,0,0,0,0,1,0,0,0,0,1,0,10,20,30,1, and non-numeric text in those
						// positions does not cause an error.
						if (i == 3 || i == 7 || i == 11) value = 0;
						else value = Convert.ToSingle(arrMatrix[i]);
						listMatrix.Add(value);
					}
					catch (Exception ex)
					{
						// If any element fails to parse, a debug message is shown and the method
						// returns before the IVIZZARD call. A partly parsed matrix is therefore
						// never applied.
						DebugManager.Show("SetModelMatrix", ex.Message);
						return;
					}
				}

				Jalrirel.VIZZARD.Interface.IVIZZARD.SetModelMatrix(vizcore, listMatrix);
			}
        }

        /// <summary>
        /// On the UI thread the result is null. The marshalled path returns whatever the re-entered
        /// call returns, which is also null.
        /// </summary>
        public ReviewVO AddUserView()
        {
			if (this.InvokeRequired)
			{
				DAddUserView del = new DAddUserView(AddUserView);
				return (ReviewVO)this.Invoke(del);
			}
			else
			{

			}

			return null;
        }

        /// <summary>
        /// Returns an empty list rather than null on the UI thread.
        /// </summary>
        public List<ReviewVO> GetUserViewList()
        {
			if (this.InvokeRequired)
			{
				DGetUserViewList del = new DGetUserViewList(GetUserViewList);
				return (List<ReviewVO>)this.Invoke(del);
			}
			else
			{
	 
			}

			return new List<ReviewVO>();
        }

        public void SelectUserView(ReviewVO review)
        {
			if (this.InvokeRequired)
			{
				DSelectUserView del = new DSelectUserView(SelectUserView);
				this.Invoke(del, new object[] { review });
			}
			else
			{

			}
        }

        public void DeleteUserView(ReviewVO review)
        {
			if (this.InvokeRequired)
			{
				DDeleteUserView del = new DDeleteUserView(DeleteUserView);
				this.Invoke(del, new object[] { review });
			}
			else
			{

			}
        }

        public void ImportReview(string file)
        {
			if (this.InvokeRequired)
			{
				DImportReview del = new DImportReview(ImportReview);
				this.Invoke(del, new object[] { file });
			}
			else
			{
				// The file path goes to IVIZZARD.AddReviewData without any existence check here.
				Jalrirel.VIZZARD.Interface.IVIZZARD.AddReviewData(vizcore, file);
			}
        }

        /// <summary>
        /// Collects the ID of each review in list order and asks IVIZZARD to extract those reviews
        /// into exportfile.
        /// </summary>
        public void ExportReview(List<ReviewVO> reviews, string exportfile)
        {
			if (this.InvokeRequired)
			{
				DExportReview del = new DExportReview(ExportReview);
				this.Invoke(del, new object[] { reviews, exportfile });
			}
			else
			{
				List<int> arrID = new List<int>();

				// An empty list produces an empty ID array, which is still passed on. A null
				// reviews argument throws at reviews.Count.
				for (int i = 0; i < reviews.Count; ++i)
				{
					arrID.Add(reviews[i].ID); 
				}

				// The IVIZZARD type is reached here through the using directive rather than the
				// fully qualified name used elsewhere.
				IVIZZARD.ExtractReviewFile(this.vizcore, arrID.ToArray(), exportfile);
			}
        }

        /// <summary>
        /// On the UI thread no drawing session data is built, and the caller receives null.
        /// </summary>
        public ReviewVO StartUserViewDraw()
        {
			if (this.InvokeRequired)
			{
				DStartUserViewDraw del = new DStartUserViewDraw(StartUserViewDraw);
				return (ReviewVO)this.Invoke(del);
			}
			else
			{

			}

			return null;
        }

        public void StopUserViewDraw()
        {
			if (this.InvokeRequired)
			{
				DStopUserViewDraw del = new DStopUserViewDraw(StopUserViewDraw);
				this.Invoke(del);
			}
			else
			{

			}
        }

        public void AddUserViewDrawItem(UserviewDrawType itemType)
        {
			if (this.InvokeRequired)
			{
				DAddUserViewDrawItem del = new DAddUserViewDrawItem(AddUserViewDrawItem);
				this.Invoke(del, new object[] { itemType });
			}
			else
			{

			}
        }

        public void DeleteUserViewSelectedDrawItem()
        {
			if (this.InvokeRequired)
			{
				DDeleteUserViewSelectedDrawItem del = new DDeleteUserViewSelectedDrawItem(DeleteUserViewSelectedDrawItem);
				this.Invoke(del);
			}
			else
			{

			}
        }

        /// <summary>
        /// Colors, pen width, dash flag and text size are boxed in parameter order for the
        /// re-entered call.
        /// </summary>
        public void SetUserViewDrawItemState(PeldaNo.FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine)
        {
			if (this.InvokeRequired)
			{
				DSetUserViewDrawItemState del = new DSetUserViewDrawItemState(SetUserViewDrawItemState);
				this.Invoke(del, new object[] { textSize, colText, penWidth, bPenDashStyle, colLine });
			}
			else
			{
			}
        }

        public void EnableAutoFocusAndFit(bool bEnable)
        {
			if (this.InvokeRequired)
			{
				DEnableAutoFocusAndFit del = new DEnableAutoFocusAndFit(EnableAutoFocusAndFit);
				this.Invoke(del, new object[] { bEnable });
			}
			else
			{
			}
        }

        /// <summary>
        /// Setting WindowState on the owning thread avoids the cross-thread exception that Windows
        /// Forms raises when a control is touched from another thread.
        /// </summary>
        public void SetWindowState(FormWindowState state)
        {
			if (this.InvokeRequired)
			{
				DSetWindowState del = new DSetWindowState(SetWindowState);
				this.Invoke(del, new object[] { state });
			}
			else
			{
                this.WindowState = state;
			}
        }

        public void SetWindowLocation(Point pt)
        {
			if (this.InvokeRequired)
			{
				DSetWindowLocation del = new DSetWindowLocation(SetWindowLocation);
				this.Invoke(del, new object[] { pt });
			}
			else
			{
				this.Location = pt;
			}
        }

		/// <summary>
		/// Point is a value type, so the object returned by Invoke is unboxed into a copy of the
		/// location.
		/// </summary>
		public Point GetWindowLocation()
		{
			if (this.InvokeRequired)
			{
				DGetWindowLocation del = new DGetWindowLocation(GetWindowLocation);
				return (Point)this.Invoke(del);
			}
			else
			{
				return this.Location;
			}
		}

        /// <summary>
        /// Assigns Size on the UI thread. Windows Forms may adjust the value to respect minimum and
        /// maximum size limits.
        /// </summary>
        public void SetWindowSize(Size size)
        {
			if (this.InvokeRequired)
			{
				DSetWindowSize del = new DSetWindowSize(SetWindowSize);
				this.Invoke(del, new object[] { size });
			}
			else
			{
				this.Size = size;
			}
        }

		/// <summary>
		/// Returns the current Size. The marshalled path unboxes the struct in the same way as
		/// GetWindowLocation.
		/// </summary>
		public Size GetWindowSize()
		{
			if (this.InvokeRequired)
			{
				DGetWindowSize del = new DGetWindowSize(GetWindowSize);
				return (Size)this.Invoke(del);
			}
			else
			{
				return this.Size;
			}
		}

        /// <summary>
        /// On the UI thread the result is false, whatever node IDs or name are given.
        /// </summary>
        public bool MergeShape(int SourceNodeID, int TargetNodeID, string NodeName)
        {
			if (this.InvokeRequired)
			{
				DMergeShape del = new DMergeShape(MergeShape);
				return (bool)this.Invoke(del, new object[] { SourceNodeID, TargetNodeID, NodeName });
			}
			else
			{
			}

			return false;
        }

        /// <summary>
        /// Marshals the color to the UI thread. Once there, the color is not used.
        /// </summary>
        public void SetMeasurementBackColor(Color color)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementBackColor del = new DSetMeasurementBackColor(SetMeasurementBackColor);
				this.Invoke(del, new object[] { color });
			}
			else
			{
			}
        }

        public void SetMeasurementLineColor(Color color)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementLineColor del = new DSetMeasurementLineColor(SetMeasurementLineColor);
				this.Invoke(del, new object[] { color });
			}
			else
			{
			}
        }

        public void SetMeasurementArrowColor(Color color)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementArrowColor del = new DSetMeasurementArrowColor(SetMeasurementArrowColor);
				this.Invoke(del, new object[] { color });
			}
			else
			{
			}
        }

        /// <summary>
        /// The float size is boxed and unboxed through Invoke; nothing else happens on the UI
        /// thread.
        /// </summary>
        public void SetMeasurementArrowSize(float size)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementArrowSize del = new DSetMeasurementArrowSize(SetMeasurementArrowSize);
				this.Invoke(del, new object[] { size });
			}
			else
			{
			}
        }

        public void SetMeasurementFontSize(int size)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementFontSize del = new DSetMeasurementFontSize(SetMeasurementFontSize);
				this.Invoke(del, new object[] { size });
			}
			else
			{
			}
        }

        public void SetMeasurementFloatingpoint(int point)
        {
			if (this.InvokeRequired)
			{
				DSetMeasurementFloatingpoint del = new DSetMeasurementFloatingpoint(SetMeasurementFloatingpoint);
				this.Invoke(del, new object[] { point });
			}
			else
			{
			}
        }

        public void SetReviewMeasureItemTextBackTransparent(bool bTransparent)
        {
			if (this.InvokeRequired)
			{
				DSetReviewMeasureItemTextBackTransparent del = new DSetReviewMeasureItemTextBackTransparent(SetReviewMeasureItemTextBackTransparent);
				this.Invoke(del, new object[] { bTransparent });
			}
			else
			{
			}
        }

        /// <summary>
        /// Forwards Enable to IVIZZARD together with vizcore.
        /// </summary>
        public void EnableSilhouetteEdgeGeometry(bool Enable)
        {
			if (this.InvokeRequired)
			{
				DEnableSilhouetteEdgeGeometry del = new DEnableSilhouetteEdgeGeometry(EnableSilhouetteEdgeGeometry);
				this.Invoke(del, new object[] { Enable });
			}
			else
			{
				Jalrirel.VIZZARD.Interface.IVIZZARD.EnableSilhouetteEdgeGeometry(vizcore, Enable);
			}
        }

        /// <summary>
        /// There is no thread check, and the method always returns null whatever the arguments are.
        /// </summary>
        public Projection2DVO Get2DProjectionVertex(int Scale, bool VertexAll, int VertexHVDirNum)
        {
			
            Projection2DVO Projection =null;
			
            return Projection;
        
		}


        /// <summary>
        /// Returns the int produced by IVIZZARD.AddCustomDrawItemFromFile. The marshalled path
        /// unboxes that same value.
        /// </summary>
        public int AddCustomDrawItemFromFile(string strFile, float fThickness, Color colObject)
        {
			if (this.InvokeRequired)
			{
				DAddCustomDrawItemFromFile del = new DAddCustomDrawItemFromFile(AddCustomDrawItemFromFile);
				return (int)this.Invoke(del, new object[] { strFile, fThickness, colObject });
			}
			else
			{
				return Jalrirel.VIZZARD.Interface.IVIZZARD.AddCustomDrawItemFromFile(vizcore, strFile, fThickness, colObject);
			}
        }

        /// <summary>
        /// Passes the ID straight to IVIZZARD with no range check.
        /// </summary>
        public void DeleteDrawItem(int DrawItemID)
        {
			if (this.InvokeRequired)
			{
				DDeleteDrawItem del = new DDeleteDrawItem(DeleteDrawItem);
				this.Invoke(del, new object[] { DrawItemID });
			}
			else
			{
				Jalrirel.VIZZARD.Interface.IVIZZARD.DeleteDrawItem(vizcore, DrawItemID);
			}
		}

        public void ShowDrawItem(int DrawItemID, bool Show)
        {
			if (this.InvokeRequired)
			{
				DShowDrawItem del = new DShowDrawItem(ShowDrawItem);
				this.Invoke(del, new object[] { DrawItemID, Show });
			}
			else
			{
                Jalrirel.VIZZARD.Interface.IVIZZARD.ShowDrawItem(vizcore, DrawItemID, Show);
			}
	    }

        /// <summary>
        /// Width and Height are forwarded to IVIZZARD.SetOpenGLMemBufferMode exactly as received.
        /// </summary>
        public void SetMemBufferMode(int Width, int Height)
        {
			if (this.InvokeRequired)
			{
				DSetMemBufferMode del = new DSetMemBufferMode(SetMemBufferMode);
				this.Invoke(del, new object[] { Width, Height });
			}
			else
			{
				Jalrirel.VIZZARD.Interface.IVIZZARD.SetOpenGLMemBufferMode(vizcore, Width, Height);
			}
        }

        public void ReleaseMemBufferMode()
        {
			if (this.InvokeRequired)
			{
				DReleaseMemBufferMode del = new DReleaseMemBufferMode(ReleaseMemBufferMode);
				this.Invoke(del);
			}
			else
			{
                // The second argument is always true, so callers cannot choose a different value.
                Jalrirel.VIZZARD.Interface.IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
			}
        }

        /// <summary>
        /// On the UI thread the result is false for any task ID.
        /// </summary>
        public bool ExcludingDuplicateClashTest(int nTaskID, bool bExclude)
        {
			if (this.InvokeRequired)
			{
				DExcludingDuplicateClashTest del = new DExcludingDuplicateClashTest(ExcludingDuplicateClashTest);
				return (bool)this.Invoke(del, new object[] { nTaskID, bExclude });
			}
			else
			{

			}

            return false;
        }

        /// <summary>
        /// The four export types and the back-color flag travel through Invoke in parameter order.
        /// </summary>
        public void SetClashTestExportOption(bool bUseBackColor, CLASHRESULT_EXPORTTYPE Image1, CLASHRESULT_EXPORTTYPE Image2, CLASHRESULT_EXPORTTYPE Image3, CLASHRESULT_EXPORTTYPE Image4)
        {
			if (this.InvokeRequired)
			{
				DSetClashTestExportOption del = new DSetClashTestExportOption(SetClashTestExportOption);
				this.Invoke(del, new object[] { bUseBackColor, Image1, Image2, Image3, Image4 });
			}
			else
			{

			}
        }

        public void SetUseVideoRam(bool bUse)
        {
			if (this.InvokeRequired)
			{
				DSetUseVideoRam del = new DSetUseVideoRam(SetUseVideoRam);
				this.Invoke(del, new object[] { bUse });
			}
			else
			{

			}
        }

        public void ShowFrameNumberAllStep(bool bShowAllStep)
        {
			if (this.InvokeRequired)
			{
				DShowFrameNumberAllStep del = new DShowFrameNumberAllStep(ShowFrameNumberAllStep);
				this.Invoke(del, new object[] { bShowAllStep });
			}
			else
			{

			}
        }

        /// <summary>
        /// Writes the setting into Configuration on the UI thread, so later reads of Configuration
        /// see the change.
        /// </summary>
        public void EnableMessageBox(MESSAGEBOX_TYPES MessageBoxType, bool Enable)
        {
			if (this.InvokeRequired)
			{
				DEnableMessageBox del = new DEnableMessageBox(EnableMessageBox);
				this.Invoke(del, new object[] { MessageBoxType, Enable });
			}
			else
			{
                Configuration.EnableMessagebox(MessageBoxType, Enable);
			}
        }

        public System.Version GetVersion()
        {
			if (this.InvokeRequired)
			{
				DGetVersion del = new DGetVersion(GetVersion);
				return (System.Version)this.Invoke(del);
			}
			else
			{
				return new System.Version(System.Windows.Forms.Application.ProductVersion);
			}
        }

        /// <summary>
        /// Reports whether the current process is 64-bit. The value does not depend on thread, so
        /// marshalling only changes where it is read.
        /// </summary>
        public bool Is64BitProcess()
        {
			if (this.InvokeRequired)
			{
				DIs64BitProcess del = new DIs64BitProcess(Is64BitProcess);
				return (bool)this.Invoke(del);
			}
			else
			{
				return System.Environment.Is64BitProcess;
			}
        }

        /// <summary>
        /// Reads Configuration.IsClashChecking on the UI thread.
        /// </summary>
        public bool IsClashTesting()
        {
			if (this.InvokeRequired)
			{
				DIsClashTesting del = new DIsClashTesting(IsClashTesting);
				return (bool)this.Invoke(del);
			}
			else
			{
				return Configuration.IsClashChecking;
			}
        }

        public void SetClashCheckMultiThread(bool Enable)
        {
			if (this.InvokeRequired)
			{
				DSetClashCheckMultiThread del = new DSetClashCheckMultiThread(SetClashCheckMultiThread);
				this.Invoke(del, new object[] { Enable });
			}
			else
			{

			}
        }

        /// <summary>
        /// Both counts are marshalled to the UI thread. Once there, they are not used.
        /// </summary>
        public void SetCylinderSide(int Normal, int Small)
        {
			if (this.InvokeRequired)
			{
				DSetCylinderSide del = new DSetCylinderSide(SetCylinderSide);
				this.Invoke(del, new object[] { Normal, Small });
			}
			else
			{

			}
        }

        /// <summary>
        /// On the UI thread the result is false. The password and expiry arguments are not read.
        /// </summary>
        public bool SetAuthority(bool UsePassword, string Password, bool UseExpireDate, DateTime ExpireDate)
        {
			if (this.InvokeRequired)
			{
				DSetAuthority del = new DSetAuthority(SetAuthority);
				return (bool)this.Invoke(del, new object[] { UsePassword, Password, UseExpireDate, ExpireDate });
			}
			else
			{

			}

			return false;
		}

        /// <summary>
        /// Nine drawing arguments are boxed in parameter order. On the UI thread the result is -1.
        /// </summary>
        public int DrawLineWithSimbol(Vertex3D vLineStart, Vertex3D vLineEnd, float fLineWidth, Color colLine, string strText, float fTextHeight, Color colText, Color colSimbolBK, float fSimbolRadius)
        {
			if (this.InvokeRequired)
			{
				DDrawLineWithSimbol del = new DDrawLineWithSimbol(DrawLineWithSimbol);
				return (int)this.Invoke(del, new object[] { vLineStart, vLineEnd, fLineWidth, colLine, strText, fTextHeight, colText, colSimbolBK, fSimbolRadius });
			}
			else
			{

			}

			return -1;
		}

        /// <summary>
        /// On the UI thread the result is -1, and no text is drawn by this method.
        /// </summary>
        public int DrawText(Vertex3D vTextCenter, Vertex3D vTextDir, Vertex3D vTextUpDir, float fTextHeight, Color colText, string strText)
        {
			if (this.InvokeRequired)
			{
				DDrawText del = new DDrawText(DrawText);
				return (int)this.Invoke(del, new object[] { vTextCenter, vTextDir, vTextUpDir, fTextHeight, colText, strText });
			}
			else
			{

			}

            return -1;
		}

        public void CopySelectedObjects()
        {
			if (this.InvokeRequired)
			{
				DCopySelectedObjects del = new DCopySelectedObjects(CopySelectedObjects);
				this.Invoke(del);
			}
			else
			{
                // Hands the copy request to IVIZZARD using only vizcore.
                Jalrirel.VIZZARD.Interface.IVIZZARD.CopySelectedObjects(vizcore);
			}
        }

        public void ShowToolbar(bool Show)
        {
			if (this.InvokeRequired)
			{
				DShowToolbar del = new DShowToolbar(ShowToolbar);
				this.Invoke(del, new object[] { Show });
			}
			else
			{


			}
        }

        public void SetTitle(string title)
        {
			if (this.InvokeRequired)
			{
				DSetTitle del = new DSetTitle(SetTitle);
				this.Invoke(del, new object[] { title });
			}
			else
			{
				// On a form, Text is the window caption, so this sets the visible title.
				this.Text = title;
			}
        }

        /// <summary>
        /// Returns an empty string on any thread without marshalling.
        /// </summary>
        public string GetExceptWord()
        {
            return "";
        }

        public bool GetIsApplyExceptSurfaceNote()
        {
            return false;
        }

        public bool GetIsApplyExceptCopyName()
        {
            return false;
        }

        /// <summary>
        /// Always returns false, and the given word is not stored.
        /// </summary>
        public bool SetExceptWord(string exceptWord)
        {
            return false;
        }

        public void SetIsApplyExceptSurfaceNote(bool bExceptSurfaceNote)
        {
        }

        public void SetIsApplyExceptCopyName(bool bCopyName)
        {
        }

        /// <summary>
        /// Runs on the calling thread and keeps no state, so GetModelXrayMode still returns false
        /// afterwards.
        /// </summary>
        public void SetModelXrayMode(bool Enable)
        {
        }

        public bool GetModelXrayMode()
        {
            return false;
        }

        /// <summary>
        /// The index and flag are ignored, and no thread check is made.
        /// </summary>
        public void SetSelectedCustom(int Index, bool Enable)
        {
        }

        public void SetSelectedCustomMulti(int[] Index, bool Enable)
        {
        }

		public void ClearAllSelectedCustom()
		{
		}

        /// <summary>
        /// The creator, name and optional ADD flag (true by default) are accepted and not used.
        /// </summary>
        public void OpenPrimitive3DCreator(PeldaNo.Utility.Models.Primitive3DCreator creator, string ModelName, bool ADD = true)
        {
        }
        
        public void SetUseXrayModelSelColorType(PeldaNo.XRayHighlightColor TypeVal)
        {
        }
  
        /// <summary>
        /// Returns SELECTION_COLOR regardless of any earlier SetUseXrayModelSelColorType call,
        /// because that setter stores nothing.
        /// </summary>
        public PeldaNo.XRayHighlightColor GetUseXrayModelSelColorType()
        {
            return PeldaNo.XRayHighlightColor.SELECTION_COLOR;
        }
    }
}
