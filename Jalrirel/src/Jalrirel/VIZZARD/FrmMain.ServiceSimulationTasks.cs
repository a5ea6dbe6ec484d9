/*
 * Carries out the form's simulation, wait-dialog, frame, section-box and grid-system service
 * calls, any of which may be called from any thread. Every method checks InvokeRequired and, when
 * called off the UI thread, re-enters itself through a matching delegate with Control.Invoke,
 * which blocks the caller until the UI thread finishes and hands back the return value. The
 * simulation methods translate between the service-side Simulation_* objects and the TaskItem and
 * other item objects held by simulationCtrl. When simulationCtrl is null they return early, with
 * null, false or an empty list where a value is expected. The frame, section-box and grid methods
 * pass state to IVIZZARD together with vizcore, while ConvertIDTF2U3D runs an external converter
 * and judges success by the output file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Permissions;
using System.Threading.Tasks;
using Microsoft.Win32;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Controls;

using Simulation.Control;

using PeldaNo;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region Vizard Function
        #region Service Function

        #region For Animation

        #region Delegate
        #region For Task
        #endregion
        
        #endregion
        #region For Simulation Preview
        #endregion
        #region For Simulation Edit
        //Effect
        //Shape
        //Transform
        #endregion
        #region For Animation Scene

        #endregion
        #region For DA View
        #endregion

        #region Public Function
        #region For Task
        public Simulation_Task ANI_GetTask( string strProjectUID, string strTaskUID )
        {
            // Control.Invoke runs this same method on the UI thread and blocks until it returns,
            // so the cast result is the task built there; the argument array must follow the
            // parameter order of DANI_GetTask.
            if( InvokeRequired ) { DANI_GetTask sd = new DANI_GetTask( ANI_GetTask ); return ( Simulation_Task ) Invoke( sd, new object[ ] { strProjectUID, strTaskUID } ); }
            else
            {
                // StemTask is created before the controller check, so a null simulationCtrl yields
                // null, while an existing controller with an unknown task yields this empty
                // Simulation_Task instead of null.
                Simulation_Task StemTask = new Simulation_Task( );
                if( simulationCtrl == null ) return null;
                // The lookup needs both the project UID and the task UID; a null TTask skips the
                // whole copy block below.
                Jalrirel.VIZZARD.Animation.ValueObject.TaskItem TTask = simulationCtrl.GetTask( strProjectUID, strTaskUID );
                if( TTask != null )
                {
                    // Field-by-field copy from the controller's TaskItem into the service-side
                    // Simulation_Task; the same mapping is repeated in ANI_GetTasks and
                    // ANI_GetAllTasks, so a new field has to be added in all three places.
                    StemTask.Name = TTask.Name;
                    StemTask.UID = TTask.UID;
                    // StartTime and EndTime fill the scheduled pair and ActualStartTime and
                    // ActualEndTime the actual pair, because the property names differ between the
                    // two types.
                    StemTask.SchStart = TTask.StartTime;
                    StemTask.SchEnd = TTask.EndTime;
                    StemTask.ActStart = TTask.ActualStartTime;
                    StemTask.ActEnd = TTask.ActualEndTime;
                    StemTask.Enable = TTask.Enable;
                    // A task with no effect or no linked animation reports an empty string rather
                    // than null, so callers can compare names without null checks.
                    StemTask.EffectName = TTask.Effect == null ? string.Empty : TTask.Effect.Name;
                    StemTask.AnimationName = TTask.linkAnimationItem == null ? string.Empty : TTask.linkAnimationItem.Title;
                    StemTask.Comment = TTask.Comment;
                    StemTask.ParentUID = TTask.ParentUID;
                    StemTask.MappingType = TTask.mappingType;
                    StemTask.CustomData1 = TTask.CustomData1;
                    StemTask.CustomData2 = TTask.CustomData2;
                    StemTask.CustomData3 = TTask.CustomData3;
                    StemTask.CustomData4 = TTask.CustomData4;
                    StemTask.CustomData5 = TTask.CustomData5;
                }

                // Reached only when simulationCtrl exists, whether or not the task was found.
                return StemTask;
            }
        }
                
        /// <summary>
        /// Returns one Simulation_Task for each TaskItem the controller hands back for the given
        /// UIDs, in the controller's order; how unknown or repeated UIDs are treated is decided by
        /// simulationCtrl.GetTasks.
        /// </summary>
        public List<Simulation_Task> ANI_GetTasks(string strProjectUID, List<string> listTaskUIDs)
        {
            // Invoke returns object, so the result is cast back to the list that was built on the
            // UI thread.
            if (InvokeRequired) { DANI_GetTasks sd = new DANI_GetTasks(ANI_GetTasks); return (List<Simulation_Task>)Invoke(sd, new object[] { strProjectUID, listTaskUIDs }); }
            else
            {
                List<Simulation_Task> listTasks = new List<Simulation_Task>();
                // Without a controller the caller gets an empty list, not null, unlike
                // ANI_GetTask, which returns null in that case.
                if (simulationCtrl == null) return listTasks;
                List<Jalrirel.VIZZARD.Animation.ValueObject.TaskItem> listTTasks = 
                                simulationCtrl.GetTasks(strProjectUID, listTaskUIDs);

                for (int i = 0; i < listTTasks.Count; i++)
                {
                    Jalrirel.VIZZARD.Animation.ValueObject.TaskItem eachTTask = listTTasks[i];

                    // Each element gets a new Simulation_Task, so setting properties on the
                    // returned objects does not change the controller's TaskItems.
                    Simulation_Task StemTask = new Simulation_Task();
                    StemTask.Name = eachTTask.Name;
                    StemTask.UID = eachTTask.UID;
                    StemTask.SchStart = eachTTask.StartTime;
                    StemTask.SchEnd = eachTTask.EndTime;
                    StemTask.ActStart = eachTTask.ActualStartTime;
                    StemTask.ActEnd = eachTTask.ActualEndTime;
                    StemTask.Enable = eachTTask.Enable;
                    // Same null-to-empty rule for effect and animation names as in ANI_GetTask.
                    StemTask.EffectName = eachTTask.Effect == null ? string.Empty : eachTTask.Effect.Name;
                    StemTask.AnimationName = eachTTask.linkAnimationItem == null ? string.Empty : eachTTask.linkAnimationItem.Title;
                    StemTask.Comment = eachTTask.Comment;
                    StemTask.ParentUID = eachTTask.ParentUID;
                    StemTask.MappingType = eachTTask.mappingType;
                    StemTask.CustomData1 = eachTTask.CustomData1;
                    StemTask.CustomData2 = eachTTask.CustomData2;
                    StemTask.CustomData3 = eachTTask.CustomData3;
                    StemTask.CustomData4 = eachTTask.CustomData4;
                    StemTask.CustomData5 = eachTTask.CustomData5;

                    // Add keeps the index order of listTTasks, so the result lines up with what
                    // GetTasks returned.
                    listTasks.Add(StemTask);
                }

                return listTasks;
            }
        }

        /// <summary>
        /// Same mapping as ANI_GetTasks but over the project's whole task list; for example, a
        /// project whose GetAllTasks returns three items yields three Simulation_Task objects in
        /// that order.
        /// </summary>
        public List<Simulation_Task> ANI_GetAllTasks( string strProjectUID )
        {
            if( InvokeRequired ) { DANI_GetAllTasks sd = new DANI_GetAllTasks( ANI_GetAllTasks ); return ( List<Simulation_Task> ) Invoke( sd, new object[ ] { strProjectUID } ); }
            else
            {
                List<Simulation_Task> ListTasks = new List<Simulation_Task>( );
                // An empty list when there is no controller lets callers iterate the result
                // without a null check.
                if( simulationCtrl == null ) return ListTasks;
                List<Jalrirel.VIZZARD.Animation.ValueObject.TaskItem> ListTTasks = simulationCtrl.GetAllTasks( strProjectUID );
                for( int i = 0; i < ListTTasks.Count; i++ )
                {
                    Jalrirel.VIZZARD.Animation.ValueObject.TaskItem eachTTask = ListTTasks[ i ];

                    Simulation_Task StemTask = new Simulation_Task( );
                    StemTask.Name = eachTTask.Name;
                    StemTask.UID = eachTTask.UID;
                    StemTask.SchStart = eachTTask.StartTime;
                    StemTask.SchEnd = eachTTask.EndTime;
                    StemTask.ActStart = eachTTask.ActualStartTime;
                    StemTask.ActEnd = eachTTask.ActualEndTime;
                    StemTask.Enable = eachTTask.Enable;
                    StemTask.EffectName = eachTTask.Effect == null ? string.Empty : eachTTask.Effect.Name;
                    StemTask.AnimationName = eachTTask.linkAnimationItem == null ? string.Empty : eachTTask.linkAnimationItem.Title;
                    StemTask.Comment = eachTTask.Comment;
                    StemTask.ParentUID = eachTTask.ParentUID;
                    StemTask.MappingType = eachTTask.mappingType;
                    StemTask.CustomData1 = eachTTask.CustomData1;
                    StemTask.CustomData2 = eachTTask.CustomData2;
                    StemTask.CustomData3 = eachTTask.CustomData3;
                    StemTask.CustomData4 = eachTTask.CustomData4;
                    StemTask.CustomData5 = eachTTask.CustomData5;

                    ListTasks.Add( StemTask );
                }

                return ListTasks;
            }
        }

        /// <summary>
        /// Column layout itself is handled by simulationCtrl; this wrapper only moves the call to
        /// the UI thread and drops it when no controller exists.
        /// </summary>
        public void ANI_SetCustomColumn( AnimationCustomColumnIndex nIndex, bool bVisible, string strTitle, int nWidth )
        {
            // Invoke is used without reading a return value, but it still blocks the calling
            // thread until the UI thread has applied the column settings.
            if( InvokeRequired ) { DANI_SetCustomColumn sd = new DANI_SetCustomColumn( ANI_SetCustomColumn ); Invoke( sd, new object[ ] { nIndex, bVisible, strTitle, nWidth } ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SetCustomColumn( nIndex, bVisible, strTitle, nWidth );
            }
        }

        /// <summary>
        /// Writes one custom data value for one task, addressed by project UID, task UID and column
        /// index.
        /// </summary>
        public void ANI_SetCustomData( string strProjectUID, string strTaskUID, AnimationCustomColumnIndex nIndex, string strData )
        {
            if( InvokeRequired ) { DANI_SetCustomData sd = new DANI_SetCustomData( ANI_SetCustomData ); Invoke( sd, new object[ ] { strProjectUID, strTaskUID, nIndex, strData } ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SetCustomData( strProjectUID, strTaskUID, nIndex, strData );
            }
        }
        #endregion

        #region For Simulation Play
        /// <summary>
        /// Saves the listed projects into the single file at strFilePath; with no controller
        /// nothing is saved and no error is raised.
        /// </summary>
        public void ANI_SaveProject( string[ ] arrProjectUIDs, string strFilePath )
        {
            if( InvokeRequired ) { DANI_SaveProject sd = new DANI_SaveProject( ANI_SaveProject ); Invoke( sd, new object[ ] { arrProjectUIDs, strFilePath } ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SaveProject( arrProjectUIDs, strFilePath );
            }

        }
        /// <summary>
        /// Returns false both when there is no controller and when SaveAVI reports failure, so a
        /// false result does not tell the two cases apart.
        /// </summary>
        public bool ANI_SaveAVI( bool bShowSaveFileDlg, bool bShowMessageBox, string strFilePath )
        {
            if( InvokeRequired ) { DANI_SaveAVI sd = new DANI_SaveAVI( ANI_SaveAVI ); return ( bool ) Invoke( sd, new object[ ] { bShowSaveFileDlg, bShowMessageBox, strFilePath } ); }
            else
            {
                if( simulationCtrl == null ) return false;
                // bShowSaveFileDlg and bShowMessageBox go straight through, so any dialog the
                // controller opens appears on the UI thread this branch runs on.
                return simulationCtrl.SaveAVI( bShowSaveFileDlg, bShowMessageBox, strFilePath );
            }              
        }

        public void ANI_OpenFile( string strFilePath, bool bAdd )
        {
            if( InvokeRequired ) { DANI_OpenFile sd = new DANI_OpenFile( ANI_OpenFile ); Invoke( sd, new object[ ] { strFilePath, bAdd } ); }
            else
            {
                if( simulationCtrl == null ) return;
                // bAdd is passed on with a fixed true as the third argument of OpenFile.
                simulationCtrl.OpenFile( strFilePath, bAdd, true );
            }
        }

        public Boolean ANI_SaveScene( )
        {
            // Invoke without an argument array matches the parameterless DSaveScene delegate.
            if( InvokeRequired ) { DSaveScene sd = new DSaveScene( ANI_SaveScene ); return ( bool ) Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return false;
                // The scene is stored through SetScene, and its boolean result is returned as it
                // is.
                return simulationCtrl.SetScene( );
            }
        }

        public Boolean ANI_RestoreScene( )
        {
            if( InvokeRequired ) { DRestoreScene sd = new DRestoreScene( ANI_RestoreScene ); return ( bool ) Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return false;
                // Returns RestoreScene's result, or false when no controller exists.
                return simulationCtrl.RestoreScene( );
            }
        }
        #endregion
        #region For Simulation Edit
        public void ANI_InitSimulationPlayData( )
        {
            if( InvokeRequired ) { DANI_InitSimulationPlayData sd = new DANI_InitSimulationPlayData( ANI_InitSimulationPlayData ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                // Forwards to InitSimulationData on the UI thread; a missing controller makes the
                // call do nothing.
                simulationCtrl.InitSimulationData( );
            }
        }
        
        public void ANI_SimulationStart( )
        {
            // The delegate here is DANI_PlaySimulation, so its signature must stay parameterless
            // and void to wrap this method.
            if( InvokeRequired ) { DANI_PlaySimulation sd = new DANI_PlaySimulation( ANI_SimulationStart ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                // Start, stop, pause, first, last, forward, rewind and repeat below all share this
                // shape: marshal to the UI thread, do nothing without a controller, otherwise
                // forward a single call.
                simulationCtrl.SimulationStart( );
            }
        }

        public void ANI_SimulationStop( )
        {
            if( InvokeRequired ) { DANI_SimulationStop sd = new DANI_SimulationStop( ANI_SimulationStop ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationStop( );
            }
        }

        public void ANI_SimulationPause( )
        {
            if( InvokeRequired ) { DANI_SimulationPause sd = new DANI_SimulationPause( ANI_SimulationPause ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationPause( );
            }
        }

        public void ANI_SimulaltionFirst( )
        {
            if( InvokeRequired ) { DANI_SimulaltionFirst sd = new DANI_SimulaltionFirst( ANI_SimulaltionFirst ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationFirst( );
            }
        }

        public void ANI_SimulationLast( )
        {
            if( InvokeRequired ) { DANI_SimulationLast sd = new DANI_SimulationLast( ANI_SimulationLast ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationLast( );
            }
        }

        public void ANI_SimulationForward( long tick )
        {
            // The long tick is boxed into the argument array when marshalled and handed to
            // SimulationForward unchanged; its unit and range are left to the controller.
            if( InvokeRequired ) { DANI_SimulationForward sd = new DANI_SimulationForward( ANI_SimulationForward ); Invoke( sd, new object[ ] { tick } ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationForward( tick );
            }
        }

        public void ANI_SimulationRewind( long tick )
        {
            if( InvokeRequired ) { DANI_SimulationRewind sd = new DANI_SimulationRewind( ANI_SimulationRewind ); Invoke( sd, new object[ ] { tick } ); }
            else
            {
                if( simulationCtrl == null ) return;
                // Same as forward, with the tick passed to SimulationRewind unchanged.
                simulationCtrl.SimulationRewind( tick );
            }
        }

        public void ANI_SimulationRepeat( )
        {
            if( InvokeRequired ) { DANI_SimulationRepeat sd = new DANI_SimulationRepeat( ANI_SimulationRepeat ); Invoke( sd ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SimulationRepeat( );
            }
        }
        #endregion
        #region Edit Simulation Object

        //Effect
        public Simulation_Effect ANI_AddEffect( Simulation_Effect Effect )
        {
            // When marshalled, the same Effect instance goes to the UI thread and comes back, so
            // the caller sees the UID set below on its own object.
            if( InvokeRequired ) { DANI_AddEffect sd = new DANI_AddEffect( ANI_AddEffect ); return ( Simulation_Effect ) Invoke( sd, new object[ ] { Effect } ); }
            else
            {
                if( simulationCtrl == null ) return null;

                // A new controller-side item is filled from the service object; name, both shape
                // names, transform name and description are copied, and no UID is set before
                // AddEffect.
                Jalrirel.VIZZARD.Animation.ValueObject.SimulationEffectItem TEffect = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationEffectItem( );
                TEffect.Name = Effect.Name;
                TEffect.StartShapeName = Effect.StartShapeName;
                TEffect.EndShapeName = Effect.EndShapeName;
                TEffect.TransformName = Effect.TransformName;
                TEffect.Description = Effect.Description;
                simulationCtrl.AddEffect( TEffect );
                // The UID is read from TEffect after AddEffect returns, so it is whatever value
                // the controller left on that item; the caller's Effect is changed in place and
                // returned.
                Effect.UID = TEffect.UID;
                return Effect;
            }
        }

        //Shape
        public Simulation_Shape ANI_AddShape( Simulation_Shape Shape )
        {
            if( InvokeRequired ) { DANI_AddShape sd = new DANI_AddShape( ANI_AddShape ); return ( Simulation_Shape ) Invoke( sd, new object[ ] { Shape } ); }
            else
            {
                if( simulationCtrl == null ) return null;

                // Shape data is copied into a SimulationShapeItem; the service-side UID
                // corresponds to the item's ID property, here and in ANI_UpdateShape.
                Jalrirel.VIZZARD.Animation.ValueObject.SimulationShapeItem TShpae = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationShapeItem( );
                TShpae.Name = Shape.Name;
                TShpae.Type = Shape.Type;
                TShpae.Color = Shape.Color;
                TShpae.Transparent = Shape.Transparent;
                simulationCtrl.AddShape( TShpae );
                // The caller's Shape receives the ID present on the item after AddShape and is
                // returned as the same object.
                Shape.UID = TShpae.ID;

                return Shape;
            }
        }

        //Transform
        public Simulation_Transform ANI_AddTransform( Simulation_Transform Transform )
        {
            if( InvokeRequired ) { DANI_AddTransform sd = new DANI_AddTransform( ANI_AddTransform ); return ( Simulation_Transform ) Invoke( sd, new object[ ] { Transform } ); }
            else
            {
                if( simulationCtrl == null ) return null;

                // Type, move and rotate axes, distance and angle are copied as they are; this
                // wrapper checks none of their values.
                Jalrirel.VIZZARD.Animation.ValueObject.SimulationTransformItem TTransform = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationTransformItem( );
                TTransform.Name = Transform.Name;
                TTransform.Type = Transform.Type;
                TTransform.MoveAxis = Transform.MoveAxis;
                TTransform.RotateAxis = Transform.RotateAxis;
                TTransform.Distance = Transform.Distance;
                TTransform.Angle = Transform.Angle;

                simulationCtrl.AddTransform( TTransform );
                // As with shapes, the service UID is taken from the item's ID after AddTransform.
                Transform.UID = TTransform.ID;

                return Transform;
            }
        }

        /// <summary>
        /// Sends a fresh SimulationEffectItem carrying the caller's UID next to the new field
        /// values; the result comes from simulationCtrl.UpdateEffect, or false when there is no
        /// controller.
        /// </summary>
        public Boolean ANI_UpdateEffect( Simulation_Effect Effect )
        {
            if( InvokeRequired ) { DANI_UpdateEffect sd = new DANI_UpdateEffect( ANI_UpdateEffect ); return ( Boolean ) Invoke( sd, new object[ ] { Effect } ); }
            else
            {
                if( simulationCtrl == null ) return false;

                Jalrirel.VIZZARD.Animation.ValueObject.SimulationEffectItem TEffect = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationEffectItem( );
                TEffect.UID = Effect.UID;
                TEffect.Name = Effect.Name;
                TEffect.StartShapeName = Effect.StartShapeName;
                TEffect.EndShapeName = Effect.EndShapeName;
                TEffect.TransformName = Effect.TransformName;
                TEffect.Description = Effect.Description;

                return simulationCtrl.UpdateEffect( TEffect );
            }
        }

        /// <summary>
        /// Same update pattern for shapes, with Shape.UID written to the item's ID.
        /// </summary>
        public Boolean ANI_UpdateShape( Simulation_Shape Shape )
        {
            if( InvokeRequired ) { DANI_UpdateShape sd = new DANI_UpdateShape( ANI_UpdateShape ); return ( Boolean ) Invoke( sd, new object[ ] { Shape } ); }
            else
            {
                if( simulationCtrl == null ) return false;

                Jalrirel.VIZZARD.Animation.ValueObject.SimulationShapeItem TShape = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationShapeItem( );
                TShape.ID = Shape.UID;
                TShape.Name = Shape.Name;
                TShape.Type = Shape.Type;
                TShape.Color = Shape.Color;
                TShape.Transparent = Shape.Transparent;

                return simulationCtrl.UpdateShape( TShape );
            }
        }

        /// <summary>
        /// Same update pattern for transforms, with Transform.UID written to the item's ID.
        /// </summary>
        public Boolean ANI_UpdateTransform( Simulation_Transform Transform )
        {
            if( InvokeRequired ) { DANI_UpdateTransform sd = new DANI_UpdateTransform( ANI_UpdateTransform ); return ( Boolean ) Invoke( sd, new object[ ] { Transform } ); }
            else
            {
                if( simulationCtrl == null ) return false;

                Jalrirel.VIZZARD.Animation.ValueObject.SimulationTransformItem TTransfrom = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationTransformItem( );
                TTransfrom.ID = Transform.UID;
                TTransfrom.Name = Transform.Name;
                TTransfrom.Type = Transform.Type;
                TTransfrom.MoveAxis = Transform.MoveAxis;
                TTransfrom.RotateAxis = Transform.RotateAxis;
                TTransfrom.Distance = Transform.Distance;
                TTransfrom.Angle = Transform.Angle;

                return simulationCtrl.UpdateTransform( TTransfrom );
            }
        }

        /// <summary>
        /// Hands back the list object returned by GetTaskNodes without copying it, or a new empty
        /// list when simulationCtrl is null.
        /// </summary>
        public List<NodeVO> ANI_GetTaskNodes( String strProjectUID, String strTaskUID )
        {
            if( this.InvokeRequired ) { DANI_GetTaskNodes sd = new DANI_GetTaskNodes( ANI_GetTaskNodes ); return ( List<NodeVO> ) Invoke( sd, new object[ ] { strProjectUID, strTaskUID } ); }
            else
            {
                if( this.simulationCtrl == null ) return new List<NodeVO>( );

                List<NodeVO> Nodes = this.simulationCtrl.GetTaskNodes( strProjectUID, strTaskUID );

                return Nodes;
            }
        }

        /// <summary>
        /// Passes the caller's Nodes list to SetTaskNodes and returns its result; false also covers
        /// the case of no controller.
        /// </summary>
        public Boolean ANI_SetTaskNodes( String strProjectUID, String strTaskUID, List<NodeVO> Nodes )
        {
            if( this.InvokeRequired ) { DANI_SetTaskNodes sd = new DANI_SetTaskNodes( ANI_SetTaskNodes ); return ( Boolean ) Invoke( sd, new object[ ] { strProjectUID, strTaskUID, Nodes } ); }
            else
            {
                if( this.simulationCtrl == null ) return false;

                Boolean Res = this.simulationCtrl.SetTaskNodes( strProjectUID, strTaskUID, Nodes );

                return Res;
            }
        }
        #endregion


        #region Animation Scene
        /// <summary>
        /// Creates an animation scene with the given title and maps the controller's AnimationItem
        /// to a Simulation_Animation: GUID becomes UID, Title becomes Name, and ParentID and
        /// ProjectID become ParentUID and ProjectUID.
        /// </summary>
        public Simulation_Animation ANI_AddAnimationScene( string Title )
        {
            if( InvokeRequired ) { DANI_AddAnimationScene sd = new DANI_AddAnimationScene( ANI_AddAnimationScene ); return ( Simulation_Animation ) Invoke( sd, new object[ ] { Title } ); }
            else
            {
                if( simulationCtrl == null ) return null;
                Jalrirel.VIZZARD.Animation.ValueObject.AnimationItem ANIMATION = simulationCtrl.AddAnimationScene( Title );

                // A null AnimationItem from the controller is passed on as null rather than as an
                // empty object.
                if( ANIMATION == null ) return null;
                Simulation_Animation Taxi = new Simulation_Animation( );
                Taxi.UID = ANIMATION.GUID;
                Taxi.Name = ANIMATION.Title;
                Taxi.ParentUID = ANIMATION.ParentID;
                Taxi.ProjectUID = ANIMATION.ProjectID;
                return Taxi;
            }
        }

        /// <summary>
        /// Adds an animation under ParentGUID for the given node indexes, passes ModelAnimation
        /// through, and maps the result with the same fields as ANI_AddAnimationScene.
        /// </summary>
        public Simulation_Animation ANI_AddAnimation( string ParentGUID, string Title, List<Int32> NodeIndexes, bool ModelAnimation )
        {
            if( InvokeRequired ) { DANI_AddAnimation sd = new DANI_AddAnimation( ANI_AddAnimation ); return ( Simulation_Animation ) Invoke( sd, new object[ ] { ParentGUID, Title, NodeIndexes, ModelAnimation } ); }
            else
            {
                if( simulationCtrl == null ) return null;
                Jalrirel.VIZZARD.Animation.ValueObject.AnimationItem ANIMATION = simulationCtrl.AddAnimation( ParentGUID, Title, NodeIndexes, ModelAnimation );
                Simulation_Animation Taxi = new Simulation_Animation( );
                Taxi.UID = ANIMATION.GUID;
                Taxi.Name = ANIMATION.Title;
                Taxi.ParentUID = ANIMATION.ParentID;
                Taxi.ProjectUID = ANIMATION.ProjectID;
                return Taxi;
            }
        }

        /// <summary>
        /// Adds a key at Tick to the animation named by AnimationGUID and returns only the key's ID
        /// and GUID.
        /// </summary>
        public Simulation_AnimationKey ANI_AddAnimationKey( string AnimationGUID, long Tick )
        {
            if( InvokeRequired ) { DANI_AddAnimationKey sd = new DANI_AddAnimationKey( ANI_AddAnimationKey ); return ( Simulation_AnimationKey ) Invoke( sd, new object[ ] { AnimationGUID, Tick } ); }
            else
            {
                if( simulationCtrl == null ) return null;
                Jalrirel.VIZZARD.Animation.ValueObject.AnimationKeyItem AnimationKey = simulationCtrl.AddAnimationKey( AnimationGUID, Tick );
                Simulation_AnimationKey Taxi = new Simulation_AnimationKey( );
                Taxi.AnimationKeyID = AnimationKey.AnimationKeyID;
                Taxi.AnimationKeyGUID = AnimationKey.AnimationKeyGUID;
                return Taxi;
            }
        }

        /// <summary>
        /// Links an animation to a task by their GUIDs; the result is the controller's boolean, or
        /// false with no controller.
        /// </summary>
        public Boolean ANI_LinkAnimationToTask( string AnimationGUID, string TaskGUID )
        {
            if( InvokeRequired ) { DANI_LinkAnimationToTask sd = new DANI_LinkAnimationToTask( ANI_LinkAnimationToTask ); return ( Boolean ) Invoke( sd, new object[ ] { AnimationGUID, TaskGUID } ); }
            else
            {
                if( simulationCtrl == null ) return false;
                var Res = simulationCtrl.LinkAnimationToTask( AnimationGUID, TaskGUID );
                return Res;
            }
        }
        #endregion

        #region For DA View
        /// <summary>
        /// Hands the node index list to SetExcludeNode on the UI thread; nothing happens without a
        /// controller.
        /// </summary>
        public void ANI_SetExcludeNode( List<Int32> NodeIndexList )
        {
            if( InvokeRequired ) { DANI_SetExcludeNode sd = new DANI_SetExcludeNode( ANI_SetExcludeNode ); Invoke( sd, new object[ ] { NodeIndexList } ); }
            else
            {
                if( simulationCtrl == null ) return;
                simulationCtrl.SetExcludeNode( NodeIndexList );
            }
        }

        /// <summary>
        /// Converts the IDTF file to U3D by running an external converter and returns true only
        /// when the output file exists after the converter exits.
        /// </summary>
        public Boolean ConvertIDTF2U3D( String IDTF, String U3D )
        {
            if( this.InvokeRequired ) { DConvertIDTF2U3D sd = new DConvertIDTF2U3D( ConvertIDTF2U3D ); return ( Boolean ) this.Invoke( sd, new object[ ] { IDTF, U3D } ); }
            else
            {
                #region Check Null, Exist etc
                // Checks run in order: an empty input path, a missing input file or an empty
                // output path each return false before anything on disk is touched.
                if( String.IsNullOrEmpty( IDTF ) ) return false;
                else if( File.Exists( IDTF ) == false ) return false;
                else if( String.IsNullOrEmpty( U3D ) ) return false;

                // The old output is deleted first so the File.Exists check at the end sees only a
                // file written by this run; File.Delete does not throw for a missing file, but a
                // locked or protected file makes the method return false.
                try
                {
                    File.Delete( U3D );
                }
                catch( Exception ) { return false; }

                // The converter path is Configuration.ApplicationRunPath joined with a backslash
                // and the executable name; if no file is there the method returns false.
                String Exec = String.Format( "{0}\\{1}", Jalrirel.VIZZARD.Configuration.ApplicationRunPath, "IDTFConverter.exe" );

                if( File.Exists( Exec ) == false ) return false;
                #endregion

                #region Execute IDTFConverter.exe
                // Both paths are quoted so paths containing spaces reach the converter as single
                // arguments, for example -input "in file.idtf" -output "out file.u3d".
                String Arg = String.Format( " -input \"{0}\" -output \"{1}\"", IDTF, U3D );

                try
                {
                    FileInfo Info = new System.IO.FileInfo( Exec );
                    ProcessStartInfo Psi = new ProcessStartInfo( Info.FullName );

                    // The working directory is the converter's own folder, so it runs relative to
                    // that folder rather than the application's current directory.
                    Psi.WorkingDirectory = Info.DirectoryName;
                    Psi.Arguments = " " + Arg;
                    Psi.RedirectStandardOutput = false;
                    Psi.RedirectStandardError = false;
                    // UseShellExecute false with CreateNoWindow true starts the converter directly
                    // with no console window, and ErrorDialog false means a start failure surfaces
                    // as an exception for the catch below; output is not redirected, so nothing is
                    // read from it.
                    Psi.UseShellExecute = false;
                    Psi.ErrorDialog = false;
                    Psi.CreateNoWindow = true;

                    var NetCADProcess = new Process( );
                    NetCADProcess.StartInfo = Psi;

                    // Executing..
                    NetCADProcess.Start( );

                    TimeSpan ts = TimeSpan.Zero;
                    // The loop waits in one-second slices, calling Refresh while the process still
                    // runs; WaitForExit(1000) returns true once it has exited, which ends the
                    // loop. Because this runs in the UI-thread branch, the form processes no
                    // messages until the converter exits.
                    do
                    {
                        if( !NetCADProcess.HasExited )
                        {
                            NetCADProcess.Refresh( );
                        }
                    }
                    while( !NetCADProcess.WaitForExit( 1000 ) );

                    // The parameterless WaitForExit then waits without a timeout, and Close
                    // releases the process resources; the exit code is never read.
                    NetCADProcess.WaitForExit( );

                    NetCADProcess.Close( );

                    // Success depends only on the output file being present, so a converter that
                    // exits with an error code but still writes the U3D file counts as success.
                    if( File.Exists( U3D ) ) return true;
                    else return false;
                }
                catch( System.Exception ex ) { this.ShowException( ex ); return false; }
                #endregion
            }
        }
        #endregion

        #endregion
        #endregion
        #endregion
        #region Wait Dialog

        /// <summary>
        /// Shows or closes the FrmWait splash form with this form as its parent.
        /// </summary>
        public void ShowWaitDialog( bool ShowDialog )
        {
            if( InvokeRequired ) { DShowWaitDialog sd = new DShowWaitDialog( ShowWaitDialog ); Invoke( sd, new object[ ] { ShowDialog } ); }
            else
            {
                // On false the form is closed with CloseForm(false), whose argument keeps it from
                // throwing when no wait form is open, so closing twice does no harm.
                if( ShowDialog )
                {
                    try
                    {
                        // The two true flags are ShowForm's fade-in and fade-out options; any
                        // exception while showing is dropped, so a failed wait dialog does not
                        // stop the caller's work.
                        SplashScreenManager.ShowForm( this, typeof( FrmWait ), true, true );
                    }
                    catch( Exception ) { }
                }
                else SplashScreenManager.CloseForm( false );
            }
        }

        /// <summary>
        /// Same as ShowWaitDialog, then sets the caption and description on the form just shown.
        /// </summary>
        public void ShowWaitDialogWithText( bool ShowDialog, string Caption, string Description )
        {
            if( InvokeRequired ) { DShowWaitDialogWithText sd = new DShowWaitDialogWithText( ShowWaitDialogWithText ); Invoke( sd, new object[ ] { ShowDialog, Caption, Description } ); }
            else
            {
                if( ShowDialog )
                {
                    try
                    {
                        SplashScreenManager.ShowForm( this, typeof( FrmWait ), true, true );
                        // Caption and description go through SplashScreenManager.Default after
                        // ShowForm so they reach the newly opened form; if showing failed, any
                        // exception from these calls lands in the same catch and is dropped.
                        SplashScreenManager.Default.SetWaitFormCaption( Caption );
                        SplashScreenManager.Default.SetWaitFormDescription( Description );
                    }
                    catch( Exception ) { }
                }
                else SplashScreenManager.CloseForm( false );
            }
        }

        /// <summary>
        /// Changes only the caption of a wait form that is already open; any exception from
        /// SplashScreenManager.Default, such as when no form is shown, is caught and ignored.
        /// </summary>
        public void UpdateWaitDialogCaption( string Caption )
        {
            if( InvokeRequired ) { DUpdateWaitDialogCaption sd = new DUpdateWaitDialogCaption( UpdateWaitDialogCaption ); Invoke( sd, new object[ ] { Caption } ); }
            else
            {
                try
                {
                    SplashScreenManager.Default.SetWaitFormCaption( Caption );
                }
                catch( Exception ) { }
            }
        }

        /// <summary>
        /// Description counterpart of UpdateWaitDialogCaption, with the same catch-and-ignore
        /// handling.
        /// </summary>
        public void UpdateWaitDialogDescription( string Description )
        {
            if( InvokeRequired ) { DUpdateWaitDialogDescription sd = new DUpdateWaitDialogDescription( UpdateWaitDialogDescription ); Invoke( sd, new object[ ] { Description } ); }
            else
            {
                try
                {
                    SplashScreenManager.Default.SetWaitFormDescription( Description );
                }
                catch( Exception ) { }
            }
        }
        #endregion
        #region Frame관련 함수
        /// <summary>
        ///   Frame 색상을 변경하는 함수
        /// </summary>
        /// <param name="color"></param>
        public void SetFrameColor( Color color )
        {
            // The color is marshalled to the UI thread first because FrameLineColor belongs to the
            // form.
            if( InvokeRequired ) { DSetFrameColor sd = new DSetFrameColor( SetFrameColor ); Invoke( sd, new object[ ] { color } ); }
            else this.FrameLineColor = color;
        }

        public void ShowFrameNumber( bool Show )
        {
            // Stores the flag in FrameShowNumber on the UI thread.
            if( InvokeRequired ) { DShowFrameNumber sd = new DShowFrameNumber( ShowFrameNumber ); Invoke( sd, new object[ ] { Show } ); }
            else FrameShowNumber = Show;
        }

        #endregion

        #endregion

        #region 페이지 그리드
        public void ShowFrameInFrontOfModel( bool Show )
        {
            // Stores the flag in FrameFrontPos on the UI thread.
            if( InvokeRequired ) { DShowFrameInFrontOfModel sd = new DShowFrameInFrontOfModel( ShowFrameInFrontOfModel ); Invoke( sd, new object[ ] { Show } ); }
            else FrameFrontPos = Show;
        }


        #region FramePlane Set Visible
        /// <summary>
        /// Maps one FrameItemTypes value to its matching frame-visibility property; a value not
        /// listed in the switch leaves every property unchanged.
        /// </summary>
        public void ShowFrameItem( FrameItemTypes item, bool Show )
        {
            if( InvokeRequired ) { DShowFrameItem sd = new DShowFrameItem( ShowFrameItem ); Invoke( sd, new object[ ] { item, Show } ); }
            else
            {
                // For example, ShowFrameItem(FrameItemTypes.Plan, false) sets only FramePlan to
                // false and leaves the three planes and the section and elevation flags as they
                // were.
                switch( item )
                {
                    case FrameItemTypes.XY_Plane:
                        FrameXYPlane = Show;
                        break;
                    case FrameItemTypes.YZ_Plane:
                        FrameYZPlane = Show;
                        break;
                    case FrameItemTypes.ZX_Plane:
                        FrameZXPlane = Show;
                        break;
                    case FrameItemTypes.Plan:
                        FramePlan = Show;
                        break;
                    case FrameItemTypes.Section:
                        FrameSection = Show;
                        break;
                    case FrameItemTypes.Elevation:
                        FrameElevation = Show;
                        break;
                }
            }
        }
        #endregion
        #endregion
        #region Interface Change Function
        public void SetInputPresetType( InputPresetTypes PresetType )
        {
            // Passes the preset to IVIZZARD together with vizcore, the same core handle used by
            // the section-box and grid methods below.
            if( InvokeRequired ) { DSetInputPresetType sd = new DSetInputPresetType( SetInputPresetType ); Invoke( sd, new object[ ] { PresetType } ); }
            else IVIZZARD.SetInputPresetType( this.vizcore, PresetType );
        }
        #endregion
        #region Section Box Control Function
        public void SetSectionBoxSize( int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ )
        {
            // The seven values are boxed in parameter order; a mismatch with DSetSectionBoxSize
            // would fail when Invoke calls the delegate.
            if( InvokeRequired ) { DSetSectionBoxSize sd = new DSetSectionBoxSize( SetSectionBoxSize ); Invoke( sd, new object[ ] { SectionBoxId, MinX, MinY, MinZ, MaxX, MaxY, MaxZ } ); }
            else
            {
                // The box named by SectionBoxId gets the bounds unchanged, and the section control
                // is redrawn only after that, so it draws the new box.
                IVIZZARD.SetSectionBoxSize( this.vizcore, SectionBoxId, MinX, MinY, MinZ, MaxX, MaxY, MaxZ );
                this.sectionCtrl.ReDraw( );
            }
        }
        #endregion
        #region Grid System Function

        /// <summary>
        /// Loads a grid system from a byte stream into the core and then brings the frame-related
        /// controls in line with it.
        /// </summary>
        public bool ImportGridSystemStream( Byte[ ] Stream, bool Visible )
        {
            if( InvokeRequired ) { DImportGridSystemStream sd = new DImportGridSystemStream( ImportGridSystemStream ); return ( bool ) Invoke( sd, new object[ ] { Stream, Visible } ); }
            else
            {
                // ScreenFrame takes the Visible flag before the import runs.
                this.ScreenFrame = Visible;
                bool res = IVIZZARD.ImportGridSystemStream( this.vizcore, Stream );
                // The section-arrange button, the IsOpenFrameFile flag and the ship-grid checkbox
                // are switched on whatever res holds, so they change even when the import returns
                // false.
                this.btnSectionArrange5.Enabled = true;
                Configuration.IsOpenFrameFile = true;
                // The UI's current states are pushed to the core after the import: the
                // front-position button's checked state here and the ship-grid checkbox's checked
                // state two lines below, so the core starts with the settings the user sees.
                IVIZZARD.SetMarineFrameFrontPos( this.vizcore, this.btnMarineFrameFrontPos.Checked );
                this.chkShipGridAsPositionMeasureCoord.Enabled = true;
                IVIZZARD.UseShipGridAsPositionMeasureCoord( this.vizcore, this.chkShipGridAsPositionMeasureCoord.Checked );

                // Only for the DAView product type are the Y and Z axes updated with the given
                // label; X is not touched here.
                if( Configuration.ProductMajorType == ProductMajorTypes.DAView )
                {
                    IVIZZARD.UpdateGridAxis( this.vizcore, Axis.Y, "L" );
                    IVIZZARD.UpdateGridAxis( this.vizcore, Axis.Z, "L" );
                }

                // The import's own result is returned last, after all UI changes.
                return res;
            }
        }
        #endregion
    }
}
