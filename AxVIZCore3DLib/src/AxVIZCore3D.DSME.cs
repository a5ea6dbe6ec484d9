/*
 * Forwards the control's DSME calls: three AddGeoDSME commands, a mode switch, two point-file
 * readers, and Get/Set or Show pairs for display and mould-surface flags. Every member works the
 * same way. It checks the ocx field first, and if that is null it throws
 * AxHost.InvalidActiveXStateException with its own name and MethodInvoke. Otherwise it passes its
 * arguments through unchanged and returns the control's answer. No flag is stored on this side, so
 * each Get reads the control's current state rather than a value remembered from the last Show or
 * Set call.
 */
namespace AxVIZCore3DLib
{
    /// <summary>
    /// Wrappers of the ship-block (DSME) mould surface, measure and display members of the 3D control.
    /// </summary>
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// No arguments or result cross the wrapper. The method is virtual, so a derived host can
        /// override it, but the override must keep the null check first or a missing control
        /// surfaces as a NullReferenceException instead of the AxHost state exception.
        /// </summary>
        public virtual void AddGeoDSME3PointLineAngle()
        {
            if (ocx == null)
            {
                // The member name in the exception is written out by hand in each method, so a
                // renamed method must have its string changed too or the error will name the wrong
                // member.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDSME3PointLineAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoDSME3PointLineAngle();
        }
        public virtual void AddGeoDSME3PointSurfaceAngle()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDSME3PointSurfaceAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoDSME3PointSurfaceAngle();
        }
        public virtual void AddGeoDSMELineSurfaceAngle()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDSMELineSurfaceAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoDSMELineSurfaceAngle();
        }
        /// <summary>
        /// modelKind is forwarded with no range check, so any int, negative ones included, reaches
        /// the control, and only the control decides what an unknown kind does.
        /// </summary>
        public virtual void ChangeDSMEModeKind(int modelKind)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeDSMEModeKind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ChangeDSMEModeKind(modelKind);
        }
        /// <summary>
        /// szPath is passed exactly as given: nothing here checks for null, an empty string or a
        /// missing file, so each of those cases is left entirely to the control.
        /// </summary>
        public virtual void DSMEReadDesignPointsFromCSV(string szPath)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DSMEReadDesignPointsFromCSV", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DSMEReadDesignPointsFromCSV(szPath);
        }
        /// <summary>
        /// Takes its own path, separate from the design-point reader; neither reader calls the
        /// other, so loading both sets of points takes two calls.
        /// </summary>
        public virtual void DSMEReadMeasurePointsFromRaw(string szPath)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DSMEReadMeasurePointsFromRaw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DSMEReadMeasurePointsFromRaw(szPath);
        }
        /// <summary>
        /// Asked of the control on every call and never cached, so the result follows
        /// ShowDSMEBevelText only as far as the control keeps that setting.
        /// </summary>
        public virtual bool GetShowDSMEBevelText()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDSMEBevelText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDSMEBevelText();
        }
        public virtual bool GetShowDSMEExcessValue()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDSMEExcessValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDSMEExcessValue();
        }
        public virtual bool GetShowDSMEMeasureTorelenceArrow()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDSMEMeasureTorelenceArrow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDSMEMeasureTorelenceArrow();
        }
        public virtual bool GetShowDSMEMoldLine()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDSMEMoldLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDSMEMoldLine();
        }
        public virtual bool GetShowDSMEThickness()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDSMEThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDSMEThickness();
        }
        /// <summary>
        /// Unlike the bool Show getters, the mould-surface flags travel as ushort, so callers get
        /// the raw number and must compare it rather than use it as a bool.
        /// </summary>
        public virtual ushort GetUseDSMEMoldSurface()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseDSMEMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseDSMEMoldSurface();
        }
        public virtual ushort GetUseDSMEOffsetMoldSurface()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseDSMEOffsetMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseDSMEOffsetMoldSurface();
        }
        /// <summary>
        /// bUse is forwarded with no conversion or clamping, so any value from 0 to 65535 reaches
        /// the control; GetUseDSMEMoldSurface reads it back.
        /// </summary>
        public virtual void SetUseDSMEMoldSurface(ushort bUse)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseDSMEMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseDSMEMoldSurface(bUse);
        }
        /// <summary>
        /// Sets a flag separate from SetUseDSMEMoldSurface; this wrapper does not tie the two
        /// together, so setting one leaves the other as it was.
        /// </summary>
        public virtual void SetUseDSMEOffsetMoldSurface(ushort bUse)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseDSMEOffsetMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseDSMEOffsetMoldSurface(bUse);
        }
        /// <summary>
        /// Both this Show method and its Get counterpart use bool, so no conversion happens in this
        /// layer, unlike the ushort mould-surface pair.
        /// </summary>
        public virtual void ShowDSMEBevelText(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDSMEBevelText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDSMEBevelText(bShow);
        }
        public virtual void ShowDSMEExcessValue(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDSMEExcessValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDSMEExcessValue(bShow);
        }
        public virtual void ShowDSMEMeasureTorelenceArrow(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDSMEMeasureTorelenceArrow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDSMEMeasureTorelenceArrow(bShow);
        }
        public virtual void ShowDSMEMoldLine(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDSMEMoldLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDSMEMoldLine(bShow);
        }
        public virtual void ShowDSMEThickness(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDSMEThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowDSMEThickness(bShow);
        }
    }
}
