/*
 * Keeps the ribbon's view controls and the main viewer (vizcore, reached through the static
 * IVIZZARD helpers) in step, and creates and serves the 2D viewer window. Most view options share
 * one pattern. A UI handler reads the control and assigns a public property. The setter detaches
 * that handler, writes the control, reattaches the handler, then sends the value to the viewer, so
 * code can set the property without re-entering the handler. viewSettingCtrl_OnReSetUserViewMode
 * works the other way: with rendering and several handlers switched off, it reads the viewer's
 * navigation, projection and avatar state back into the ribbon. Init_VIZCore2D opens a Frm2D
 * child, wires its control's events to the progress, review, active-view and key handlers below,
 * and checks the runtime key.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;

using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;


using PeldaNo;
using AxVIZCore2DLib;
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Dialogs;


namespace Jalrirel.VIZZARD
{
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, ControlAppDomain = true)]
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region Axis Move Values
        /// <summary>
        /// Public static strings shared by every FrmMain; the rotate handlers below read their step
        /// from txtViewRotateDegree, not from AxisRotateDefault.
        /// </summary>
        public static string AxisMoveDefault = "100";
        public static string AxisRotateDefault = "30";
        #endregion

        #region Axis Control
        /// <summary>
        /// Converts the degree box with Convert.ToSingle, where null gives 0 and non-numeric text
        /// throws FormatException. The result is passed as the second of three rotation components
        /// with the other two at zero, so 30 becomes (0, 30, 0).
        /// </summary>
        void btnViewRoateYMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            float RotateDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            IVIZZARD.SetRotateCamera(vizcore, 0, RotateDegree, 0);
        }
                

        /// <summary>
        /// Same conversion as the other rotate handlers, placed in the third component: 30 gives
        /// (0, 0, 30).
        /// </summary>
        void btnViewRoateZPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            float RotateDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            IVIZZARD.SetRotateCamera(vizcore, 0, 0, RotateDegree);
        }

        /// <summary>
        /// Negates the degree before passing it as the third component, so 30 rotates by (0, 0,
        /// -30).
        /// </summary>
        void btnViewRoateZMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            float RotateDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            IVIZZARD.SetRotateCamera(vizcore, 0, 0, -RotateDegree);
        }

        #endregion

        #region View Delete Event
        /// <summary>
        /// Asks a Yes/No question with message and caption taken from ResourceManager by key; only
        /// Yes reaches DeleteAll, while No leaves the user views as they are.
        /// </summary>
        void btnViewRemoveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0157", "사용자 뷰를 모두 삭제하시겠습니까?"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                viewSettingCtrl.DeleteAll();
            }
        }
        #endregion

        #region User View Ctrl Event
        /// <summary>
        /// Turns markup drawing off in the viewer and clears IsDrawMode, so the form's flag matches
        /// the viewer.
        /// </summary>
        void viewSettingCtrl_OnCancelDrawMode(int obj)
        {
            IVIZZARD.CancelDrawMarkup(vizcore);
            IsDrawMode = false;
        }

        /// <summary>
        /// Counterpart of the cancel handler: starts markup drawing and sets IsDrawMode, so the two
        /// handlers keep flag and viewer state paired.
        /// </summary>
        void viewSettingCtrl_OnDrawMode(int obj)
        {
            IVIZZARD.SetDrawMarkup(vizcore);
            IsDrawMode = true;
        }


        /// <summary>
        /// Reloads the review items whenever viewSettingCtrl reports a change to its review data.
        /// </summary>
        void viewSettingCtrl_OnReviewDataChanged()
        {
            RefreshReviewItems();
        }
        #endregion

        #region LockAxis

        /// <summary>
        /// In Walking_Navigation mode the handler returns at once, so the button's new state
        /// reaches neither the viewer nor LockAxisUserChange. Otherwise it goes through the
        /// LockAxis setter. Checked already equals the value there, so only the viewer call and the
        /// LockAxisUserChange write run.
        /// </summary>
        void btnLockZAxis_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (NavigationMode == NavigationModes.Walking_Navigation)
                return;
            
            LockAxis = btnLockZAxis.Checked;
            LockAxisUserChange = btnLockZAxis.Checked;

        }

        /// <summary>
        /// The button is the only stored state. The setter changes the button without re-entering
        /// btnLockZAxis_CheckedChanged. It then always sends the value to the viewer's up-vector
        /// rotation and copies it into LockAxisUserChange, even when nothing changed. Because of
        /// that copy, a forced assignment, such as true in walk mode during reset, also replaces
        /// the remembered user choice.
        /// </summary>
        public bool LockAxis
        {
            get
            {
                return btnLockZAxis.Checked;
            }

            set
            {
                if (btnLockZAxis.Checked != value)
                {
                    // Detaching first keeps the programmatic Checked change from raising
                    // CheckedChanged and calling back into this setter.
                    btnLockZAxis.CheckedChanged -= new ItemClickEventHandler(btnLockZAxis_CheckedChanged);
                    btnLockZAxis.Checked = value;
                    btnLockZAxis.CheckedChanged += new ItemClickEventHandler(btnLockZAxis_CheckedChanged);

                }
                if (value)
                {
                    IVIZZARD.SetCameraRotateWithUpVector(vizcore, true);
                    LockAxisUserChange = true;
                }
                else
                {
                    IVIZZARD.SetCameraRotateWithUpVector(vizcore, false);
                    LockAxisUserChange = false;
                }
            }
        }

        #endregion

        #region LineaerVelocity

        /// <summary>
        /// Converts the editor's value and assigns it through the property, which stores it and
        /// sends it to the viewer as walkthrough speed.
        /// </summary>
        void btnViewLinearVelocity_EditValueChanged(object sender, EventArgs e)
        {
            float velocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
            ViewLinearVelocity = velocity;
        }

        /// <summary>
        /// Walkthrough linear speed, held only in btnViewLinearVelocity. The setter compares with
        /// exact float equality and writes the editor, handler detached, only when the value
        /// differs. SetWalkthroughNavigationSpeed is called every time, so assigning the current
        /// value re-sends it; the reset code relies on this in walk and flight modes.
        /// </summary>
        public float ViewLinearVelocity
        {
            get
            {
                return Convert.ToSingle(btnViewLinearVelocity.EditValue);
            }

            set
            {
                if (Convert.ToSingle(btnViewLinearVelocity.EditValue) != value)
                {
                    btnViewLinearVelocity.EditValueChanged -= new EventHandler(btnViewLinearVelocity_EditValueChanged);
                    btnViewLinearVelocity.EditValue = value;
                    btnViewLinearVelocity.EditValueChanged += new EventHandler(btnViewLinearVelocity_EditValueChanged);
                }
                IVIZZARD.SetWalkthroughNavigationSpeed(vizcore, value);
            }
        }
        #endregion

        #region AngularVelocity

        /// <summary>
        /// Same flow as the linear velocity handler, for angular speed.
        /// </summary>
        void btnViewAngularVeolocty_EditValueChanged(object sender, EventArgs e)
        {
            float Angular = Convert.ToSingle(btnViewAngularVeolocty.EditValue);
            ViewAngularVeolocty = Angular;
        }

        /// <summary>
        /// Angular counterpart of ViewLinearVelocity: the editor holds the value, the editor write
        /// is skipped when equal, and SetWalkthroughNavigationAngularSpeed is always called.
        /// </summary>
        public float ViewAngularVeolocty
        {
            get
            {
                return Convert.ToSingle(btnViewAngularVeolocty.EditValue);
            }
            set
            {
                if (Convert.ToSingle(btnViewAngularVeolocty.EditValue) != value)
                {
                    btnViewAngularVeolocty.EditValueChanged -= new EventHandler(btnViewAngularVeolocty_EditValueChanged);
                    btnViewAngularVeolocty.EditValue = value;
                    btnViewAngularVeolocty.EditValueChanged += new EventHandler(btnViewAngularVeolocty_EditValueChanged);
                }
                IVIZZARD.SetWalkthroughNavigationAngularSpeed(vizcore, value);
            }
        }           

        #endregion  

        #region Animation

        /// <summary>
        /// Flips the bar item's value. The (bool) unbox needs EditValue to hold a bool: null throws
        /// NullReferenceException and any other type throws InvalidCastException. The same holds
        /// for every (bool)EditValue read in this file.
        /// </summary>
        void btnViewAnimation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnViewAnimation.EditValue = !(bool)btnViewAnimation.EditValue;
        }

        /// <summary>
        /// Uses e.NewValue, the proposed value, because EditValue still holds the old value while
        /// the Changing event runs.
        /// </summary>
        void repositoryItemViewAnimation_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ViewAnimation = (bool)e.NewValue;
        }

        /// <summary>
        /// Backed by btnViewAnimation. The setter writes the item with the Changing handler
        /// detached. On every assignment it then stores the flag in Configuration.IsViewAnimation
        /// and turns viewer animation on or off.
        /// </summary>
        public bool ViewAnimation
        {
            get
            {
                return (bool)btnViewAnimation.EditValue;
            }
            set
            {
                if ((bool)btnViewAnimation.EditValue != value)
                {
                    repositoryItemViewAnimation.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemViewAnimation_EditValueChanging);
                    btnViewAnimation.EditValue = value;
                    repositoryItemViewAnimation.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemViewAnimation_EditValueChanging);
                }
                // Configuration is written before the viewer call, so the stored setting and the
                // viewer are both updated on each assignment.
                Configuration.IsViewAnimation = value;
                IVIZZARD.EnableAnimation(vizcore, value);
            }
        }
        #endregion

        #region AutoFit

        /// <summary>
        /// Toggle for auto-fit; the cast rules noted for the animation toggle apply here too.
        /// </summary>
        void btnShowAutoFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnShowAutoFit.EditValue = !(bool)btnShowAutoFit.EditValue;
        }

        /// <summary>
        /// Takes the proposed value from the Changing event and hands it to ShowAutoFit.
        /// </summary>
        void repositoryItemAutoFit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ShowAutoFit = (bool)e.NewValue;
        }

        /// <summary>
        /// Backed by btnShowAutoFit. The item write is guarded the same way as in ViewAnimation and
        /// EnableShowAutoFit is always called, but Configuration is not touched.
        /// </summary>
        public bool ShowAutoFit
        {
            get
            {
                return (bool)btnShowAutoFit.EditValue;
            }
            set
            {
                if ((bool)btnShowAutoFit.EditValue != value)
                {
                    repositoryItemAutoFit.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemAutoFit_EditValueChanging);
                    btnShowAutoFit.EditValue = value;
                    repositoryItemAutoFit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemAutoFit_EditValueChanging);
                }
                IVIZZARD.EnableShowAutoFit(vizcore, value);
            }
        }
        #endregion

        #region InertiaRotate

        /// <summary>
        /// Toggle for inertia rotation; same cast rules as the other toggles.
        /// </summary>
        void btnInertiaRotate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnInertiaRotate.EditValue = !(bool)btnInertiaRotate.EditValue;
        }

        /// <summary>
        /// Forwards the proposed value to InertiaRotate.
        /// </summary>
        void repositoryItemInertiaRotateMode_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            InertiaRotate = (bool)e.NewValue;
        }

        /// <summary>
        /// Backed by btnInertiaRotate. Each assignment ends in EnableInertiaRotateMode; the item
        /// write is skipped when the value is already equal.
        /// </summary>
        public bool InertiaRotate
        {
            get
            {
                return (bool)btnInertiaRotate.EditValue;
            }
            set
            {
                if ((bool)btnInertiaRotate.EditValue != value)
                {
                    repositoryItemInertiaRotateMode.EditValueChanging -= new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemInertiaRotateMode_EditValueChanging);
                    btnInertiaRotate.EditValue = value;
                    repositoryItemInertiaRotateMode.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemInertiaRotateMode_EditValueChanging);
                }
                IVIZZARD.EnableInertiaRotateMode(vizcore, value);
            }
        }                

        #endregion

        #region ReSet Control

        /// <summary>
        /// Reads the viewer's current state back into the ribbon after a user view reset. The
        /// handlers detached here push control changes to the viewer, so while attached each
        /// Checked or EditValue write below would feed its value straight back. They are reattached
        /// only after all writes.
        /// </summary>
        void viewSettingCtrl_OnReSetUserViewMode()
        {
            txtBoxHeight.EditValueChanged -= new EventHandler(txtBoxHeight_EditValueChanged);
            chkAvatarGravity.CheckedChanged -= new ItemClickEventHandler(chkAvatarGravity_CheckedChanged);
            chkAvatarCollision.CheckedChanged -= new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
            chkAvatarFlip.CheckedChanged -= new ItemClickEventHandler(chkAvatarFlip_CheckedChanged);
            chkAvatar.CheckedChanged -= new ItemClickEventHandler(chkAvatar_CheckedChanged);
            cbAvatarSelect.EditValueChanged -= new EventHandler(cbAvatarSelect_EditValueChanged);
            chkShowCollisionBox.ItemClick -= new ItemClickEventHandler(chkShowCollisionBox_ItemClick);
            chkShowCollisionBox.CheckedChanged -= new ItemClickEventHandler(chkShowCollisionBox_CheckedChanged);

            // Rendering stays off while the controls and scene settings change, so in-between
            // states are not drawn; it is switched back on as the last step.
            IVIZZARD.EnableRender(vizcore, false);
            // Navigation Mode
            int mode = IVIZZARD.GetSceneMode(vizcore);


            // Mode 0 checks Rotate, 1 Pan, 2 or 3 Orbit, 4 Walk and 5 Flight; any other number
            // leaves the navigation buttons as they were. In the first three, LockAxis is restored
            // from LockAxisUserChange, the handle button is enabled and an active SectionHandle is
            // switched off.
            if (mode == 0)
            {
                btnViewPan.Checked = false;
                btnViewRotate.Checked = true;
                btnViewOrbit.Checked = false;
                btnViewWalk.Checked = false;
                btnViewFlight.Checked = false;
                // The setter writes LockAxisUserChange back to this same value, so the restore
                // leaves the remembered choice unchanged.
                LockAxis = LockAxisUserChange;
                if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                btnControlHandle.Enabled = true;
                if (SectionHandle) SectionHandle = false;


            }
            else if (mode == 1)
            {
                btnViewPan.Checked = true;
                btnViewRotate.Checked = false;
                btnViewOrbit.Checked = false;
                btnViewWalk.Checked = false;
                btnViewFlight.Checked = false;
                LockAxis = LockAxisUserChange;
                if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                btnControlHandle.Enabled = true;
                if (SectionHandle) SectionHandle = false;

            }
            else if (mode == 2 || mode == 3)
            {
                btnViewPan.Checked = false;
                btnViewRotate.Checked = false;
                btnViewOrbit.Checked = true;
                btnViewWalk.Checked = false;
                btnViewFlight.Checked = false;
                LockAxis = LockAxisUserChange;
                if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                btnControlHandle.Enabled = true;
                if (SectionHandle) SectionHandle = false;

            }
            else if (mode == 4)
            {
                // Walk mode. Reassigning both velocities with their current editor values makes
                // each setter re-send the speed to the viewer. LockAxis is forced to true, the
                // handle button is disabled and the avatar options follow Avatar.
                ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);
                LockAxis = true;
                btnViewPan.Checked = false;
                btnViewRotate.Checked = false;
                btnViewOrbit.Checked = false;
                btnViewWalk.Checked = true;
                btnViewFlight.Checked = false;
                if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                chkAvatarGravity.Enabled = Avatar;
                chkAvatarCollision.Enabled = Avatar;
                chkAvatarFlip.Enabled = Avatar;
                btnControlHandle.Enabled = false;
            }
            else if (mode == 5)
            {
                // Flight mode re-sends both speeds, forces LockAxis off and disables both the lock
                // button and the handle button, so the axis lock cannot be turned on while flying.
                ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);
                btnViewPan.Checked = false;
                btnViewRotate.Checked = false;
                btnViewOrbit.Checked = false;
                btnViewWalk.Checked = false;
                btnViewFlight.Checked = true;
                LockAxis = false;
                btnLockZAxis.Enabled = false;
                btnControlHandle.Enabled = false;
            }

            // Projection
            ProjectionModes proMode = IVIZZARD.GetProjectionMode(vizcore);
            // ControlProjection takes the viewer's mode. The button is checked for PERSPECTIVE and
            // unchecked for ORTHOGRAPHIC; any other value leaves it untouched.
            ControlProjection = proMode;
            if (proMode == ProjectionModes.PERSPECTIVE)
            {
                btnControlProjection.Checked = true;
            }
            else if (proMode == ProjectionModes.ORTHOGRAPHIC)
            {
                btnControlProjection.Checked = false;
            }

            // Avatar
            bool show = IVIZZARD.IsShowAvatar(vizcore);
            // Every avatar value is read from the viewer before any avatar control is changed, so
            // the writes below cannot alter what is read.
            int height = IVIZZARD.GetAvatarHeight(vizcore);
            int radius = IVIZZARD.GetAvatarCollisionRadius(vizcore);
            bool gravity = IVIZZARD.IsAvatarUseGravity(vizcore);
            bool collision = IVIZZARD.IsAvatarUseCollision(vizcore);
            bool flip = IVIZZARD.IsAvatarUseBowWalk(vizcore);
            bool shcyl = IVIZZARD.IsAvatarShowCollisionCylinder(vizcore);
            int select = IVIZZARD.GetAvatarModel(vizcore);

            // chkAvatar's handler is detached, so this only updates the check box; a hidden avatar
            // also clears AvatarCollision.
            chkAvatar.Checked = show;
            if (!show)
            {                
                AvatarCollision = false;
            }
            
            // Three cases, decided by the walk button just set and by Avatar. Walk with an avatar
            // enables every avatar control. An avatar outside walk enables only the model choice
            // and the size boxes. No avatar disables all of them.
            if (btnViewWalk.Checked && Avatar)
            {
                btnNavigationMoveAvatar.Enabled = true;
                chkShowCollisionBox.Checked = ShowCollisionBoxChange;
                chkShowCollisionBox.Enabled = true;
                chkAvatarCollision.Enabled = true;
                chkAvatarGravity.Enabled = true;
                chkAvatarFlip.Enabled = true;
                cbAvatarSelect.Enabled = true;
                txtBoxHeight.Enabled = true;
                txtBoxRadius.Enabled = true;
                txtFilpHeight.Enabled = true;
            }
            else if (Avatar)
            {
                btnNavigationMoveAvatar.Enabled = false;
                chkShowCollisionBox.Enabled = false;
                chkShowCollisionBox.Checked = false;
                chkAvatarCollision.Enabled = false;
                chkAvatarGravity.Enabled = false;
                chkAvatarFlip.Enabled = false;
                cbAvatarSelect.Enabled = Avatar;
                txtBoxHeight.Enabled = Avatar;
                txtBoxRadius.Enabled = Avatar;
                txtFilpHeight.Enabled = Avatar;
            }
            else
            {
                btnNavigationMoveAvatar.Enabled = false;
                chkShowCollisionBox.Enabled = false;
                chkShowCollisionBox.Checked = false;
                chkAvatarCollision.Enabled = false;
                chkAvatarGravity.Enabled = false;
                chkAvatarFlip.Enabled = false;
                cbAvatarSelect.Enabled = false;
                txtBoxHeight.Enabled = false;
                txtBoxRadius.Enabled = false;
                txtFilpHeight.Enabled = false;
            }

            // Viewer values go in after the enable branches. chkShowCollisionBox.Checked is set
            // again here, so it overrides the ShowCollisionBoxChange or false written above. If a
            // branch set true and the viewer reports false, false remains.
            txtBoxHeight.EditValue = height;
            txtBoxRadius.EditValue = radius;
            chkAvatarGravity.Checked = gravity;
            chkAvatarCollision.Checked = collision;
            chkAvatarFlip.Checked = flip;
            chkShowCollisionBox.Checked = shcyl;
            // Models 0, 1 and 2 map to three resource texts for the combo box; any other number
            // keeps the previous selection.
            if (select == 0)
            {
                cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0127", "MAN1");
            }
            else if (select == 1)
            {
                cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0128", "MAN2");
            }
            else if (select == 2)
            {
                cbAvatarSelect.EditValue = ResourceManager.GetResource("TXT0129", "WOMAN");
            }

            // Handlers go back on only after every control holds the viewer's value, so later user
            // edits reach the viewer again.
            txtBoxHeight.EditValueChanged += new EventHandler(txtBoxHeight_EditValueChanged);
            chkAvatarGravity.CheckedChanged += new ItemClickEventHandler(chkAvatarGravity_CheckedChanged);
            chkAvatarCollision.CheckedChanged += new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
            chkAvatarFlip.CheckedChanged += new ItemClickEventHandler(chkAvatarFlip_CheckedChanged);
            chkAvatar.CheckedChanged += new ItemClickEventHandler(chkAvatar_CheckedChanged);
            cbAvatarSelect.EditValueChanged += new EventHandler(cbAvatarSelect_EditValueChanged);
            chkShowCollisionBox.ItemClick += new ItemClickEventHandler(chkShowCollisionBox_ItemClick);
            chkShowCollisionBox.CheckedChanged += new ItemClickEventHandler(chkShowCollisionBox_CheckedChanged);

            // Redraws the section control, then turns rendering back on, ending the pause begun
            // above.
            sectionCtrl.ReDraw();
            IVIZZARD.EnableRender(vizcore, true);
        }      
        #endregion

        #region 스냅샷 설정 이벤트
        /// <summary>
        /// Opens the snapshot option dialog modally; the handler waits until it closes and ignores
        /// its result.
        /// </summary>
        void btnSnapshotOption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSnapshotOption form = new FrmSnapshotOption();
            form.ShowDialog();
        }
        #endregion

        #region 오큘러스 모드  ====> share
        /// <summary>
        /// The projection, progressive render setting and culling value are saved into the
        /// BackupVRMode_ fields before anything changes, so they hold the pre-VR values. With
        /// rendering paused, orthographic is switched to perspective, progressive rendering is
        /// turned off and culling is set to "0". Rendering then resumes and VR mode starts with the
        /// sky and sea choices from the two check boxes.
        /// </summary>
        void btnNavigationVRMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            BackupVRMode_ControlProjection = ControlProjection;
            BackupVRMode_ProgressiveRender = ProgressiveRender;
            // The (string) cast needs EditValue to be a string or null; any other type throws
            // InvalidCastException before any setting has changed.
            BackupVRMode_Culling = (string)btnControlCulling.EditValue;
            IVIZZARD.EnableRender(vizcore, false);
            if (ControlProjection == ProjectionModes.ORTHOGRAPHIC)
                ControlProjection = ProjectionModes.PERSPECTIVE;
            if (ProgressiveRender)
                ProgressiveRender = false;
            SetControlCulling("0");
            IVIZZARD.EnableRender(vizcore, true);

            IVIZZARD.ShowOculusVRMode(vizcore, ckNavigationVRSky.Checked, ckNavigationVRSea.Checked);
                    
            
        }
        #endregion

        #region X-Ray Mode  ====> share
        /// <summary>
        /// Applies X-ray from the button's new state, then turns rendering on whatever its previous
        /// state.
        /// </summary>
        void btnSetXrayMode_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IVIZZARD.SetModelXrayMode(vizcore, btnSetXrayMode.Checked);
            IVIZZARD.EnableRender(vizcore, true);
            
        }
        #endregion

        #region 2D관련 함수 ---> 공통화

        #region  VIZCore2D 초기화
        /// <summary>
        /// Creates a Frm2D as an MDI child of this form, shows it, and takes its control into
        /// this.vizcore2D, replacing any earlier reference. Control and form events are wired
        /// before the runtime key is checked. If registration fails, an error box appears,
        /// Application.Exit is called and false is returned. The method itself returns normally, so
        /// callers must stop on false.
        /// </summary>
        private bool Init_VIZCore2D()
        {
            Frm2D form2D = new Frm2D();
            form2D.MdiParent = this;
            form2D.Text = "2D";
            form2D.Show();
            this.vizcore2D = form2D.vizcore2D;
            this.vizcore2D.OnInitializedVIZCore2D += new System.EventHandler(Vizcore2D_OnInitializedVIZCore2D);
            this.vizcore2D.OnUpdateReview += new _DVIZCore2DEvents_OnUpdateReviewEventHandler(vizcore2D_OnUpdateReview);
            this.vizcore2D.OnUpdateReviewList += new System.EventHandler(vizcore2D_OnUpdateReviewList);
            this.vizcore2D.OnProgressShow += new System.EventHandler(vizcore2D_OnProgressShow);
            this.vizcore2D.OnProgressState += new _DVIZCore2DEvents_OnProgressStateEventHandler(vizcore2D_OnProgressState);
            this.vizcore2D.OnProgressHide += new System.EventHandler(vizcore2D_OnProgressHide);
            this.vizcore2D.OnKeyDown += new _DVIZCore2DEvents_OnKeyDownEventHandler(vizcore2D_OnKeyDown);
            this.vizcore2D.OnMouseActivated += new System.EventHandler(vizcore2D_OnMouseActivated);
            form2D.FormClosed += new FormClosedEventHandler(form2D_FormClosed);
            form2D.SizeChanged += new EventHandler(form2D_SizeChanged);

            bool bReg = IVIZZARD2D.RegisterRuntimeKey(vizcore2D, "Jalrirel VIZZARD2D", "<RUNTIME-KEY>");
            if (!bReg)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0071", "라이선스가 만료 되었거나, 라이선스 설정이 옳바르지 않습니다."),
                                ResourceManager.GetResource("MSG0001", "알림"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // Application.Exit returns to this method, so the false result is still returned.
                Application.Exit();
                return false;
            }
            return true;
        }

        void Vizcore2D_OnInitializedVIZCore2D(object sender, EventArgs e)
        {
        }
        #endregion

        #region 2D - vizcore2D_OnProgressHide
        /// <summary>
        /// Closes the wait form only when it is visible. splashManager must already exist;
        /// vizcore2D_OnProgressShow or vizcore2D_OnProgressState create it.
        /// </summary>
        void vizcore2D_OnProgressHide(object sender, EventArgs e)
        {
            if (splashManager.IsSplashFormVisible)
                splashManager.CloseWaitForm();
        }
        #endregion

        #region 2D - vizcore2D_OnProgressState
        /// <summary>
        /// Creates a default manager if none exists and shows the wait form if hidden. Steps 0 and
        /// 2 set their caption and a percent text: step 2 with percentage 40 shows "Reading
        /// Geometry..." and "40%". Any other step leaves both texts as they were.
        /// </summary>
        void vizcore2D_OnProgressState(object sender, _DVIZCore2DEvents_OnProgressStateEvent e)
        {
            if (splashManager == null)
                splashManager = new SplashScreenManager();

            if (!splashManager.IsSplashFormVisible)
                splashManager.ShowWaitForm();

            if (e.step == 0)
            {
                splashManager.SetWaitFormCaption("Initializing Geometry...");
                splashManager.SetWaitFormDescription(e.percentage.ToString() + "%");
            }
            else if (e.step == 2)
            {
                splashManager.SetWaitFormCaption("Reading Geometry...");
                splashManager.SetWaitFormDescription(e.percentage.ToString() + "%");
            }
        }
        #endregion

        #region 2D - vizcore2D_OnProgressShow
        void vizcore2D_OnProgressShow(object sender, EventArgs e)
        {
            // Each show replaces splashManager with a new manager whose parent is the MDI child on
            // tab page 1; that page must exist and hold a Frm2D, otherwise the indexing or the
            // cast throws.
            splashManager = new SplashScreenManager((Frm2D)tabMdiManager.Pages[1].MdiChild, typeof(FrmWait), true, true);
            if (!splashManager.IsSplashFormVisible)
                splashManager.ShowWaitForm();
        }
        #endregion

        #region 2D - vizcore2D_OnUpdateReview
        /// <summary>
        /// Both review overloads and the list event lead to Refresh2DReview; the overload taking
        /// the control's event type is the one subscribed in Init_VIZCore2D.
        /// </summary>
        void vizcore2D_OnUpdateReview(object sender, EventArgs e)
        {
            Refresh2DReview();
        }
        void vizcore2D_OnUpdateReviewList(object sender, EventArgs e)
        {
            Refresh2DReview();
        }
        void vizcore2D_OnUpdateReview(object sender, _DVIZCore2DEvents_OnUpdateReviewEvent e)
        {
            Refresh2DReview();
        }
        #endregion

        #region 2D - vizcore2D_OnMouseActivated : 2D MdiForm에 Mouse가 위치할때, vizcore, vizcore2D 지정하는 코드
        /// <summary>
        /// Finds the Frm2D whose control raised the event, first among tabbed pages and then among
        /// floating forms, comparing controls by reference. A match becomes App.Current and its
        /// visible layer control becomes PanelLayer2D. ShowDocument gets true for a tabbed form and
        /// false for a floating one. Neither loop stops at a match, and the (AxVIZCore2D) cast
        /// throws if the sender is anything else.
        /// </summary>
        void vizcore2D_OnMouseActivated(object sender, EventArgs e)
        {
            for (int i = 0; i < tabMdiManager.Pages.Count; i++)
            {
                if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                {
                    if (((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D == (AxVIZCore2D)sender)
                    {
                        App.Current = (Frm2D)tabMdiManager.Pages[i].MdiChild;
                        PanelLayer2D = ((Frm2D)App.Current).GetVisibleLayerControl();
                        ShowDocument(DocumentTypes.TWO_DIMENSIONS, true, rPageView.Visible);
                    }
                }
            }
            for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
            {
                if (tabMdiManager.FloatForms[i] is Frm2D)
                {
                    if (((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D == (AxVIZCore2D)sender)
                    {
                        App.Current = (Frm2D)tabMdiManager.FloatForms[i];
                        PanelLayer2D = ((Frm2D)App.Current).GetVisibleLayerControl();
                        ShowDocument(DocumentTypes.TWO_DIMENSIONS, false, rPageView.Visible);
                    }
                }
            }
        }
        #endregion

        #region 2D - vizcore2D_OnKeyDown
        /// <summary>
        /// Builds a shortcut text from the modifier flags and the key code. With Ctrl held and
        /// nChar 81 it becomes "Press Ctrl + Q". A modifier counts only when its flag equals
        /// exactly 1.
        /// </summary>
        void vizcore2D_OnKeyDown(object sender, _DVIZCore2DEvents_OnKeyDownEvent e)
        {
            try
            {
                string shortCut = string.Empty;
                if (e.bPressCtrl == 1) shortCut += "Press Ctrl + ";
                if (e.bPressAlt == 1) shortCut += "Press Alt + ";
                if (e.bPressShift == 1) shortCut += "Press Shift + ";
                if (e.nChar != 0) shortCut += Convert.ToString((char)e.nChar);

                switch (e.nChar)
                {
                    case 27:
                        break;
                    case 32:
                        break;
                    case 67:
                        break;
                    case 76:
                        break;
                    case 70:
                        break;
                    case 71:
                        break;
                    case 72:
                        break;
                    case 79:
                    case 111:
                        break;
                    case 90:
                        break;
                    case 112:
                        break;
                    case 113:
                        break;
                    case 114:
                        break;
                    case 115:
                        break;
                    case 116:
                        break;
                    case 117:
                        break;
                    case 118:
                        break;
                    case 81://Q key : Create User View
                    case 119: // F8
                        // Only when the current view is 2D. Takes a new user view name from that
                        // view's UserView2DCtrl, stores a snapshot under it in that view's control
                        // with an empty second text, and confirms. Korean shows one string of the
                        // name plus a suffix; other languages show the name with a caption.
                        if(App.IsCurrent2DView())
                        {

                            string userViewName = App.GetCurrent2DView().UserView2DCtrl.GetNewUserName();
                            IVIZZARD2D.AddSnapShot(App.GetCurrent2DView().vizcore2D, userViewName, "");
                            if (ResourceManager.languageType == LanguageType.KOREAN)
                            {
                                MessageBox.Show("[" + userViewName + "]" + ResourceManager.GetResource("MSG0072", "(이/가) 등록 되었습니다."));
                            }
                            else
                            {
                                MessageBox.Show("[" + userViewName + "]", ResourceManager.GetResource("MSG0116", "사용자뷰 등록"));
                            }
                        }
                        break;
                    case 82:
                        break;
                    case 88:
                        break;
                    case 89:
                        break;
                    case 66:
                        break;

                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion
    }
}
