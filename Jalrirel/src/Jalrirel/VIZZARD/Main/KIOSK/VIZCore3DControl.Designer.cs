namespace Jalrirel.VIZZARD.Main.KIOSK
{
    using PeldaNo;
    using AxVIZCore3DLib;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using Jalrirel.License.Core;

    public partial class VIZCore3DControl : VIZViewer
    {
        public void InitControl()
        {
            vizcore = new AxVIZCore3D();
            this.pcView.Controls.Add(vizcore);
            ((System.ComponentModel.ISupportInitialize)(this.vizcore)).BeginInit();
            this.vizcore.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.vizcore)).EndInit();

            vizcore.OnInitializedVIZCore3D += new System.EventHandler(this.Vizcore_OnInitializedVIZCore3D);
            vizcore.OnKeyDown += new AxVIZCore3DLib._DVIZCore3DEvents_OnKeyDownEventHandler(this.Vizcore_OnKeyDown);            
            vizcore.OnSelectedObject += new AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedObjectEventHandler(this.vizcore_OnSelectedObject);
            vizcore.OnSelectedObjects += new System.EventHandler(this.Vizcore_OnSelectedObjects);
            vizcore.OnChangingObjectColor += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangingObjectColorEventHandler(this.vizcore_OnChangingObjectColor);
            vizcore.OnChangingObjectAlpha += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangingObjectAlphaEventHandler(this.vizcore_OnChangingObjectAlpha);
            vizcore.OnChangedNodeIndex += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedNodeIndexEventHandler(this.Vizcore_OnChangedNodeIndex);
            vizcore.OnActiveXFocused += new System.EventHandler(this.vizcore_OnActiveXFocused);
            vizcore.OnChangedAnimationPosNID += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler(this.vizcore_OnChangedAnimationPosNID);          
            vizcore.OnMouseSelectSection += new AxVIZCore3DLib._DVIZCore3DEvents_OnMouseSelectSectionEventHandler(this.vizcore_OnMouseSelectSection);
            vizcore.OnSelectedCompartment += new AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedCompartmentEventHandler(this.vizcore_OnSelectedCompartment);
            vizcore.OnSelectedCompartmentGroup += new AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler(this.vizcore_OnSelectedCompartmentGroup);
            vizcore.OnChangingCompartment += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangingCompartmentEventHandler(this.vizcore_OnChangingCompartment);
            vizcore.OnChangedCompartment += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedCompartmentEventHandler(this.vizcore_OnChangedCompartment);
            vizcore.OnContextMenuClick += new AxVIZCore3DLib._DVIZCore3DEvents_OnContextMenuClickEventHandler(this.vizcore_OnContextMenuClick);
            vizcore.OnChangedSelectionBoxSize += new AxVIZCore3DLib._DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler(this.vizcore_OnChangedSelectionBoxSize);
                        
            vizcore.OnUserViewText += new System.EventHandler(this.Vizcore_OnUserViewText);
            vizcore.OnSetFocused += new System.EventHandler(this.Vizcore_OnSetFocused);

            vizcore.OnCameraStateChanged += new System.EventHandler(this.VIZCore3D_OnCameraStateChanged);
        }

        private void Vizcore_OnSetFocused(object sender, System.EventArgs e)
        {
            DebugManager.Show("EVENT : Vizcore_OnSetFocused");
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnFocusedViewerEvent";
            ActionVIZViewerEvent(args);
        }

        private void Vizcore_OnUserViewText(object sender, System.EventArgs e)
        {
            DebugManager.Show("EVENT : OnUserViewText");
            try 
	        {	        
                VIZCoreEventArgs args = new VIZCoreEventArgs();
                args.Function = "OnUserViewTextEvent";
                ActionVIZViewerEvent(args);    
	        }
	        catch (System.Exception)
	        {	
	        }                        
        }

        private void Vizcore_OnChangedNodeIndex(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedNodeIndexEvent e)
        {
            DebugManager.Show("EVENT : OnChangedNodeIndex");
            bool isStructureChange = e.nAddedFiles != 0;
            string copyNodeIndices = e.strCopyNodes;
            string removeNodeIndices = e.strRemoveNodes;
            string loadFileIndices = e.strLoadNodes;
            string unloadFileIndices = e.strUnloadNodes;

            Cursor = Cursors.WaitCursor;
            try
            {
                VIZCoreEventArgs args = new VIZCoreEventArgs();
                args.Function = "OnObjectIndexChangedEvent";
                args.Params.Add(isStructureChange);
                args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.ToIntList(copyNodeIndices));
                args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.ToIntList(removeNodeIndices));
                args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.ToIntList(loadFileIndices));
                args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.ToIntList(unloadFileIndices));
                ActionVIZViewerEvent(args);    
            }
            catch (System.Exception)
            {	
            }
            Cursor = Cursors.Default;
        }

        private void vizcore_OnChangedSelectionBoxSize(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent e)
        {
            DebugManager.Show("EVENT : OnChangedSelectionBoxSize", e.nBoxID.ToString());
            int nBoxID = e.nBoxID;
            SelectionBoxVO boxVO = Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectionBox(vizcore, nBoxID);
            try
            {
                VIZCoreEventArgs args = new VIZCoreEventArgs();
                args.Function = "OnChangedSelectionBoxSize";
                args.Params.Add(boxVO);
                ActionVIZViewerEvent(args);
            }
            catch (System.Exception)
            {
            }
        }

        private void VIZCore3D_OnCameraStateChanged(object sender, System.EventArgs e)
        {
            DebugManager.Show("EVENT : OnCameraStateChanged", "");
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    VIZCoreEventArgs args = new VIZCoreEventArgs();
                    args.Function = "OnCameraStateChangedEvent";
                    ActionVIZViewerEvent(args);
                }
                catch (System.Exception)
                {
                }
                Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        public bool CheckLicense()
        {
            try
            {
                LicenseClient client = new LicenseClient();
                licenseClient = new LicenseClient(LicenseClientModes.USING_LICENSE_SERVER);
                licenseClient.ServerIp = Configuration.licenseClient.ServerIp;
                licenseClient.ServerPort = Configuration.licenseClient.ServerPort;
                var result = licenseClient.CertifyLicenseV2(Configuration.licenseClient.ServerIp, System.Convert.ToInt32(licenseClient.ServerPort), Configuration.ProductType, System.Environment.Is64BitProcess, Configuration.ApplicationVersion);
                if (result != CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NONE;
                    string errMsg = client.GetCertificationResultMessage(CertificationResultCodes.FAIL_NETWORK_CONNECTION, Configuration.GetLanguageType().ToString().ToEnum<LanguageCodes>());

                    MessageBox.Show(errMsg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    licenseClient.EnableKeepAliveThread(true, 3600 * 1000);
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// VX 초기화 관련된 일들 
        /// </summary>
        void Vizcore_OnInitializedVIZCore3D(object sender, System.EventArgs e)
        {
            simulationCtrl.SetActiveX(vizcore);
            pcSimulation.Controls.Add(simulationCtrl);  
            InitializedVIZCoreEvent(); 
        }       
        
        private void Vizcore_OnKeyDown(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnKeyDownEvent e)
        {            
            try
            {
                string pressInputLog = string.Empty;
                if (e.bPressCtrl == 1)
                    pressInputLog += "Press Ctrl + ";
                if (e.bPressAlt == 1)
                    pressInputLog += "Press Alt + ";
                if (e.bPressShift == 1)
                    pressInputLog += "Press Shift + ";
                if (e.nChar != 0)
                    pressInputLog += System.Convert.ToString((char)e.nChar);

                switch (e.nChar)
                {
                    case 27: // ESC
                        {
                        } break;
                    case 32: // SPACE
                        {
                        } break;
                    case (byte)'A': // A 단축키 무시
                        {
                        } break;
                    case (byte)'B': // B 단축키 무시
                        {
                        } break;
                    case (byte)'C': // C
                        {
                        } break;
                    case (byte)'E': // E 
                        {
                             // 단축키 무시
                        } break;
                    case (byte)'F': // F 단축키 무시
                        {
                        } break;
                    case (byte)'G': // G
                        {
                        } break;
                    case (byte)'H': // H 단축키 무시
                        {
                        } break;
                    case (byte)'L': // L
                        {
                        }
                        break;
                    case (byte)'O': // O
                    case (byte)'o': // o
                        {
                            // 단축키 무시
                        } break;
                    case (byte)'Q': // Q 단축키 무시
                        {
                        } break;
                    case (byte)'R': // R
                        {
                        } break;
                    case (byte)'S': //S 키, pressShift(0 or 1)
                        {
                            if (this.Inner_IsOpenDocument())
                            {
                                if (e.bPressShift == 1)
                                {
                                    bool isShow = this.Inner_IsShowInterSectionPlane();
                                    this.Inner_ShowInterSectionPlane(!isShow);
                                    this.Inner_EnableRender(true);
                                }
                            }                                                        
                        } break;                    
                    case (byte)'X': // X 단축키 무시
                        {
                        } break;
                    case (byte)'Y': // Y 단축키 무시
                        {
                        } break;
                    case (byte)'Z': // Z
                        {
                        } break;
                    case 112: // F1
                        {
                        } break;
                    case 113: // F2
                        {
                        } break;
                    case 114: // F3
                        {
                        } break;
                    case 115: // F4
                        {
                        } break;
                    case 116: // F5
                        {
                        } break;
                    case 117: // F6
                        {
                        } break;
                    case 118: // F7
                        {
                        } break;
                    case 119: // F8
                        {
                        } break;
                    case 122: // F11
                        {
                        } break;
                    case 123: // F12
                        {
                        } break;
                    case 192: // `
                        {
                        } break;
                }
                DebugManager.Show("EVENT : OnKeyDown", e.nChar.ToString());
                try
                {
                    Cursor = Cursors.WaitCursor;
                    try
                    {   
                        VIZCoreEventArgs args = new VIZCoreEventArgs();
                        args.Function = "OnKeyDownEvent";
                        args.Params.Add(e.bPressCtrl);
                        args.Params.Add(e.bPressAlt);
                        args.Params.Add(e.bPressShift);
                        args.Params.Add(e.nChar);
                        ActionVIZViewerEvent(args);
                    }
                    catch (System.Exception)
	                {	
	                }
                    Cursor = Cursors.Default;
                }
                catch (System.Exception)
                {
                    Cursor = Cursors.Default;
                }
            }
            catch (System.Exception)
            {
                throw;
            }            
        }

        private void vizcore_OnSelectedObject(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedObjectEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedObject", e.nIndex.ToString());
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {   
                    VIZCoreEventArgs args = new VIZCoreEventArgs();
                    args.Function = "OnObjectSelectedEvent";
                    args.Params.Add(e.nIndex);
                    ActionVIZViewerEvent(args);
                }
                catch (System.Exception)
	            {	
	            }
                Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void vizcore_OnContextMenuClick(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnContextMenuClickEvent e)
        {
            DebugManager.Show("EVENT : OnContextMenuClick", e.iD.ToString());
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnContextMenuClickEvent";
            args.Params.Add(e.iD);
            ActionVIZViewerEvent(args);
        }

        private void vizcore_OnSelectedCompartment(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedCompartmentEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedCompartment", e.iD.ToString());
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnSelectedCompartmentEvent";
            args.Params.Add(e.iD);
            ActionVIZViewerEvent(args);
        }
        
        private void vizcore_OnSelectedCompartmentGroup(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedCompartmentGroupEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedCompartmentGroup", e.iD.ToString());
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnSelectedCompartmentGroupEvent";
            args.Params.Add(e.iD);
            ActionVIZViewerEvent(args);
        }

        private void vizcore_OnChangingCompartment(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangingCompartmentEvent e)
        {
            DebugManager.Show("EVENT : OnChangingCompartment", string.Format("{0} {1}", ((ChangedCompartmentItem)e.type).ToString(), e.iD.ToString()));
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnChangingCompartmentEvent";
            args.Params.Add(e.iD);
            args.Params.Add((ChangedCompartmentItem)e.type);
            bool cancel = (bool)ActionVIZViewerEvent(args);

            if (cancel) vizcore.EventCancel(cancel);
        }

        private void vizcore_OnChangedCompartment(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedCompartmentEvent e)
        {
            DebugManager.Show("EVENT : OnChangedCompartment");
            ChangedCompartmentItem type = (ChangedCompartmentItem)e.type;
            int iD = e.iD;
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnChangedCompartmentEvent";
            args.Params.Add(e.iD);
            ActionVIZViewerEvent(args);
        }

        private void vizcore_OnMouseSelectSection(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnMouseSelectSectionEvent e)
        {
            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnSelectSectionEvent";
            args.Params.Add(e.nSectionId);
            ActionVIZViewerEvent(args);
        }

        private void vizcore_OnActiveXFocused(object sender, System.EventArgs e)
        {
            DebugManager.Show("EVENT : OnActiveXFocused");
            vizcore.Focus();

            VIZCoreEventArgs args = new VIZCoreEventArgs();
            args.Function = "OnFocusedViewerEvent";
            ActionVIZViewerEvent(args);
        }
                
        private void Vizcore_OnSelectedObjects(object sender, System.EventArgs e)
        {
            DebugManager.Show("EVENT : ObjectsSelectedEvent");
            Cursor = Cursors.WaitCursor;
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {       
                    VIZCoreEventArgs args = new VIZCoreEventArgs();
                    args.Function = "OnObjectsSelectedEvent";
                    ActionVIZViewerEvent(args);
                }
                catch (System.Exception)
	            {	
	            }                
                Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void VIZCore3DControl_Enter(object sender, System.EventArgs e)
        {
        }

        private void VIZCore3DControl_Leave(object sender, System.EventArgs e)
        {
        }

        private void pcView_Enter(object sender, System.EventArgs e)
        {
        }

        private void pcView_Leave(object sender, System.EventArgs e)
        {
        }

        private void vizcore_OnChangingObjectColor(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangingObjectColorEvent e)
        {
            DebugManager.Show("EVENT : OnChangingObjectColor");
            bool hasShownSelection = Jalrirel.VIZZARD.Interface.IVIZZARD.IsSelectedAndShowObject(vizcore);
            if (!hasShownSelection) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    VIZCoreEventArgs args = new VIZCoreEventArgs();
                    args.Function = "OnChangeObjectColorEvent";
                    args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectedObjects(vizcore, true));
                    ActionVIZViewerEvent(args);
                }
                catch (System.Exception)
                {
                }
                Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void vizcore_OnChangingObjectAlpha(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangingObjectAlphaEvent e)
        {
            DebugManager.Show("EVENT : OnChangingObjectAlpha");
            bool hasShownSelection = Jalrirel.VIZZARD.Interface.IVIZZARD.IsSelectedAndShowObject(vizcore);
            if (!hasShownSelection) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    VIZCoreEventArgs args = new VIZCoreEventArgs();
                    args.Function = "OnChangeObjectAlphaEvent";
                    args.Params.Add(Jalrirel.VIZZARD.Interface.IVIZZARD.GetSelectedObjects(vizcore, true));
                    ActionVIZViewerEvent(args);
                }
                catch (System.Exception)
                {
                }
                Cursor = Cursors.Default;
            }
            catch (System.Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        private void vizcore_OnChangedAnimationPosNID(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedAnimationPosNIDEvent e)
        {
            simulationCtrl.ActiveXTime(e.nAnimationID, e.fTime);
        }

        public ProjectionModes ControlProjection
        {
            get
            {
                return Jalrirel.VIZZARD.Interface.IVIZZARD.GetProjectionMode(vizcore);
            }
            set
            {
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetProjectionMode(vizcore, value);
            }
        }

        public NavigationModes GetLastNavigationMode
        {
            get
            {
                return _LastNavigationMode;
            }
        }

        public NavigationModes NavigationMode
        {
            get
            {
                return _NavigationMode;
            }
            set
            {
                _LastNavigationMode = _NavigationMode;
                _NavigationMode = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, false);
                switch (value)
                {
                    case NavigationModes.Pan:
                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        Jalrirel.VIZZARD.Interface.IVIZZARD.Pan(vizcore);
                        break;
                    case NavigationModes.Rotate:
                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        Jalrirel.VIZZARD.Interface.IVIZZARD.Rotate(vizcore);
                        break;
                    case NavigationModes.Orbit:
                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        Jalrirel.VIZZARD.Interface.IVIZZARD.Orbit(vizcore);
                        break;
                    case NavigationModes.Walking_Navigation:
                        if (ControlProjection == ProjectionModes.ORTHOGRAPHIC)
                        {
                            ControlProjection = ProjectionModes.PERSPECTIVE;
                        }
                        
                        Jalrirel.VIZZARD.Interface.IVIZZARD.WalkingNavigation(vizcore);
                        break;
                    case NavigationModes.Flight_Navigation:
                        if (ControlProjection == ProjectionModes.ORTHOGRAPHIC) ControlProjection = ProjectionModes.PERSPECTIVE;
                        Jalrirel.VIZZARD.Interface.IVIZZARD.FlightNavigation(vizcore);
                        break;
                }
                Jalrirel.VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, true);
            }
        }

        public RenderModes RenderMode
        {
            get
            {
                return _RenderMode;
            }
            set
            {              
                bool isSmoothMode = false;
                switch (value)
                {
                    case RenderModes.WIRE:
                        break;

                    case RenderModes.FLAT:
                        break;

                    case RenderModes.SMOOTH:
                        isSmoothMode = true;
                        break;

                    case RenderModes.EDGE:
                        break;

                    case RenderModes.SMOOTH_EDGE:
                        isSmoothMode = true;
                        break;

                    case RenderModes.HIDDEN_LINE_REMOVAL:
                        break;

                    case RenderModes.DASH_LINE:
                        break;
                }

                Jalrirel.VIZZARD.Interface.IVIZZARD.SetRenderMode(vizcore, value);

                if (Configuration.bUseShaderFunction)
                {
                    if (isSmoothMode)
                    {
                        if (_RenderModeShaderOptionSave.bSave)
                        {
                            this.RenderingPhongShading = _RenderModeShaderOptionSave.bPhongEnable;
                            this.RenderingShadow = _RenderModeShaderOptionSave.bShdowEnable;
                            this.RenderingPlaneReflection = _RenderModeShaderOptionSave.bRefrectionEnable;
                            this.RenderingSSAO = _RenderModeShaderOptionSave.bSSAOEnable;
                            this.RenderingEnvironmentShading = _RenderModeShaderOptionSave.bEnvironmentEnable;

                            _RenderModeShaderOptionSave.bSave = false;
                        }
                    }
                    else
                    {
                        _RenderModeShaderOptionSave.bSave = true;
                        _RenderModeShaderOptionSave.bPhongEnable = RenderingPhongShading;
                        _RenderModeShaderOptionSave.bShdowEnable = RenderingShadow;
                        _RenderModeShaderOptionSave.bRefrectionEnable = RenderingPlaneReflection;
                        _RenderModeShaderOptionSave.bSSAOEnable = RenderingSSAO;
                        _RenderModeShaderOptionSave.bEnvironmentEnable = RenderingEnvironmentShading;

                        Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, false, false, false, false, false);
                    }
                }

                _RenderMode = value;
            }
        }        
        
        public bool RenderingPhongShading
        {
            get
            {
                return _RenderingPhongShading;
            }
            set
            {
                _RenderingPhongShading = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        public bool RenderingShadow
        {
            get
            {
                return _RenderingShadow;
            }
            set
            {
                _RenderingShadow = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);                
            }
        }

        public bool RenderingEnvironmentShading
        {
            get
            {
                return _RenderingEnvironmentShading;
            }
            set
            {
                _RenderingEnvironmentShading = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }
          
        public bool RenderingPlaneReflection
        {
            get
            {
                return _RenderingPlaneReflection;
            }
            set
            {
                _RenderingPlaneReflection = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        public bool RenderingSSAO
        {
            get
            {
                return _RenderingSSAO;
            }
            set
            {
                _RenderingSSAO = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);                
            }
        }

        public bool RenderingSilhouettEdge
        {
            get
            {
                return _RenderingSilhouettEdge;
            }
            set
            {
                _RenderingSilhouettEdge = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetSilhouetteEdgeShaderEffect(vizcore, RenderingSilhouettEdge);
            }
        }

        public bool RenderingShadowMapping
        {
            get
            {
                return _RenderingShadowMapping;
            }
            set
            {
                _RenderingShadowMapping = value;
                Jalrirel.VIZZARD.Interface.IVIZZARD.SetRenderingShadowMapping(vizcore, RenderingShadowMapping);
            }
        }

        private bool Inner_OpenDocument(string file)
        {
            bool success = false;
            if (System.Uri.IsWellFormedUriString(file, System.UriKind.Absolute))
            {
                string modelName = string.Empty;
                try
                {
                    modelName = System.IO.Path.GetFileNameWithoutExtension(file);
                }
                catch (System.Exception)
                {
                    modelName = "URL";
                }

                success = Jalrirel.VIZZARD.Interface.IVIZZARD.OpenVIZUrl(vizcore, modelName, file);
            }
            else
            {
                success = Jalrirel.VIZZARD.Interface.IVIZZARD.OpenFile(vizcore, file);
            }

            if (success)
            {
                OpenFileVO openFile = new OpenFileVO(file, true);
                openFileManager.Add(openFile);
            }

            return success;
        }

        private bool Inner_OpenStream(string ModelName, byte[] Stream)
        {
            bool success = Jalrirel.VIZZARD.Interface.IVIZZARD.OpenStream(vizcore, ModelName, Stream);

            if (success)
            {
                OpenFileVO openFile = new OpenFileVO(ModelName, true);
                openFileManager.Add(openFile);
            }

            return success;
        }

        private bool Inner_AddDocuments(string[] files)
        {
            Jalrirel.VIZZARD.Interface.IVIZZARD.SetReadVizAsPart(vizcore, ReadWriteModes.DEFAULT);
            bool success = Jalrirel.VIZZARD.Interface.IVIZZARD.ImportFiles(vizcore, files.ToList(), AutoLoadModelStructure ? ImportModes.BUILD_MODEL_TREE : ImportModes.LOAD_UNLOADED_STATE, UseShapeCache ? UsingShapeCacheModes.USE_SHAPE_CACHE : UsingShapeCacheModes.NOT_USE_SHAPE_CACHE, 1);
            {
                if (success)
                {
                    for (int i = 0; i < files.Length; ++i)
                    {
                        OpenFileVO openFile = new OpenFileVO(files[i], true);
                        openFileManager.Add(openFile);
                    }
                }
            }

            return success;
        }
        
        #region member variable
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pcView = new DevExpress.XtraEditors.PanelControl();
            this.pcSimulation = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();            
            ((System.ComponentModel.ISupportInitialize)(this.pcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcView
            // 
            this.pcView.AllowDrop = true;
            this.pcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcView.Location = new System.Drawing.Point(0, 0);
            this.pcView.Name = "pcView";
            this.pcView.Size = new System.Drawing.Size(762, 475);
            this.pcView.TabIndex = 1;
            this.pcView.Enter += new System.EventHandler(this.pcView_Enter);
            this.pcView.Leave += new System.EventHandler(this.pcView_Leave);
            // 
            // pcSimulation
            // 
            this.pcSimulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcSimulation.Location = new System.Drawing.Point(0, 0);
            this.pcSimulation.Name = "pcSimulation";
            this.pcSimulation.Size = new System.Drawing.Size(762, 126);
            this.pcSimulation.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pcView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pcSimulation);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(762, 475);
            this.splitContainer1.SplitterDistance = 345;
            this.splitContainer1.TabIndex = 2;
            // 
            // VIZCore3DControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "VIZCore3DControl";
            this.Size = new System.Drawing.Size(762, 475);
            this.Enter += new System.EventHandler(this.VIZCore3DControl_Enter);
            this.Leave += new System.EventHandler(this.VIZCore3DControl_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pcView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
