/// <summary>
/// Serializable 2D collider point list, starting as an empty array rather than null.
/// </summary>
[System.Serializable]
public class tk2dCollider2DData
{
	public UnityEngine.Vector2[] points = new UnityEngine.Vector2[0];
}
