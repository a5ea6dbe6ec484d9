/*
 * Resolves clash-model nodes and their user-defined properties through the IVIZZARD wrapper, using
 * one ActiveX viewer control kept in a static field. SetActiveX has to be called before GetNode or
 * GetNodeProperty, since both pass that control on to every lookup.
 */
namespace Jalrirel.VIZZARD
{
    using System;
    using System.Collections.Generic;
    using PeldaNo;
    using Jalrirel.VIZZARD.Interface;

    public sealed class NodeManager
    {
        public static AxVIZCore3DLib.AxVIZCore3D vizcore;

        public static void SetActiveX(AxVIZCore3DLib.AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
        }

        /// <summary>
        /// Get NodeVO information
        /// </summary>
        /// <param name="nNodeIndex">Node Index</param>
        /// <param name="nParentLevel">Parent Level</param>     
        public static NodeVO GetNode(int nNodeIndex, int nParentLevel)
        {
            NodeVO node = null;

            node = IVIZZARD.GetNode(vizcore, nNodeIndex);

            // Each recursive call climbs one parent: level 2 reads the node, then its parent, then
            // the grandparent, and returns the grandparent; level 0 returns the node itself.
            if (nParentLevel != 0)
            {
                nParentLevel--;
                node = GetNode(node.ParentIndex, nParentLevel);
            }

            return node;
        }

        /// <summary>
        /// Get a List of UserDefinedProperty
        /// </summary>    
        public static UserPropertyVO GetNodeProperty(int nNodeIndex, string strKey)
        {
            List<UserPropertyVO> voList = IVIZZARD.GetUserDefinedPropertyData(vizcore, nNodeIndex);

            // Returns the first property whose key matches exactly, using a case-sensitive ordinal
            // comparison, or null when no key matches.
            for (int i = 0; i < voList.Count; i++)
            {
                UserPropertyVO vo = voList[i];

                if (vo.Key.Equals(strKey))
                    return vo;
            }

            return null;
        }        
    }
}
