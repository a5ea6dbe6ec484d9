/*
 * Computes clash geometry: an object's bounding box as six floats, and a stepped route that lowers
 * a point from height z to the ground, then moves it back to the origin along one horizontal axis.
 * Both methods are static and keep no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace PeldaNo.Utility.Clash
{
    class NamespaceDoc { }

    public static class ClashHelper
    {
        /// <summary>
        /// Returns minX, minY, minZ, maxX, maxY, maxZ in that order, read from the service's
        /// property of the object at Index.
        /// </summary>
        public static float[] GetBoundBox(IVIZZARDService ServiceObject, int Index, bool OnlyShow)
        {
            ObjectPropertyVO propertyVO = ServiceObject.GetObjectProperty(Index, OnlyShow);

            List<float> list = new List<float>
            {
                Convert.ToSingle(propertyVO.MinPoint.X),
                Convert.ToSingle(propertyVO.MinPoint.Y),
                Convert.ToSingle(propertyVO.MinPoint.Z),
                Convert.ToSingle(propertyVO.MaxPoint.X),
                Convert.ToSingle(propertyVO.MaxPoint.Y),
                Convert.ToSingle(propertyVO.MaxPoint.Z)
            };

            return list.ToArray();
        }

        public static List<MovingRouteVO> GetMountPath(int x, int y, int z, int zInterval, int sInterval)
        {
            List<MovingRouteVO> list = new List<MovingRouteVO>();

            //Z축 인터벌 설정
            int tmpZ = z / zInterval;
            // tmpZ is the ceiling of z / zInterval: z = 10, zInterval = 4 gives 2 + 1 = 3 points
            // at 10, 6, 2; a zero zInterval throws.
            int modZInterval = z % zInterval;
            if (modZInterval != 0)
            {
                tmpZ = tmpZ + 1;
            }

            int tmpS = 0;
            int modSInterval = 0;
            // Stays ALL when x and y are both zero or both nonzero; then every point has x = 0, y
            // = 0 and only the descent is returned.
            Axis a = Axis.ALL;
            //X 또는 Y축 인터벌 설정
            if (x != 0 && y == 0)
            {
                a = Axis.X;
                tmpS = x / sInterval;
                modSInterval = x % sInterval;
                if (modSInterval != 0)
                {
                    tmpS = tmpS + 1;
                }
            }
            else if (x == 0 && y != 0)
            {
                a = Axis.Y;
                tmpS = y / sInterval;
                modSInterval = y % sInterval;
                if (modSInterval != 0)
                {
                    tmpS = tmpS + 1;
                }
            }

            //윗쪽
            for (int i = 0; i < tmpZ; i++)
            {
                list.Add(new MovingRouteVO(a == Axis.X ? x : 0, a == Axis.Y ? y : 0, z - (i * zInterval)));
            }
            //나머지: the descent always ends at 0, also when z divides evenly (10 by 5 gives 10, 5, 0).
            list.Add(new MovingRouteVO(a == Axis.X ? x : 0, a == Axis.Y ? y : 0, 0));

            //1축인 경우
            if (a == Axis.ALL)
            {
                return list;
            }

            // A single horizontal step already reaches the origin, so no intermediate points are
            // added.
            if (sInterval >= (a == Axis.X ? x : y))
            {
                list.Add(new MovingRouteVO(0, 0, 0));
                return list;
            }

            // Starts at i = 1 because the ground point already holds the full offset; x = 10,
            // sInterval = 4 adds 6 and 2 before the origin.
            for (int i = 1; i < tmpS; i++)
            {
                list.Add(new MovingRouteVO(a == Axis.X ? x - (i * sInterval) : 0, a == Axis.Y ? y - (i * sInterval) : 0, 0));
            }
            //나머지: the route always ends at the origin, also when the move divides evenly.
            list.Add(new MovingRouteVO(0, 0, 0));

            return list;
        }
    }
}
