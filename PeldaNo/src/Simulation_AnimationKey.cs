namespace PeldaNo
{
	public class Simulation_AnimationKey
	{
		public int AnimationKeyID { get; set; }		// 현재 saem 길찾기 ID(NodeId) 를 저장한다
		public string AnimationKeyGUID { get; set; } // 현재 viz Mover GUID (3d vertex 3개 string)

		public Simulation_AnimationKey()
		{
            // -1 means no ID has been assigned, and the GUID stays empty until one is set.
            this.AnimationKeyID = -1;
            this.AnimationKeyGUID = string.Empty;
		}
	}
}
