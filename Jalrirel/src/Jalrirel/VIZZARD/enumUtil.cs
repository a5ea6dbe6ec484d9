/*
 * Classifies review kinds and turns clash result enums into display text. IsMeasurementReview and
 * IsNoteReview are plain membership tests over fixed lists of PeldaNo.Review_Kind values, and
 * every unlisted kind returns false. GetStrClashResultType and GetStrClashResultFlag look up
 * resource text through Util.ResourceManager.GetResource with a fixed key per enum member, also
 * passing that member's own name. They differ on unlisted values: the type method returns the
 * enum's name, while the flag method returns an empty string.
 */
namespace Jalrirel.VIZZARD
{
    internal class enumUtil
    {
        /// <summary>
        /// True for each RK_MEASURE_ kind listed below; any kind not listed, including an
        /// RK_MEASURE_ member missing from this list, returns false.
        /// </summary>
        public static bool IsMeasurementReview(PeldaNo.Review_Kind Review_Kind)
        {
            switch (Review_Kind)
            {
                case PeldaNo.Review_Kind.RK_MEASURE_POS:
                case PeldaNo.Review_Kind.RK_MEASURE_DISTANCE:
                case PeldaNo.Review_Kind.RK_MEASURE_ANGLE:   
                case PeldaNo.Review_Kind.RK_MEASURE_POS_AS_SHIPGRID:                             
                case PeldaNo.Review_Kind.RK_MEASURE_EDGE_LENGTH:                              
                case PeldaNo.Review_Kind.RK_MEASURE_CIRCLE_CENTER:                             
                case PeldaNo.Review_Kind.RK_MEASURE_CIRCLE_RADIUS:           
                case PeldaNo.Review_Kind.RK_MEASURE_POINT_DISTANCE:
                case PeldaNo.Review_Kind.RK_MEASURE_X_AXIS_POINT_DISTANCE:                 
                case PeldaNo.Review_Kind.RK_MEASURE_Y_AXIS_POINT_DISTANCE:                 
                case PeldaNo.Review_Kind.RK_MEASURE_Z_AXIS_POINT_DISTANCE:                 
                case PeldaNo.Review_Kind.RK_MEASURE_PART_MIN_DISTANCE:                              
                case PeldaNo.Review_Kind.RK_MEASURE_PLANE_PARALLEL_DISTANCE:                         
                case PeldaNo.Review_Kind.RK_MEASURE_CUSTOM_AXIS_DISTANCE:                
                case PeldaNo.Review_Kind.RK_MEASURE_LINKED_DISTANCE:                  
                case PeldaNo.Review_Kind.RK_MEASURE_LINKED_AREA:                               
                case PeldaNo.Review_Kind.RK_MEASURE_ONE_POINT_FIXED_DISTANCE:                  
                case PeldaNo.Review_Kind.RK_MEASURE_POINTSURFACE_MIN_DISTANCE:                
                case PeldaNo.Review_Kind.RK_MEASURE_BOUNDBOX:            
                case PeldaNo.Review_Kind.RK_MEASURE_CIRCLE_DIAMETER:                
                case PeldaNo.Review_Kind.RK_MEASURE_SURFACE_ANGLE:                
                case PeldaNo.Review_Kind.RK_MEASURE_X_AXIS_LINKED_DISTANCE:      
                case PeldaNo.Review_Kind.RK_MEASURE_Y_AXIS_LINKED_DISTANCE:         
                case PeldaNo.Review_Kind.RK_MEASURE_Z_AXIS_LINKED_DISTANCE:      
                case PeldaNo.Review_Kind.RK_MEASURE_POINT_MIN_DISTANCE_PART:   
                case PeldaNo.Review_Kind.RK_MEASURE_X_AXIS_POINT_MIN_DISTANCE_PART:
                case PeldaNo.Review_Kind.RK_MEASURE_Y_AXIS_POINT_MIN_DISTANCE_PART:         
                case PeldaNo.Review_Kind.RK_MEASURE_Z_AXIS_POINT_MIN_DISTANCE_PART:     
                    return true; 

                default:
                    return false;
            }
        }

        /// <summary>
        /// Note reviews are comments, BCF notes and manual notes; every other kind returns false.
        /// </summary>
        public static bool IsNoteReview(PeldaNo.Review_Kind Review_Kind)
        {
            switch (Review_Kind)
            {
                case PeldaNo.Review_Kind.RK_COMMENT:
                case PeldaNo.Review_Kind.RK_BCF_NOTE:
                case PeldaNo.Review_Kind.RK_MANUAL_NOTE:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Each listed type has its own resource key, for example 침투 uses TXT0018; a value without
        /// a case returns its ToString text, which for an undefined number is the number itself.
        /// </summary>
        public static string GetStrClashResultType(PeldaNo.ClashResultType ClashResultType)
        {
            switch (ClashResultType)
            {
                case PeldaNo.ClashResultType.근접:
                    return Util.ResourceManager.GetResource("TXT0016", PeldaNo.ClashResultType.근접.ToString());
                case PeldaNo.ClashResultType.접촉:
                    return Util.ResourceManager.GetResource("TXT0017", PeldaNo.ClashResultType.접촉.ToString());
                case PeldaNo.ClashResultType.침투:
                    return Util.ResourceManager.GetResource("TXT0018", PeldaNo.ClashResultType.침투.ToString());
                case PeldaNo.ClashResultType.여유:
                    return Util.ResourceManager.GetResource("TXT0284", PeldaNo.ClashResultType.여유.ToString());

                default:
                    return ClashResultType.ToString();
            }
        }

        /// <summary>
        /// Unlike GetStrClashResultType, an unlisted flag yields an empty string rather than its
        /// name, so any display of it comes out blank.
        /// </summary>
        public static string GetStrClashResultFlag(PeldaNo.ClashResultFlag ClashResultFlag)
        {
            switch (ClashResultFlag)
            {
                case PeldaNo.ClashResultFlag.신규:
                    return Util.ResourceManager.GetResource("TXT0027", PeldaNo.ClashResultFlag.신규.ToString());
                case PeldaNo.ClashResultFlag.확인:
                    return Util.ResourceManager.GetResource("TXT0028", PeldaNo.ClashResultFlag.확인.ToString());
                case PeldaNo.ClashResultFlag.확정:
                    return Util.ResourceManager.GetResource("TXT0029", PeldaNo.ClashResultFlag.확정.ToString());
                case PeldaNo.ClashResultFlag.보류:
                    return Util.ResourceManager.GetResource("TXT0030", PeldaNo.ClashResultFlag.보류.ToString());
                case PeldaNo.ClashResultFlag.중복:
                    // 중복 uses key TXT0013, outside the TXT0027 to TXT0030 run that the other flags
                    // use.
                    return Util.ResourceManager.GetResource("TXT0013", PeldaNo.ClashResultFlag.중복.ToString());

                default:
                    return string.Empty;
            }
        }
    }
}
