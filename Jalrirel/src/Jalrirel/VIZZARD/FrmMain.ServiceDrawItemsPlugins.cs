/*
 * Lets outside callers drive the 3D viewer control and the form's settings through the service
 * interface. Most methods check InvokeRequired and, when called from another thread, run
 * themselves again on the UI thread through a matching delegate via Control.Invoke, casting the
 * boxed result back. On the UI thread, drawing and view calls go to static IVIZZARD helpers
 * together with the vizcore control, while option setters write form fields or Configuration
 * values. Several setters then refresh or rebuild configCtrl so an open settings panel shows the
 * new value. The three Get-prefixed getters for the except-word settings read fields directly
 * without marshalling.
 */
#region using
using AxVIZCore3DLib;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Jalrirel.License;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion using

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {
        #region Events

        /// <summary>
        /// These events make up the interface's notification surface; no method here raises any of
        /// them, so subscribers get nothing from this code alone.
        /// </summary>
        public event PeldaNo.ChangingCompartmentEventHandler OnChangingCompartment;

        public event PeldaNo.ChangingModelTreeCheckEventHander OnChangingModelTreeCheck;

        public event PeldaNo.ModelTreeVisibleChangedEventHandler ModelTreeVisibleChangedEvent;

        public event PeldaNo.ObjectSelectedEventHandler ObjectSelectedEvent;

        public event EventHandler ObjectsSelectedEvent;
        public event PeldaNo.ObjectsVisibleChangedEventHandler ObjectsVisibleChangedEvent;

        public event PeldaNo.ObjectVisibleChangedEventHandler ObjectVisibleChangedEvent;

        public event PeldaNo.ObjectIndexChangedEventHandler ObjectIndexChangedEvent;

        public event PeldaNo.ObjectRemovedEventHandler ObjectRemovedEvent;

        public event PeldaNo.ObjectExpandedEventHandler ObjectExpandedEvent;

        public event PeldaNo.SelectionBoxEventHandler MouseDragSelectionBoxEvent;

        public event PeldaNo.SelectionBoxEventHandler MouseSelectedSelectionBoxEvent;

        public event PeldaNo.SelectionBoxEventHandler MouseAddSelectedSelectionBoxEvent;

        public event EventHandler MouseDeSelectAllSelectionBoxEvent;
        public event EventHandler OnClosingApplicationEvent;

        public event EventHandler OnClosedDocumentEvent;
        #endregion Events

        #region Hepler Methods

        #region PeldaNo.IVIZZARDService Methods

        public void DeleteDrawItem(int DrawItemID)
        {
            // Control.Invoke blocks the caller until the delegate has run on the UI thread. The
            // delegate calls this same method again, where InvokeRequired is false, so execution
            // falls into the else branch exactly once.
            if (this.InvokeRequired)
            {
                // Each marshalling delegate type must match the method's signature, because Invoke
                // binds the object[] elements to parameters by position.
                DDeleteDrawItem d = new DDeleteDrawItem(this.DeleteDrawItem);
                this.Invoke(d, new object[] { DrawItemID });
    }
                else
    {
                // Removes the draw item with this ID from the vizcore view.
                IVIZZARD.DeleteDrawItem(vizcore, DrawItemID);
    }
    }

        public void ShowDrawItem(int DrawItemID, bool Show)
    {
            if (this.InvokeRequired)
    {
                DShowDrawItem d = new DShowDrawItem(this.ShowDrawItem);
                this.Invoke(d, new object[] { DrawItemID, Show });
    }
                else
    {
                IVIZZARD.ShowDrawItem(vizcore, DrawItemID, Show);
    }
    }

        public void SetMemBufferMode(int Width, int Height)
    {
            if (this.InvokeRequired)
    {
                DSetMemBufferMode d = new DSetMemBufferMode(this.SetMemBufferMode);
                this.Invoke(d, new object[] { Width, Height });
    }
                else
    {
                // Switches vizcore to off-screen OpenGL rendering at the given pixel size;
                // ReleaseMemBufferMode undoes it.
                IVIZZARD.SetOpenGLMemBufferMode(vizcore, Width, Height);
    }
    }

        public void ReleaseMemBufferMode()
    {
            if (this.InvokeRequired)
    {
                DReleaseMemBufferMode d = new DReleaseMemBufferMode(this.ReleaseMemBufferMode);
                // Uses Invoke with no argument array because the method takes no parameters.
                this.Invoke(d);
    }
                else
    {
                IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
    }
    }

        public bool ExcludingDuplicateClashTest(int nTaskID, bool bExclude)
    {
            if (this.InvokeRequired)
    {
                DExcludingDuplicateClashTest d = new DExcludingDuplicateClashTest(this.ExcludingDuplicateClashTest);
                // Invoke returns object, so the bool result is unboxed here; the same cast pattern
                // is used by every value-returning method below.
                return (bool)this.Invoke(d, new object[] { nTaskID, bExclude });
    }
                else
    {
                // Returns false both when no clash control exists and when SetExcept itself
                // returns false, so callers cannot tell the two cases apart.
                if (ClashCtrl == null) return false;
                return this.ClashCtrl.SetExcept(nTaskID, bExclude);
    }
    }

        public void SetClashTestExportOption(bool bUseBackColor, PeldaNo.CLASHRESULT_EXPORTTYPE Image1, PeldaNo.CLASHRESULT_EXPORTTYPE Image2, PeldaNo.CLASHRESULT_EXPORTTYPE Image3, PeldaNo.CLASHRESULT_EXPORTTYPE Image4)
    {
            if (this.InvokeRequired)
    {
                DSetClashTestExportOption d = new DSetClashTestExportOption(this.SetClashTestExportOption);
                this.Invoke(d, new object[] { bUseBackColor, Image1, Image2, Image3, Image4 });
    }
                else
    {
                // Only records the four export image types and the background flag in
                // ClashTestOption; nothing is exported here.
                Configuration.ClashTestOption.ResultExportBackColor = bUseBackColor;
                Configuration.ClashTestOption.ResultExportImage1 = Image1;
                Configuration.ClashTestOption.ResultExportImage2 = Image2;
                Configuration.ClashTestOption.ResultExportImage3 = Image3;
                Configuration.ClashTestOption.ResultExportImage4 = Image4;
    }
    }

        public void SetUseVideoRam(bool bUse)
    {
            if (this.InvokeRequired)
    {
                DSetUseVideoRam d = new DSetUseVideoRam(this.SetUseVideoRam);
                this.Invoke(d, new object[] { bUse });
    }
                else
    {
                // Stores the flag in the UseVideoRam member; no vizcore call is made here.
                this.UseVideoRam = bUse;
    }
    }

        public void ShowFrameNumberAllStep(bool bShowAllStep)
    {
            if (this.InvokeRequired)
    {
                DShowFrameNumberAllStep d = new DShowFrameNumberAllStep(this.ShowFrameNumberAllStep);
                this.Invoke(d, new object[] { bShowAllStep });
    }
                else
    {
                // Passes the flag straight to vizcore to switch how frame numbers are shown.
                IVIZZARD.ShowFrameNumberWithAllStep(vizcore, bShowAllStep);
    }
    }

        public void EnableMessageBox(PeldaNo.MESSAGEBOX_TYPES MessageBoxType, bool Enable)
    {
            if (this.InvokeRequired)
    {
                DEnableMessageBox d = new DEnableMessageBox(this.EnableMessageBox);
                this.Invoke(d, new object[] { MessageBoxType, Enable });
    }
                else
    {
                // Turns one message box category on or off in Configuration, keyed by
                // MessageBoxType.
                Configuration.EnableMessagebox(MessageBoxType, Enable);
    }
    }

        public System.Version GetVersion()
    {
            if (this.InvokeRequired)
    {
                DGetVersion d = new DGetVersion(this.GetVersion);
                return (System.Version)this.Invoke(d);
    }
                else
    {
                return new Version(System.Windows.Forms.Application.ProductVersion);
    }
    }

        public bool Is64BitProcess()
    {
            if (this.InvokeRequired)
    {
                DIs64BitProcess d = new DIs64BitProcess(this.Is64BitProcess);
                return (bool)this.Invoke(d);
    }
            else
    {
                // Reports the bitness of this process, not of the operating system.
                return System.Environment.Is64BitProcess;
    }
    }

        public bool IsClashTesting()
    {
            if (this.InvokeRequired)
    {
                DIsClashTesting d = new DIsClashTesting(this.IsClashTesting);
                return (bool)this.Invoke(d);
    }
            else
    {
                // Reads the clash-checking flag from Configuration and does not query the clash
                // control.
                return Configuration.IsClashChecking;
    }
    }

        public void SetClashCheckMultiThread(bool Enable)
    {
            if (this.InvokeRequired)
    {
                DSetClashCheckMultiThread d = new DSetClashCheckMultiThread(this.SetClashCheckMultiThread);
                this.Invoke(d, new object[] { Enable });
    }
    else
    {
                // For the DAView product type the call returns early and leaves
                // ClashCheckMultiThread unchanged.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView) return;
                this.ClashCheckMultiThread = Enable;
                // Refreshes only when the settings panel exists and is showing; otherwise the new
                // value appears the next time the panel loads it.
                if (this.configCtrl != null && this.configCtrl.IsConfigurationShow)
                    this.configCtrl.RefreshConfiguration();
    }
    }

        public void SetCylinderSide(int Normal, int Small)
    {
            if (this.InvokeRequired)
    {
                DSetCylinderSide d = new DSetCylinderSide(this.SetCylinderSide);
                this.Invoke(d, new object[] { Normal, Small });
    }
    else
    {
                // Stores both cylinder side counts as given, with no range check.
                this.NormalCylinderSide = Normal;
                this.SmallCylinderSide = Small;
                if (this.configCtrl != null && this.configCtrl.IsConfigurationShow)
                    this.configCtrl.RefreshConfiguration();
    }
    }

        public bool SetAuthority(bool UsePassword, string Password, bool UseExpireDate, DateTime ExpireDate)
    {
            if (this.InvokeRequired)
    {
                DSetAuthority d = new DSetAuthority(this.SetAuthority);
                return (bool)this.Invoke(d, new object[] { UsePassword, Password, UseExpireDate, ExpireDate });
    }
    else
        {
            try
    {
                    if (vizcore == null)
                        return false;
                    // Authority is written only when the document has no authority files. For
                    // example, a count of 1 returns false and leaves the existing authority
                    // untouched, while a count of 0 applies the password and expiry settings and
                    // returns true.
                    int count = IVIZZARD.GetAuthorityFileCount(vizcore);
                    if (count != 0)
                        return false;
                    IVIZZARD.SetAuthority(vizcore, UsePassword, Password, UseExpireDate, ExpireDate);
                    return true;
    }
            catch (Exception ex)
    {
                    // Any exception from the vizcore calls is shown to the user and reported to
                    // the caller as false instead of propagating.
                    ShowException(ex);
                    return false;
    }
        }
    }

        public int DrawLineWithSimbol(PeldaNo.Vertex3D vLineStart, PeldaNo.Vertex3D vLineEnd, float fLineWidth, System.Drawing.Color colLine, string strText, float fTextHeight, System.Drawing.Color colText, System.Drawing.Color colSimbolBK, float fSimbolRadius)
    {
            if (this.InvokeRequired)
    {
                DDrawLineWithSimbol d = new DDrawLineWithSimbol(this.DrawLineWithSimbol);
                return (int)this.Invoke(d, new object[] { vLineStart, vLineEnd, fLineWidth, colLine, strText, fTextHeight, colText, colSimbolBK, fSimbolRadius });
    }
    else
    {
                // Returns the int produced by the IVIZZARD helper for the line, text and symbol it
                // adds.
                return IVIZZARD.DrawLineWidthSimbol(vizcore, vLineStart, vLineEnd, fLineWidth, colLine, strText, fTextHeight, colText, colSimbolBK, fSimbolRadius);
    }
    }

        public int DrawText(PeldaNo.Vertex3D vTextCenter, PeldaNo.Vertex3D vTextDir, PeldaNo.Vertex3D vTextUpDir, float fTextHeight, System.Drawing.Color colText, string strText)
    {
            if (this.InvokeRequired)
    {
                DDrawText d = new DDrawText(this.DrawText);
                return (int)this.Invoke(d, new object[] { vTextCenter, vTextDir, vTextUpDir, fTextHeight, colText, strText });
    }
    else
    {
                // Returns the int produced by IVIZZARD.DrawText for the placed text. Position,
                // text direction and up direction are passed as separate vertices.
                return IVIZZARD.DrawText(vizcore, vTextCenter, vTextDir, vTextUpDir, fTextHeight, colText, strText);
    }
    }

        public void CopySelectedObjects()
        {
            if (this.InvokeRequired)
            {
                DCopySelectedObjects d = new DCopySelectedObjects(this.CopySelectedObjects);
                this.Invoke(d);
            }
            else
            {
                // Acts on whatever objects are currently selected in vizcore.
                IVIZZARD.CopySelectedObjects(vizcore);
            }
        }

        public void ShowToolbar(bool Show)
        {
            if (this.InvokeRequired)
            {
                DShowToolbar d = new DShowToolbar(this.ShowToolbar);
                this.Invoke(d, new object[] { Show });
            }
            else
            {
                // Only sets the bShowToolbar flag; no toolbar is shown or hidden in this method.
                this.bShowToolbar = Show;
            }
        }

        public void SetTitle(string title)
        {
            if (this.InvokeRequired)
            {
                DSetTitle d = new DSetTitle(this.SetTitle);
                this.Invoke(d, new object[] { title });
            }
            else
            {
                // Setting Text changes the form's window caption.
                this.Text = title;
            }
        }

        public string GetExceptWord()
        {
            // No UI-thread marshalling here: the field is read on the calling thread. Null is
            // returned as an empty string, so callers never get null.
            if (string.IsNullOrEmpty(this.ExceptWord)) return string.Empty;

            return this.ExceptWord;
        }

        public bool GetIsApplyExceptSurfaceNote()
        {
            // Returns the ApplyExceptSurfaceNote flag as stored, without marshalling.
            return this.ApplyExceptSurfaceNote;
        }

        public bool GetIsApplyExceptCopyName()
        {
            // Returns the ApplyExceptCopyName flag as stored, without marshalling.
            return this.ApplyExceptCopyName;
        }

        public bool SetExceptWord(string exceptWord)
        {
            if (this.InvokeRequired)
            {
                // Uses a generic Func delegate instead of a dedicated delegate type. The
                // marshalling works the same way.
                Func<string, bool> d = new Func<string, bool>(this.SetExceptWord);
                return (bool)this.Invoke(d, new object[] { exceptWord });
            }
            else if (exceptWord != null)
            {
                // Null is rejected with false and nothing changes. An empty string is accepted,
                // stored and reported as true.
                this.ExceptWord = exceptWord;
                // Rebuilds the markup settings panel from App.frmMain so it shows the new word.
                // configCtrl is dereferenced without a null check here.
                configCtrl.InitControl(App.frmMain, PANEL_SETTING_TYPE.MARKUP);
                return true;
            }
            else
                return false;
        }

        public void SetIsApplyExceptSurfaceNote(bool bExceptSurfaceNote)
        {
            if (this.InvokeRequired)
            {
                Action<bool> d = new Action<bool>(this.SetIsApplyExceptSurfaceNote);
                this.Invoke(d, new object[] { bExceptSurfaceNote });
            }
            else
            {
                // Stores the flag and rebuilds the markup settings panel, the same way
                // SetExceptWord does.
                this.ApplyExceptSurfaceNote = bExceptSurfaceNote;
                configCtrl.InitControl(App.frmMain, PANEL_SETTING_TYPE.MARKUP);
            }
        }

        public void SetIsApplyExceptCopyName(bool bCopyName)
        {
            if (this.InvokeRequired)
            {
                Action<bool> d = new Action<bool>(this.SetIsApplyExceptCopyName);
                this.Invoke(d, new object[] { bCopyName });
            }
            else
            {
                // Stores the flag and rebuilds the markup panel so the copy-name option shows the
                // new state.
                this.ApplyExceptCopyName = bCopyName;
                configCtrl.InitControl(App.frmMain, PANEL_SETTING_TYPE.MARKUP);
            }
        }

        public List<PeldaNo.PluginVO> GetPluginControlList()
        {
            if (this.InvokeRequired)
            {
                DGetPluginControlList d = new DGetPluginControlList(this.GetPluginControlList);
                return (List<PeldaNo.PluginVO>)this.Invoke(d);
            }
            else
            {
                // Returns whatever the Plugins member yields, without filtering.
                var list = this.Plugins;

                return list;
            }
        }

        public object GetPluginPageGroup()
        {
            if (this.InvokeRequired)
            {
                DGetPluginPageGroup d = new DGetPluginPageGroup(this.GetPluginPageGroup);
                return this.Invoke(d);
            }
            else
            {
                // Returned as object, so callers must cast it to its concrete type to use it.
                return this.rpgPlugins;
            }
        }

        #endregion PeldaNo.IVIZZARDService Methods


        #endregion Hepler Methods
    }
}
