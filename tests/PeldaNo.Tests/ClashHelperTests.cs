/*
 * Checks ClashHelper's mount path, a list of points from a start position down to the origin, and
 * its bounding box read through a viewer service. The viewer is a RealProxy whose transparent
 * proxy implements IVIZZARDService, so the test needs no real viewer and can record each call's
 * arguments.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using PeldaNo.Utility.Clash;
using Xunit;

namespace PeldaNo.Tests
{
    public class ClashHelperTests
    {
        /// <summary>
        /// A viewer service that answers only GetObjectProperty, with a fixed property row.
        /// </summary>
        private class PropertyService : RealProxy
        {
            private readonly string row;
            public readonly List<object[]> Calls = new List<object[]>();

            public PropertyService(string row) : base(typeof(IVIZZARDService))
            {
                this.row = row;
            }

            /// <summary>
            /// Every call on the proxy arrives here. Any method other than GetObjectProperty fails
            /// the test, and the answer is always an ObjectPropertyVO parsed from the fixed row.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Assert.Equal("GetObjectProperty", call.MethodName);
                Calls.Add(call.Args);
                return new ReturnMessage(new ObjectPropertyVO(row), null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Writes each point as x,y,z, separated by spaces, so a whole path compares as one string.
        /// </summary>
        private static string Path(List<MovingRouteVO> route)
        {
            return string.Join(" ", route.Select(r => string.Format("{0},{1},{2}", r.X, r.Y, r.Z)));
        }

        [Fact]
        public void MountPath_DescendsThenMovesAlongTheMovedAxis()
        {
            // From (10,0,12) with step 5 the height goes 12, 7, 2 and then 0. Only X is set, so X
            // then falls by 4 as 10, 6, 2, 0. The second call does the same along Y: 8, 4, 0.
            Assert.Equal("10,0,12 10,0,7 10,0,2 10,0,0 6,0,0 2,0,0 0,0,0", Path(ClashHelper.GetMountPath(10, 0, 12, 5, 4)));
            Assert.Equal("0,8,10 0,8,5 0,8,0 0,4,0 0,0,0", Path(ClashHelper.GetMountPath(0, 8, 10, 5, 4)));
        }

        [Fact]
        public void MountPath_TwoAxesMoved_GivesOnlyTheDescent()
        {
            // With X and Y both set, the path starts at (0,0,6) and only descends: 6, 3, 0.
            Assert.Equal("0,0,6 0,0,3 0,0,0", Path(ClashHelper.GetMountPath(3, 4, 6, 3, 2)));
        }

        [Fact]
        public void MountPath_StepNotShorterThanTheMove_GoesStraightToOrigin()
        {
            // The descent step 4 equals the height 4, so Z goes 4 then 0; the move step 5 covers
            // the move of 5 at once, so X goes 5 then 0.
            Assert.Equal("5,0,4 5,0,0 0,0,0", Path(ClashHelper.GetMountPath(5, 0, 4, 4, 5)));
        }

        [Fact]
        public void BoundBox_IsMinThenMaxOfTheObjectProperty()
        {
            // The last six §-separated fields of the row become the box, read as minimum X, Y, Z
            // and then maximum X, Y, Z.
            PropertyService service = new PropertyService("Part§/A/Part§0§0§-1.5§2§3§4§5.25§6");
            IVIZZARDService viewer = (IVIZZARDService)service.GetTransparentProxy();

            Assert.Equal(new float[] { -1.5f, 2, 3, 4, 5.25f, 6 }, ClashHelper.GetBoundBox(viewer, 7, true));
            // GetObjectProperty is called exactly once, with the index and flag passed to
            // GetBoundBox.
            Assert.Equal(new object[] { 7, true }, service.Calls.Single());
        }
    }
}
