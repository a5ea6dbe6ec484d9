/*
 * Exposes the 3D viewer to outside callers as a service: section clipping and direction, node and
 * file export, opening and saving as a part, markup review options, and compartment boxes and
 * groups. Every public method first checks InvokeRequired. When it is called from another thread,
 * it re-enters itself through Invoke with a delegate of the same signature, and the caller blocks
 * until the form's thread has run the body. The bodies mostly forward to static IVIZZARD calls
 * that take the vizcore viewer. The clipping methods read and write the current section held by
 * sectionCtrl. Compartment boxes are selection boxes of type COMPARTMENT_BOX, and group ids are
 * checked through IsExistCompartmentGroup, which always accepts -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Sets the clipping mode of the section with the given id. It returns false if no section
        /// matches, if the section is a box type, if the clip count is at the limit for a mode other
        /// than NONE, or if NONE is asked for a section that is not clipping. Otherwise it returns
        /// true, even when the engine refused the change and ClipingType was left as it was.
        /// </summary>
        public bool SetClippingSectionItem(int id, SectionClipingTypes type)
        {
            if (InvokeRequired)
            {
                DSetClippingSectionItem d = new DSetClippingSectionItem(SetClippingSectionItem);
                // Invoke returns object, so the bool from the run on the form's thread is unboxed
                // here. The arguments go into the object array in the delegate's parameter order.
                return (bool)Invoke(d, new object[] { id, type });
            }

            // The section is found by making it current in sectionCtrl and then reading
            // CurrenSection. The null check below is the only not-found test in this method.
            sectionCtrl.SelectSection(id, false);
            SectionVO section = sectionCtrl.CurrenSection;
            if (section == null) return false;

            // ChangeClipingDirectionSectionItem rejects the same three box types, so neither mode
            // nor direction changes ever reach a box section.
            if (section.SectionType == SectionTypes.SECTION_BOX
                || section.SectionType == SectionTypes.SECTION_INBOX
                || section.SectionType == SectionTypes.SECTION_INBOX6)
                return false;

            // The six-section limit refuses any change other than NONE while six or more sections
            // clip. For example, with six clipping sections active, switching one of them to NONE
            // is still allowed.
            if (type != SectionClipingTypes.NONE && sectionCtrl.GetClipingCount() >= 6) return false;

            // The branches act as a small state machine over the current mode and the requested
            // one. A change into a clipping mode updates ClipingType only when the engine returns
            // 1. A change to NONE updates it without looking at the engine's result.
            if (section.ClipingType == SectionClipingTypes.NONE)
            {
                // Asking for NONE while already at NONE is the only case in this state machine
                // that returns false.
                if (type == SectionClipingTypes.NONE) return false;

                if (type == SectionClipingTypes.ONE_WAY_CLIPING)
                {
                    if (IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.ONE_WAY_CLIPING) == 1)
                        section.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                }
                else if (type == SectionClipingTypes.BIDIRECTIONAL_CLIPING)
                {
                    if (IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.BIDIRECTIONAL_CLIPING) == 1)
                        section.ClipingType = SectionClipingTypes.BIDIRECTIONAL_CLIPING;
                }
            }
            else if (section.ClipingType == SectionClipingTypes.ONE_WAY_CLIPING)
            {
                if (type == SectionClipingTypes.NONE)
                {
                    // Turning clipping off ignores the engine's return value and always records
                    // NONE on the VO.
                    IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.NONE);
                    section.ClipingType = SectionClipingTypes.NONE;
                }
                else if (type != SectionClipingTypes.ONE_WAY_CLIPING)
                {
                    if (IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.BIDIRECTIONAL_CLIPING) == 1)
                        section.ClipingType = SectionClipingTypes.BIDIRECTIONAL_CLIPING;
                }
            }
            else
            {
                // This branch covers every current mode that is neither NONE nor ONE_WAY_CLIPING.
                // A request for BIDIRECTIONAL_CLIPING here matches neither inner test, so it makes
                // no engine call and changes nothing.
                if (type == SectionClipingTypes.NONE)
                {
                    IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.NONE);
                    section.ClipingType = SectionClipingTypes.NONE;
                }
                else if (type == SectionClipingTypes.ONE_WAY_CLIPING)
                {
                    if (IVIZZARD.ChangeMultiSectionListClipMode(vizcore, section.ID, section.SubID, SectionClipingTypes.ONE_WAY_CLIPING) == 1)
                        section.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                }
            }

            // The VO is written back to sectionCtrl on every path past the early returns,
            // including those where neither the engine nor ClipingType changed.
            sectionCtrl.SetSectionVO(section);
            return true;
        }

        /// <summary>
        /// Flips the clipping direction of a section that is not a box by swapping direction codes
        /// in pairs: 0 with 1, 2 with 3, and 4 with 5, while 6 is sent as 6. For example, a section
        /// whose nDirection is 3 is sent 2. It returns false only for a missing or box section, and
        /// true otherwise.
        /// </summary>
        public bool ChangeClipingDirectionSectionItem(int id)
        {
            if (InvokeRequired)
            {
                DChangeClipingDirectionSectionItem d = new DChangeClipingDirectionSectionItem(ChangeClipingDirectionSectionItem);
                return (bool)Invoke(d, new object[] { id });
            }

            sectionCtrl.SelectSection(id, false);
            SectionVO section = sectionCtrl.CurrenSection;
            if (section == null) return false;

            if (section.SectionType == SectionTypes.SECTION_BOX
                || section.SectionType == SectionTypes.SECTION_INBOX
                || section.SectionType == SectionTypes.SECTION_INBOX6)
                return false;

            // Only the engine is told the new direction, and nDirection on the local VO is not
            // changed here. A value outside 0 to 6 matches no case, so no engine call is made, but
            // the method still returns true.
            switch (section.nDirection)
            {
                case 0:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 1);
                    break;
                case 1:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 0);
                    break;
                case 2:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 3);
                    break;
                case 3:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 2);
                    break;
                case 4:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 5);
                    break;
                case 5:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 4);
                    break;
                case 6:
                    IVIZZARD.ChangeMultiSectionListClipDirection(vizcore, section.ID, section.SubID, 6);
                    break;
            }

            sectionCtrl.SetSectionVO(section);
            return true;
        }

        public List<float> GetSectionBoxBBox(int nID)
        {
            if (InvokeRequired)
            {
                DGetSectionBoxBBox d = new DGetSectionBoxBBox(GetSectionBoxBBox);
                return (List<float>)Invoke(d, new object[] { nID });
            }

            // Only marshals to the form's thread. The list of floats and its layout come from
            // sectionCtrl.
            return sectionCtrl.GetSectionBoxBBox(nID);
        }

        public List<int> FireEventOnClick()
        {
            if (InvokeRequired)
            {
                DFireEventOnClick d = new DFireEventOnClick(FireEventOnClick);
                return (List<int>)Invoke(d);
            }

            // The engine's int list is returned to the caller unchanged.
            return IVIZZARD.FireEventOnClick(vizcore);
        }

        public Rectangle GetViewerAreaPoint()
        {
            if (InvokeRequired)
            {
                DGetViewerAreaPoint d = new DGetViewerAreaPoint(GetViewerAreaPoint);
                return (Rectangle)Invoke(d);
            }

            // The rectangle starts at the form's client origin, converted to screen coordinates.
            Point origin = PointToScreen(new Point(0, 0));
            // The navigation width is asked of the engine only while ModelTree is on. Otherwise
            // the rectangle is neither shifted right nor narrowed.
            int treeWidth = ModelTree ? IVIZZARD.GetModelNavigationWidth(vizcore) : 0;
            // The vertical shift is a fixed number of pixels, not a value measured from any
            // control.
            int topOffset = 170;
            // For example, origin (100, 50), tree width 200 and a vizcore of 800 by 600 give X
            // 300, Y 220, width 600 and height 600. The height is never reduced by the offset.
            return new Rectangle(origin.X + treeWidth, origin.Y + topOffset, vizcore.Width - treeWidth, vizcore.Height);
        }

        public void DeleteNode(int nodeId)
        {
            if (InvokeRequired)
            {
                DDeleteNode d = new DDeleteNode(DeleteNode);
                Invoke(d, new object[] { nodeId });
                // The return after Invoke keeps the body from running a second time on the calling
                // thread once the form's thread has done the work.
                return;
            }

            IVIZZARD.DeleteNode(vizcore, nodeId);
        }

        public bool ExportNode(int nodeId, string filePath)
        {
            if (InvokeRequired)
            {
                DExportNode d = new DExportNode(ExportNode);
                return (bool)Invoke(d, new object[] { nodeId, filePath });
            }

            // The engine's export result is passed straight back. Unlike ExportFile, this method
            // has no authority-file check.
            return IVIZZARD.ExportNode(vizcore, nodeId, filePath);
        }

        public bool ExportFile(string file, int[] Index, ExportFileType fileType, ExportFileMode fileMode)
        {
            if (InvokeRequired)
            {
                DExportFile d = new DExportFile(ExportFile);
                return (bool)Invoke(d, new object[] { file, Index, fileType, fileMode });
            }

            // The export is refused when there is no viewer, and when the engine reports any
            // authority files at all. The count must be exactly zero.
            if (vizcore == null) return false;
            if (IVIZZARD.GetAuthorityFileCount(vizcore) != 0) return false;

            // The path is export.viz in the engine's temporary folder. It is removed both before
            // and after the export.
            string tempFile = string.Format("{0}\\export.viz", IVIZZARD.TemporaryPath(vizcore));
            if (File.Exists(tempFile))
            {
                // A failed delete is swallowed, so a locked temp file neither stops the export nor
                // changes its result.
                try
                {
                    File.Delete(tempFile);
                }
                catch (Exception)
                {
                }
            }

            // The value returned to the caller is this engine result. The cleanup that follows
            // cannot change it.
            bool result = IVIZZARD.ExportFile(vizcore, file, Index, fileType, fileMode);

            if (File.Exists(tempFile))
            {
                try
                {
                    File.Delete(tempFile);
                }
                catch (Exception)
                {
                }
            }

            return result;
        }

        public bool OpenAsPart(string file)
        {
            if (InvokeRequired)
            {
                DOpenAsPart d = new DOpenAsPart(OpenAsPart);
                return (bool)Invoke(d, new object[] { file });
            }

            // A missing file returns false before any engine read mode is changed.
            if (!File.Exists(file)) return false;

            FileInfo info = new FileInfo(file);
            // ToLower makes the extension check case-insensitive, so a path ending in .VIZ also
            // passes. Any other extension returns false without opening.
            string extension = info.Extension.ToLower();
            if (extension.Equals(".dav") || extension.Equals(".viz"))
            {
                // The read mode is set before Open so that it is in effect when the file is read.
                IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.ALL_TO_PART);
                Open(file, true);
                // true only means the file existed and had an accepted extension. Open's own
                // outcome is not checked here.
                return true;
            }

            return false;
        }

        public bool OpenAsAssemblyNode(string file)
        {
            if (InvokeRequired)
            {
                DOpenAsAssemblyNode d = new DOpenAsAssemblyNode(OpenAsAssemblyNode);
                return (bool)Invoke(d, new object[] { file });
            }

            if (!File.Exists(file)) return false;

            FileInfo info = new FileInfo(file);
            string extension = info.Extension.ToLower();
            if (extension.Equals(".dav") || extension.Equals(".viz"))
            {
                // The flow is the same as in OpenAsPart, except that the read mode is
                // LEAF_ASM_TO_PART.
                IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.LEAF_ASM_TO_PART);
                Open(file, true);
                return true;
            }

            return false;
        }

        public bool SaveAsPart(string file, bool ReloadModel)
        {
            if (InvokeRequired)
            {
                DSaveAsPart d = new DSaveAsPart(SaveAsPart);
                return (bool)Invoke(d, new object[] { file, ReloadModel });
            }

            // Like ExportFile, saving is refused while the engine reports any authority files. The
            // target is not required to exist; only its extension is checked.
            if (IVIZZARD.GetAuthorityFileCount(vizcore) != 0) return false;

            FileInfo info = new FileInfo(file);
            string extension = info.Extension.ToLower();
            if (extension.Equals(".dav") || extension.Equals(".viz"))
            {
                // The write mode is ALL_TO_PART only for this save. It is put back to DEFAULT
                // right after SaveFile, so saves made later through other paths use the default
                // mode.
                IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.ALL_TO_PART);

                SaveAsFileType saveType = SaveAsFileType.NONE;
                // The saved format follows the product type, not the path. For example, saving to
                // model.viz under DAView still asks the engine for DAV.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    saveType = SaveAsFileType.DAV;
                else
                    saveType = SaveAsFileType.VIZ;

                // SaveFile's result is not checked, so true is returned whenever the extension is
                // valid.
                IVIZZARD.SaveFile(vizcore, file, saveType);
                IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);
                // With ReloadModel, the just-saved file is opened again through OpenFile3D, with
                // null for its other two arguments.
                if (ReloadModel) OpenFile3D(file, null, null);
                return true;
            }

            return false;
        }

        public void SetPassword(string password)
        {
            if (InvokeRequired)
            {
                DSetPassword d = new DSetPassword(SetPassword);
                Invoke(d, new object[] { password });
                return;
            }

            // The password is handed to the engine as given. The method keeps no copy of it.
            IVIZZARD.SetPassword(vizcore, password);
        }

        public void IgnoreModelChangedStatus(bool ignore)
        {
            if (InvokeRequired)
            {
                DIgnoreModelChangedStatus d = new DIgnoreModelChangedStatus(IgnoreModelChangedStatus);
                Invoke(d, new object[] { ignore });
                return;
            }

            // The flag lives in Configuration rather than in the engine.
            // IsIgnoreModelChangedStatus reads the same field back.
            Configuration.IgnoreModelChangedStatus = ignore;
        }

        public bool IsIgnoreModelChangedStatus()
        {
            if (InvokeRequired)
            {
                DIsIgnoreModelChangedStatus d = new DIsIgnoreModelChangedStatus(IsIgnoreModelChangedStatus);
                return (bool)Invoke(d);
            }

            return Configuration.IgnoreModelChangedStatus;
        }

        public ReviewOptionVO GetReviewOption()
        {
            if (InvokeRequired)
            {
                DGetReviewOption d = new DGetReviewOption(GetReviewOption);
                return (ReviewOptionVO)Invoke(d);
            }

            // Each call builds a new VO from the form's markup properties and two ribbon edit
            // values. Changing the returned object has no effect until it is passed to
            // SetReviewOption.
            ReviewOptionVO option = new ReviewOptionVO();
            option.NoteBackColor = MarkupBackgroundColor;
            option.NoteBackLineColor = MarkupBackgroundLineColor;
            option.NoteFontColor = MarkupFontColor;
            // The note font size edit value is converted to int and cast straight to FontSize. The
            // symbol font size goes through GetFontSize with false instead.
            option.NoteFontSize = (FontSize)Convert.ToInt32(btnControlMarkupFontSize.EditValue);
            option.LineColor = MarkupLineColor;
            option.LineWidth = MarkupLineWidth;
            option.ArrowColor = MarkupArrowColor;
            option.ArrowSize = MarkupArrowSize;
            option.SymbolFontColor = MarkupSymbalFontColor;
            option.SymbolFontSize = GetFontSize(Convert.ToInt32(btnControlMarkupSymbalFontSize.EditValue), false);
            option.SymbolBackColor = MarkupSymbalBackgroundColor;
            // The symbol size is kept as an int on the form and is widened to float for the VO.
            option.SymbolSize = Convert.ToSingle(MarkupSymbalSymbalSize);
            return option;
        }

        public void SetReviewOption(ReviewOptionVO item)
        {
            if (InvokeRequired)
            {
                DSetReviewOption d = new DSetReviewOption(SetReviewOption);
                Invoke(d, new object[] { item });
                return;
            }

            // Each VO field is copied onto the form property or edit value that GetReviewOption
            // reads it from.
            MarkupBackgroundColor = item.NoteBackColor;
            MarkupBackgroundLineColor = item.NoteBackLineColor;
            MarkupFontColor = item.NoteFontColor;
            btnControlMarkupFontSize.EditValue = Convert.ToInt32(item.NoteFontSize);
            MarkupLineColor = item.LineColor;
            MarkupLineWidth = item.LineWidth;
            MarkupArrowColor = item.ArrowColor;
            MarkupArrowSize = item.ArrowSize;
            MarkupSymbalFontColor = item.SymbolFontColor;
            // The symbol font size is written as a plain int of the VO value, not through
            // GetFontSize as in the getter.
            btnControlMarkupSymbalFontSize.EditValue = Convert.ToInt32(item.SymbolFontSize);
            MarkupSymbalBackgroundColor = item.SymbolBackColor;
            // Convert.ToInt32 rounds the float to the nearest integer and sends halves to the even
            // one, so 2.5 becomes 2 and 3.5 becomes 4.
            MarkupSymbalSymbalSize = Convert.ToInt32(item.SymbolSize);
        }

        public ReviewExtStyle GetReviewExtStyle(int reviewId)
        {
            if (InvokeRequired)
            {
                DGetReviewExtStyle d = new DGetReviewExtStyle(GetReviewExtStyle);
                return (ReviewExtStyle)Invoke(d, new object[] { reviewId });
            }

            // The style is looked up by review id in the engine and returned as is.
            return IVIZZARD.GetReviewItemExtStyle(vizcore, reviewId);
        }

        public int AddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            if (InvokeRequired)
            {
                DAddCompartmentBox d = new DAddCompartmentBox(AddCompartmentBox);
                return (int)Invoke(d, new object[] { groupId, title, minX, minY, minZ, maxX, maxY, maxZ });
            }

            // The corners are put in order with Min and Max, so swapped bounds still make a valid
            // box. For example, minX 10 and maxX 2 become 2 and 10. Every new box gets the same
            // two fixed sets of four values, which callers cannot change through this method.
            int boxId = IVIZZARD.AddSelectionBox(vizcore,
                Math.Min(minX, maxX), Math.Min(minY, maxY), Math.Min(minZ, maxZ),
                Math.Max(minX, maxX), Math.Max(minY, maxY), Math.Max(minZ, maxZ),
                1f, 1f, 1f, 0.5f,
                1f, 1f, 1f, 0.6f,
                title, SelectionBoxTypes.COMPARTMENT_BOX);
            // A group the engine does not know falls back to -1, so the box is still assigned
            // instead of the call failing. The new box id is returned in either case.
            SetGroupToCompartmentBox(IsExistCompartmentGroup(groupId) ? groupId : -1, boxId);
            return boxId;
        }

        public void RenameCompartmentBox(int boxId, string title)
        {
            if (InvokeRequired)
            {
                DRenameCompartmentBox d = new DRenameCompartmentBox(RenameCompartmentBox);
                Invoke(d, new object[] { boxId, title });
                return;
            }

            IVIZZARD.SetSelectionBoxTitle(vizcore, boxId, title);
        }

        public void SetCompartmentBoxSize(int boxId, float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            if (InvokeRequired)
            {
                DSetCompartmentBoxSize d = new DSetCompartmentBoxSize(SetCompartmentBoxSize);
                Invoke(d, new object[] { boxId, minX, minY, minZ, maxX, maxY, maxZ });
                return;
            }

            // Unlike AddCompartmentBox, the bounds are passed on without Min and Max ordering.
            IVIZZARD.SetSelectionBoxSize(vizcore, boxId, minX, minY, minZ, maxX, maxY, maxZ);
        }

        public void DeleteCompartmentBox(int boxId)
        {
            if (InvokeRequired)
            {
                DDeleteCompartmentBox d = new DDeleteCompartmentBox(DeleteCompartmentBox);
                Invoke(d, new object[] { boxId });
                return;
            }

            IVIZZARD.DeleteSelectionBox(vizcore, boxId);
        }

        public void DeleteAllCompartment()
        {
            if (InvokeRequired)
            {
                DDeleteAllCompartment d = new DDeleteAllCompartment(DeleteAllCompartment);
                Invoke(d);
                return;
            }

            // Passing COMPARTMENT_BOX limits the delete to that selection-box type.
            IVIZZARD.DeleteAllSelectionBox(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
        }

        public void SetGroupToCompartmentBox(int groupId, int boxId)
        {
            if (InvokeRequired)
            {
                DSetGroupToCompartmentBox d = new DSetGroupToCompartmentBox(SetGroupToCompartmentBox);
                Invoke(d, new object[] { groupId, boxId });
                return;
            }

            // This call makes no group existence check of its own, which is why AddCompartmentBox
            // checks the id before calling it.
            IVIZZARD.SetGroupToCompartmentBox(vizcore, groupId, boxId);
        }

        public bool IsExistCompartmentGroup(int groupId)
        {
            if (InvokeRequired)
            {
                DIsExistCompartmentGroup d = new DIsExistCompartmentGroup(IsExistCompartmentGroup);
                return (bool)Invoke(d, new object[] { groupId });
            }

            // -1 is accepted without asking the engine, so every group method here lets -1
            // through. Any other id must be known to the engine.
            if (groupId == -1) return true;
            return IVIZZARD.IsExistCompartmentGroup(vizcore, groupId);
        }

        public int AddCompartmentGroup(int groupId, string title)
        {
            if (InvokeRequired)
            {
                DAddCompartmentGroup d = new DAddCompartmentGroup(AddCompartmentGroup);
                return (int)Invoke(d, new object[] { groupId, title });
            }

            // An unknown group id returns -1 without creating anything. Otherwise the engine's
            // result is returned.
            if (!IsExistCompartmentGroup(groupId)) return -1;
            return IVIZZARD.AddCompartmentGroup(vizcore, groupId, title);
        }

        public void RenameCompartmentGroup(int groupId, string title)
        {
            if (InvokeRequired)
            {
                DRenameCompartmentGroup d = new DRenameCompartmentGroup(RenameCompartmentGroup);
                Invoke(d, new object[] { groupId, title });
                return;
            }

            if (!IsExistCompartmentGroup(groupId)) return;
            // Group titles go through the same SetSelectionBoxTitle call that RenameCompartmentBox
            // uses for boxes.
            IVIZZARD.SetSelectionBoxTitle(vizcore, groupId, title);
        }

        public void DeleteCompartmentGroup(int groupId)
        {
            if (InvokeRequired)
            {
                DDeleteCompartmentGroup d = new DDeleteCompartmentGroup(DeleteCompartmentGroup);
                Invoke(d, new object[] { groupId });
                return;
            }

            // An unknown id returns silently, while -1 passes the check and is sent to the engine.
            if (!IsExistCompartmentGroup(groupId)) return;
            IVIZZARD.DeleteCompartmentGroup(vizcore, groupId);
        }

        public void ImportCompartment(string file)
        {
            if (InvokeRequired)
            {
                DImportCompartment d = new DImportCompartment(ImportCompartment);
                Invoke(d, new object[] { file });
                return;
            }

            // The file path goes to the engine unchanged, with no existence or extension check,
            // and the same holds for ExportCompartment.
            IVIZZARD.ImportCompoartment(vizcore, file);
        }

        public void ExportCompartment(string file)
        {
            if (InvokeRequired)
            {
                DExportCompartment d = new DExportCompartment(ExportCompartment);
                Invoke(d, new object[] { file });
                return;
            }

            IVIZZARD.ExportCompoartment(vizcore, file);
        }

        public void ShowCompartmentBox(int boxId)
        {
            if (InvokeRequired)
            {
                DShowCompartmentBox d = new DShowCompartmentBox(ShowCompartmentBox);
                Invoke(d, new object[] { boxId });
                return;
            }

            // Always passes true for the single box, while ShowAllCompartmentBox takes the flag
            // from the caller.
            IVIZZARD.ShowSelectionBox(vizcore, boxId, true);
        }

        public void ShowCompartmentGroup(int groupId)
        {
            if (InvokeRequired)
            {
                DShowCompartmentGroup d = new DShowCompartmentGroup(ShowCompartmentGroup);
                Invoke(d, new object[] { groupId });
                return;
            }

            IVIZZARD.ShowCompartmentGroup(vizcore, groupId);
        }

        public void SetShowCompartmentBox(bool show)
        {
            if (InvokeRequired)
            {
                DSetShowCompartmentBox d = new DSetShowCompartmentBox(SetShowCompartmentBox);
                Invoke(d, new object[] { show });
                return;
            }

            // Sets the engine-wide compartment box display flag that GetShowCompartmentBox reads
            // back.
            IVIZZARD.ShowCompartmentBox(vizcore, show);
        }

        public bool GetShowCompartmentBox()
        {
            if (InvokeRequired)
            {
                DGetShowCompartmentBox d = new DGetShowCompartmentBox(GetShowCompartmentBox);
                return (bool)Invoke(d);
            }

            return IVIZZARD.IsShowCompartmentBox(vizcore);
        }

        public void SetShowInnerModelCompartmentBox(bool show)
        {
            if (InvokeRequired)
            {
                DSetShowInnerModelCompartmentBox d = new DSetShowInnerModelCompartmentBox(SetShowInnerModelCompartmentBox);
                Invoke(d, new object[] { show });
                return;
            }

            // SetShowInnerModelCompartmentBox and GetShowInnerModelCompartmentBox form a set and
            // get pair over one engine flag, as do the fit-screen methods below.
            IVIZZARD.ShowCompartmentIncludeModel(vizcore, show);
        }

        public bool GetShowInnerModelCompartmentBox()
        {
            if (InvokeRequired)
            {
                DGetShowInnerModelCompartmentBox d = new DGetShowInnerModelCompartmentBox(GetShowInnerModelCompartmentBox);
                return (bool)Invoke(d);
            }

            return IVIZZARD.IsShowCompartmentIncludeModel(vizcore);
        }

        public void SetFitScreenCompartmentBox(bool fit)
        {
            if (InvokeRequired)
            {
                DSetFitScreenCompartmentBox d = new DSetFitScreenCompartmentBox(SetFitScreenCompartmentBox);
                Invoke(d, new object[] { fit });
                return;
            }

            IVIZZARD.EnableCompartmentFitScreen(vizcore, fit);
        }

        public bool GetFitScreenCompartmentBox()
        {
            if (InvokeRequired)
            {
                DGetFitScreenCompartmentBox d = new DGetFitScreenCompartmentBox(GetFitScreenCompartmentBox);
                return (bool)Invoke(d);
            }

            return IVIZZARD.IsEnableCompartmentFitScreen(vizcore);
        }

        public List<CompartmentGroupVO> GetCompartmentGroupList()
        {
            if (InvokeRequired)
            {
                DGetCompartmentGroupList d = new DGetCompartmentGroupList(GetCompartmentGroupList);
                return (List<CompartmentGroupVO>)Invoke(d);
            }

            return IVIZZARD.GetCompartmentGroupList(vizcore);
        }

        public CompartmentGroupVO GetCompartmentGroupByID(int nID)
        {
            if (InvokeRequired)
            {
                DGetCompartmentGroupByID d = new DGetCompartmentGroupByID(GetCompartmentGroupByID);
                return (CompartmentGroupVO)Invoke(d, new object[] { nID });
            }

            return IVIZZARD.GetCompartmentGroupByID(vizcore, nID);
        }

        public List<SelectionBoxVO> GetCompartmentBoxList()
        {
            if (InvokeRequired)
            {
                DGetCompartmentBoxList d = new DGetCompartmentBoxList(GetCompartmentBoxList);
                return (List<SelectionBoxVO>)Invoke(d);
            }

            // The list is filtered to COMPARTMENT_BOX, so selection boxes of other types are not
            // returned.
            return IVIZZARD.GetSelectionBoxList(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
        }

        public SelectionBoxVO GetCompartmentBoxByID(int nID)
        {
            if (InvokeRequired)
            {
                DGetCompartmentBoxByID d = new DGetCompartmentBoxByID(GetCompartmentBoxByID);
                return (SelectionBoxVO)Invoke(d, new object[] { nID });
            }

            // This lookup is scoped to COMPARTMENT_BOX, unlike GetCompartmentVO and
            // IsExistCompartment, which pass no box type.
            return IVIZZARD.GetSelectionBoxByID(vizcore, SelectionBoxTypes.COMPARTMENT_BOX, nID);
        }

        public void DeselectAllCompartmentBox()
        {
            if (InvokeRequired)
            {
                DDeselectAllCompartmentBox d = new DDeselectAllCompartmentBox(DeselectAllCompartmentBox);
                Invoke(d);
                return;
            }

            IVIZZARD.DeselectAllSelectionBox(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
        }

        public void ShowAllCompartmentBox(bool bShow)
        {
            if (InvokeRequired)
            {
                DShowAllCompartmentBox d = new DShowAllCompartmentBox(ShowAllCompartmentBox);
                Invoke(d, new object[] { bShow });
                return;
            }

            IVIZZARD.ShowAllSelectionBox(vizcore, bShow, SelectionBoxTypes.COMPARTMENT_BOX);
        }

        public bool IsExistCompartment(int boxId)
        {
            if (InvokeRequired)
            {
                DIsExistCompartment d = new DIsExistCompartment(IsExistCompartment);
                return (bool)Invoke(d, new object[] { boxId });
            }

            // The engine returns a VO here, and no null check is made before reading it.
            SelectionBoxVO box = IVIZZARD.GetSelectionBox(vizcore, boxId);
            // An ID of 0 in the returned VO counts as no box found. Any other value counts as
            // present.
            return box.ID != 0;
        }

        public int[] GetMultiSelectedCompartmentBoxID()
        {
            if (InvokeRequired)
            {
                DGetMultiSelectedCompartmentBoxID d = new DGetMultiSelectedCompartmentBoxID(GetMultiSelectedCompartmentBoxID);
                return (int[])Invoke(d);
            }

            // Only the ids of selected boxes of type COMPARTMENT_BOX are returned.
            return IVIZZARD.GetMultiSelectedSelectionBoxID(vizcore, SelectionBoxTypes.COMPARTMENT_BOX);
        }

        public SelectionBoxVO GetCompartmentVO(int boxId)
        {
            if (InvokeRequired)
            {
                DGetCompartmentVO d = new DGetCompartmentVO(GetCompartmentVO);
                return (SelectionBoxVO)Invoke(d, new object[] { boxId });
            }

            // This is the same untyped lookup that IsExistCompartment uses, but the whole VO is
            // returned, including one whose ID is 0.
            return IVIZZARD.GetSelectionBox(vizcore, boxId);
        }

        public void ShowCompartmentBoxLabel(int ID, bool bShow)
        {
            if (InvokeRequired)
            {
                // The delegate's name differs from the method's, but its signature matches, so
                // Invoke re-enters this method.
                DShowCompartmentBoxLabelByID d = new DShowCompartmentBoxLabelByID(ShowCompartmentBoxLabel);
                Invoke(d, new object[] { ID, bShow });
                return;
            }

            // The label visibility call is scoped to COMPARTMENT_BOX, like the other box-wide
            // calls here.
            IVIZZARD.ShowSelectionBoxText(vizcore, ID, bShow, SelectionBoxTypes.COMPARTMENT_BOX);
        }
    }
}
