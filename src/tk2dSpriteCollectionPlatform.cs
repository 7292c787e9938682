[System.Serializable]
public class tk2dSpriteCollectionPlatform
{
	public bool Valid
	{
		get
		{
			// Valid needs a non-empty name and an assigned collection; the test uses Unity's
			// overloaded null check, so a destroyed collection also counts as missing.
			return this.name.Length > 0 && this.spriteCollection != null;
		}
	}

	/// <summary>
	/// Shallow copy: both entries then reference the same collection asset.
	/// </summary>
	public void CopyFrom( tk2dSpriteCollectionPlatform source )
	{
		this.name = source.name;
		this.spriteCollection = source.spriteCollection; 
	}

	public tk2dSpriteCollection spriteCollection;

	public string name = string.Empty;
}
