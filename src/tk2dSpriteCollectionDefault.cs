/// <summary>
/// Serializable container of default sprite options, with unit scale and a middle-centre anchor
/// preset.
/// </summary>
[System.Serializable]
public class tk2dSpriteCollectionDefault
{
	public bool additive;
	public tk2dSpriteCollectionDefinition.Pad pad;
	public tk2dSpriteCollectionDefinition.ColliderType colliderType;
	public UnityEngine.Vector3 scale = new UnityEngine.Vector3(1f, 1f, 1f);
	public tk2dSpriteCollectionDefinition.Anchor anchor = tk2dSpriteCollectionDefinition.Anchor.MiddleCenter;
}
