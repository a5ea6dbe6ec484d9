/*
 * Exposes review-note, object transform, node, group, authority, compartment and avatar-path
 * operations of the hosted ActiveX 3D control as virtual methods on the Windows Forms AxHost
 * wrapper. Every method follows the same two steps: when the ocx field is null it throws
 * AxHost.InvalidActiveXStateException carrying its own name and ActiveXInvokeKind.MethodInvoke,
 * and otherwise it forwards its arguments unchanged to the same-named member of ocx and returns
 * that member's result as is. None of these methods stores anything, so a setter and its getter
 * are linked only through the control's own state. Any order the calls must follow is enforced by
 * the control, because this layer adds no ordering, range checks or conversions.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;

    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// The float is forwarded as given, with no range or sign check, so a zero or negative head
        /// size reaches the control unchanged.
        /// </summary>
        public virtual void SetReviewNoteItemArrowHeadSize(float fHeadSize)
        {
            if (this.ocx == null)
            {
                // The name string matches the method itself, so the exception message shows which
                // call was attempted while ocx was null. The check is repeated on each call rather
                // than done once, and it always comes before any use of ocx.
                throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemArrowHeadSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReviewNoteItemArrowHeadSize(fHeadSize);
        }

        /// <summary>
        /// Reads the value back from the control rather than from a stored copy, since this class
        /// keeps none; after SetReviewNoteItemArrowHeadSize the result is whatever the control now
        /// holds.
        /// </summary>
        public virtual float GetReviewNoteItemArrowHeadSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetReviewNoteItemArrowHeadSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReviewNoteItemArrowHeadSize();
        }

        /// <summary>
        /// A time value goes in as a float and nothing comes back, so this wrapper gives the caller
        /// no sign of whether the time matched anything.
        /// </summary>
        public virtual void SetCurrentAniKeyAnimationList(float fTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrentAniKeyAnimationList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentAniKeyAnimationList(fTime);
        }

        /// <summary>
        /// The parameter is a ushort, not a bool, and is passed without conversion, so any value
        /// from 0 to 65535 reaches the control and the meaning of values other than 0 and 1 is
        /// settled there.
        /// </summary>
        public virtual void AddEdgeFaceProjectionPos(ushort enable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddEdgeFaceProjectionPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddEdgeFaceProjectionPos(enable);
        }

        /// <summary>
        /// Unlike the ushort switches elsewhere in this class, this one is typed bool at this
        /// layer, so the caller cannot pass an out-of-range number.
        /// </summary>
        public virtual void EnableParentSelection(bool enable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableParentSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableParentSelection(enable);
        }

        /// <summary>
        /// nodeIndex is an int here, while DeleteNode, ExportNode and GetBodyCount take uint node
        /// values. Moving a value between them needs a cast, and an unchecked cast of -1 to uint
        /// gives 4294967295.
        /// </summary>
        public virtual string GetObjectSnapPoints(int nodeIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectSnapPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectSnapPoints(nodeIndex);
        }

        /// <summary>
        /// Despite the plural name, the node selection arrives as one string that is not parsed
        /// here, and the returned string is passed back exactly as the control produced it.
        /// </summary>
        public virtual string GetObjectsAlpha(string nodeIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectsAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetObjectsAlpha(nodeIndex);
        }

        /// <summary>
        /// The three distances are separate floats handled by the control. An empty or malformed
        /// nodeIndex string is not rejected here, and zerobased is not normalised to 0 or 1 before
        /// it is forwarded.
        /// </summary>
        public virtual void MoveObjects(string nodeIndex, float distanceX, float distanceY, float distanceZ, ushort zerobased)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveObjects(nodeIndex, distanceX, distanceY, distanceZ, zerobased);
        }

        /// <summary>
        /// Same shape as MoveObjects plus eachObject. Both flags are raw ushort values forwarded
        /// without checks, and the angles are floats in whatever unit the control uses, with no
        /// conversion in this wrapper.
        /// </summary>
        public virtual void RotateObjects(string nodeIndex, float rotateX, float rotateY, float rotateZ, ushort zerobased, ushort eachObject)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RotateObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateObjects(nodeIndex, rotateX, rotateY, rotateZ, zerobased, eachObject);
        }

        /// <summary>
        /// The index list and its count nNodeNum are supplied separately and are not checked
        /// against each other; a string listing three indices with nNodeNum 5 is forwarded as is,
        /// and the int result returns unchanged.
        /// </summary>
        public virtual int CreateGroupByNodeIndex(string strIndexes, uint nNodeNum, string strTitle, string strDescription)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateGroupByNodeIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateGroupByNodeIndex(strIndexes, nNodeNum, strTitle, strDescription);
        }

        /// <summary>
        /// The schedule date travels as text, not as a DateTime, so no parsing, validation or
        /// culture handling takes place in this layer.
        /// </summary>
        public virtual void SetAnimationKeySubData(int nID, string strScheduleDate, ushort nSequence)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnimationKeySubData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAnimationKeySubData(nID, strScheduleDate, nSequence);
        }

        /// <summary>
        /// Returns the control's string for nID directly; it relates to SetAnimationKeySubData only
        /// through the control's own storage.
        /// </summary>
        public virtual string GetAnimationKeySubData(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnimationKeySubData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnimationKeySubData(nID);
        }

        /// <summary>
        /// Returns nothing, so the caller learns nothing here about whether nodeId existed. The
        /// only exception this wrapper raises on its own is the one for a null ocx.
        /// </summary>
        public virtual void DeleteNode(uint nodeId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteNode(nodeId);
        }

        /// <summary>
        /// path and name are forwarded separately with no joining or validation, and the ushort
        /// result is the control's own status value, returned without interpretation.
        /// </summary>
        public virtual ushort ExportNode(uint nodeId, string path, string name)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportNode(nodeId, path, name);
        }

        public virtual string GetGroupNodeIndex(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGroupNodeIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGroupNodeIndex(nID);
        }

        /// <summary>
        /// The count is a uint. Storing it in an int for a loop overflows above 2147483647, which
        /// throws in a checked context and wraps to a negative value in an unchecked one.
        /// </summary>
        public virtual uint GetNodeNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNodeNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNodeNum();
        }

        /// <summary>
        /// The node list comes back as a single string in the control's format; splitting it is the
        /// caller's job.
        /// </summary>
        public virtual string GetFileNodeList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFileNodeList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileNodeList();
        }

        public virtual ushort GetAuthorityFileCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAuthorityFileCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAuthorityFileCount();
        }

        /// <summary>
        /// Returns a ushort rather than a bool, so callers compare the number themselves; no
        /// mapping to true or false happens here.
        /// </summary>
        public virtual ushort HasAuthority(string file)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HasAuthority", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasAuthority(file);
        }

        public virtual ushort HasUnloadedNode()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HasUnloadedNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasUnloadedNode();
        }

        /// <summary>
        /// The expiry date arrives as three separate ushorts and is not validated as a calendar
        /// date here, so month 13, or day 31 in a 30-day month, is passed on unchanged. The two
        /// ushort switches and the password string are forwarded as given.
        /// </summary>
        public virtual void SetAuthority(ushort setPassword, string password, ushort setExpireDate, ushort year, ushort month, ushort day)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAuthority", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAuthority(setPassword, password, setExpireDate, year, month, day);
        }

        public virtual void SelectOutsidePart()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectOutsidePart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectOutsidePart();
        }

        /// <summary>
        /// partsIndex is a string and mode a raw ushort code, both forwarded unchanged; valid codes
        /// are defined by the control, not checked here.
        /// </summary>
        public virtual ushort ExportParts(string file, string partsIndex, ushort mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportParts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportParts(file, partsIndex, mode);
        }

        /// <summary>
        /// Unlike most setters in this class, SetFOV returns a ushort, so the control's response to
        /// the requested angle reaches the caller.
        /// </summary>
        public virtual ushort SetFOV(float fDegree)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFOV", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFOV(fDegree);
        }

        /// <summary>
        /// The float is read back from the control with no unit conversion in either direction
        /// between this getter and SetFOV.
        /// </summary>
        public virtual float GetFOV()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFOV", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFOV();
        }

        /// <summary>
        /// iD is a ushort and title a string, both forwarded unchanged; an unknown iD is left to
        /// the control.
        /// </summary>
        public virtual void SetSelectionBoxTitle(ushort iD, string title)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionBoxTitle(iD, title);
        }

        /// <summary>
        /// Takes only a path string and returns nothing, so file existence and write errors are
        /// handled, or not, inside the control.
        /// </summary>
        public virtual void ExportCompartment(string file)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportCompartment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExportCompartment(file);
        }

        /// <summary>
        /// Mirrors ExportCompartment. Because no result is returned, a caller that needs to confirm
        /// the import must query compartment state afterwards, for example through
        /// GetCompartmentGroupList.
        /// </summary>
        public virtual void ImportCompartment(string file)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportCompartment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImportCompartment(file);
        }

        /// <summary>
        /// The show and enable getters and setters in this group use ushort values instead of bool
        /// and pass them through without mapping, so a setter can store a value other than 0 or 1
        /// if the control accepts it.
        /// </summary>
        public virtual ushort GetShowCompartmentIncludeModel()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetShowCompartmentIncludeModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetShowCompartmentIncludeModel();
        }

        public virtual void SetShowCompartmentIncludeModel(ushort nShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetShowCompartmentIncludeModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowCompartmentIncludeModel(nShow);
        }

        public virtual ushort GetShowCompartmentBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetShowCompartmentBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetShowCompartmentBox();
        }

        public virtual void SetShowCompartmentBox(ushort nShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetShowCompartmentBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowCompartmentBox(nShow);
        }

        public virtual ushort GetEnableCompartmentFitScreen()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEnableCompartmentFitScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEnableCompartmentFitScreen();
        }

        public virtual void SetEnableCompartmentFitScreen(ushort nEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetEnableCompartmentFitScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEnableCompartmentFitScreen(nEnable);
        }

        public virtual void SetPassword(string password)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPassword(password);
        }

        /// <summary>
        /// The ushort status is the control's code, returned without interpretation.
        /// </summary>
        public virtual ushort GetModelStatus()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetModelStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetModelStatus();
        }

        /// <summary>
        /// groupId is a short here but a ushort in IsExistCompartmentGroup, DeleteCompartmentGroup,
        /// ShowCompartmentGroup and GetCompartmentGroupInfo. An unchecked cast of a negative short
        /// wraps, so -1 becomes 65535.
        /// </summary>
        public virtual void SetGroupToCompartmentBox(short groupId, ushort boxId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetGroupToCompartmentBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetGroupToCompartmentBox(groupId, boxId);
        }

        public virtual ushort IsExistCompartmentGroup(ushort groupId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsExistCompartmentGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsExistCompartmentGroup(groupId);
        }

        /// <summary>
        /// Also takes a short groupId and returns a ushort result, so the same short-to-ushort cast
        /// applies when the id is later used with the ushort-typed group methods.
        /// </summary>
        public virtual ushort AddCompartmentGroup(short groupId, string title)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddCompartmentGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCompartmentGroup(groupId, title);
        }

        public virtual void DeleteCompartmentGroup(ushort groupId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteCompartmentGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteCompartmentGroup(groupId);
        }

        public virtual void ShowCompartmentGroup(ushort groupId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowCompartmentGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowCompartmentGroup(groupId);
        }

        /// <summary>
        /// Returns the control's group list as one string; no parsing happens here.
        /// </summary>
        public virtual string GetCompartmentGroupList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCompartmentGroupList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCompartmentGroupList();
        }

        /// <summary>
        /// nIndex is an int and nIncludeParent a short switch, both forwarded without mapping.
        /// </summary>
        public virtual string GetChildPartObjects(int nIndex, short nIncludeParent)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetChildPartObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChildPartObjects(nIndex, nIncludeParent);
        }

        public virtual void EnableCompartmentTreeRefresh(ushort nEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableCompartmentTreeRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableCompartmentTreeRefresh(nEnable);
        }

        /// <summary>
        /// Same uint-to-int caution as GetNodeNum applies when the part count is used as an int.
        /// </summary>
        public virtual uint GetAllPartsCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllPartsCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllPartsCount();
        }

        /// <summary>
        /// fileType and mode are raw ushort codes whose valid values are defined by the control.
        /// The ushort result is its status, returned unchanged.
        /// </summary>
        public virtual ushort ExportFile(string file, string nodeIndex, ushort fileType, ushort mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportFile(file, nodeIndex, fileType, mode);
        }

        public virtual void ExportReviewDataAsXML(string strXMLFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportReviewDataAsXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExportReviewDataAsXML(strXMLFileName);
        }

        public virtual void AddGeoCylinderPlaneDistance()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoCylinderPlaneDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoCylinderPlaneDistance();
        }

        /// <summary>
        /// Returns a short, the same type as the ids taken by SetGroupToCompartmentBox and
        /// AddCompartmentGroup. Passing it to the ushort-typed group methods needs an explicit
        /// cast.
        /// </summary>
        public virtual short GetSelectedCompartmentGroupId()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectedCompartmentGroupId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedCompartmentGroupId();
        }

        public virtual string GetCompartmentGroupInfo(ushort groupId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCompartmentGroupInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCompartmentGroupInfo(groupId);
        }

        public virtual void ShowCameraView(ushort show)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowCameraView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowCameraView(show);
        }

        /// <summary>
        /// includeFileNode is another ushort switch passed through without conversion.
        /// </summary>
        public virtual void RemoveNodeWithoutBody(ushort includeFileNode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveNodeWithoutBody", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveNodeWithoutBody(includeFileNode);
        }

        /// <summary>
        /// nodeIndex is a uint here, matching DeleteNode and ExportNode but not GetObjectSnapPoints
        /// or GetChildPartObjects, which take int.
        /// </summary>
        public virtual uint GetBodyCount(uint nodeIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBodyCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBodyCount(nodeIndex);
        }

        /// <summary>
        /// Both render getters return short values straight from the control, with no setter in
        /// this class.
        /// </summary>
        public virtual short GetRenderProgressive()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRenderProgressive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRenderProgressive();
        }

        public virtual short GetRenderCulling()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRenderCulling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRenderCulling();
        }

        /// <summary>
        /// Takes bool flags, in contrast to the ushort switches of the compartment methods.
        /// </summary>
        public virtual void SetAvatarPathShowPath(bool bShow, bool bAll)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathShowPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathShowPath(bShow, bAll);
        }

        public virtual bool IsShowAvatarPath()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsShowAvatarPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsShowAvatarPath();
        }

        /// <summary>
        /// The path count is an int read from the control each time it is called; nothing is cached
        /// here.
        /// </summary>
        public virtual int GetAvatarPathNum()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathNum();
        }

        /// <summary>
        /// The speed float is not checked for zero or negative values; any value goes to the
        /// control.
        /// </summary>
        public virtual void SetAvatarPathDefaultWalkSpeed(float fSpeed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathDefaultWalkSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathDefaultWalkSpeed(fSpeed);
        }

        public virtual float GetAvatarPathDefaultWalkSpeed()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathDefaultWalkSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathDefaultWalkSpeed();
        }

        /// <summary>
        /// Same pass-through as the walk speed, with no check for zero or negative values.
        /// </summary>
        public virtual void SetAvatarPathDefaultRotateSpeed(float fSpeed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathDefaultRotateSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathDefaultRotateSpeed(fSpeed);
        }

        public virtual float GetAvatarPathDefaultRotateSpeed()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathDefaultRotateSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathDefaultRotateSpeed();
        }

        public virtual void SetAvatarPathLastPathAsDirection(bool bUseDir)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathLastPathAsDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathLastPathAsDirection(bUseDir);
        }

        public virtual bool IsUseAvatarPathLastPathAsDirection()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsUseAvatarPathLastPathAsDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsUseAvatarPathLastPathAsDirection();
        }

        /// <summary>
        /// This class holds no current-path value, so GetAvatarPathCurrentPathID always reads from
        /// the control, never from anything stored here.
        /// </summary>
        public virtual void SetAvatarPathCurrentPathByID(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathCurrentPathByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathCurrentPathByID(nID);
        }

        public virtual int GetAvatarPathCurrentPathID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathCurrentPathID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathCurrentPathID();
        }

        /// <summary>
        /// The position index is an int with no bounds check in this layer.
        /// </summary>
        public virtual void SetAvatarPathCurrentPathPos(int nPosIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathCurrentPathPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathCurrentPathPos(nPosIndex);
        }

        public virtual int GetAvatarPathCurrentPathPos()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathCurrentPathPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathCurrentPathPos();
        }

        public virtual void DeleteAvatarPathAllPath()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAvatarPathAllPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAvatarPathAllPath();
        }

        /// <summary>
        /// Deletes by path ID and returns nothing, so a missing ID gives no signal from this
        /// wrapper.
        /// </summary>
        public virtual void DeleteAvatarPathPath(int nPathID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAvatarPathPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAvatarPathPath(nPathID);
        }

        public virtual void DeleteAvatarPathAllPathPos(int nPathID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAvatarPathAllPathPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAvatarPathAllPathPos(nPathID);
        }

        /// <summary>
        /// Takes both a path ID and a position index, neither bounds-checked here.
        /// </summary>
        public virtual void DeleteAvatarPathPathPos(int nPathID, int nIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAvatarPathPathPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAvatarPathPathPos(nPathID, nIndex);
        }

        /// <summary>
        /// Returns the control's int for the new path list. AddAvatarPathPathPos takes no path ID,
        /// so which path it extends is decided inside the control, not by any value held in this
        /// class.
        /// </summary>
        public virtual int CreateAvatarPathPathList(string strName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateAvatarPathPathList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateAvatarPathPathList(strName);
        }

        /// <summary>
        /// nInsertPos has no bounds check here, and bRepeat is forwarded as a bool.
        /// </summary>
        public virtual void AddAvatarPathPathPos(int nInsertPos, bool bRepeat)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddAvatarPathPathPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddAvatarPathPathPos(nInsertPos, bRepeat);
        }

        /// <summary>
        /// The path animation methods from here to the end share no state in this class. Any order
        /// the rewind, start, pause and stop calls need is enforced only by the control.
        /// </summary>
        public virtual void SetAvatarPathCurrentPathAni(int nPathID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathCurrentPathAni", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathCurrentPathAni(nPathID);
        }

        public virtual void SetAvatarPathCurrentPathAniPos(int nPosIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathCurrentPathAniPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathCurrentPathAniPos(nPosIndex);
        }

        public virtual void AvatarPathPathAniRewind()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AvatarPathPathAniRewind", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AvatarPathPathAniRewind();
        }

        /// <summary>
        /// nTickStartPos is an int passed on unchanged; it is not compared with
        /// GetAvatarPathPathAniAniTickLength here.
        /// </summary>
        public virtual void AvatarPathPathAniStart(int nTickStartPos)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AvatarPathPathAniStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AvatarPathPathAniStart(nTickStartPos);
        }

        public virtual void AvatarPathPathAniStop()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AvatarPathPathAniStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AvatarPathPathAniStop();
        }

        /// <summary>
        /// Unlike AvatarPathPathAniStop, pause returns an int, which is passed back unchanged.
        /// </summary>
        public virtual int AvatarPathPathAniPause()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AvatarPathPathAniPause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AvatarPathPathAniPause();
        }

        /// <summary>
        /// Tick position and length are both ints, so a progress fraction needs float division. For
        /// example, 30 / 120 gives 0 in integer arithmetic but 0.25 as 30f / 120.
        /// </summary>
        public virtual int GetAvatarPathPathAniTickPos()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathPathAniTickPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathPathAniTickPos();
        }

        /// <summary>
        /// The length is read fresh from the control on each call. A zero length makes an integer
        /// division by it throw DivideByZeroException, and a float division gives infinity or NaN.
        /// </summary>
        public virtual int GetAvatarPathPathAniAniTickLength()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarPathPathAniAniTickLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathPathAniAniTickLength();
        }

        /// <summary>
        /// nIndex is an int forwarded without range checks; whether it must fall within the current
        /// animation's positions is left to the control.
        /// </summary>
        public virtual void SetAvatarPathAvatarPosByPathAniPosItemIndex(int nIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPathAvatarPosByPathAniPosItemIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathAvatarPosByPathAniPosItemIndex(nIndex);
        }
    }
}
