/// <summary>
/// Follow camera whose yaw is pinned to m_lockAngleY while m_needLockAngleY is set, so right-drag
/// orbit has no effect.
/// </summary>
public class CameraFollowerLockRot : CameraFollower
{
	public float m_lockAngleY;
	public bool m_needLockAngleY = true;
	protected override float AngleY()
	{
		if(m_needLockAngleY)
		{
			return m_lockAngleY;
		}
		return base.AngleY ();
	}
}
