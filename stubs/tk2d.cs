// Stand-in for 2D Toolkit (tk2d), which no registry serves: the UI item that the host clicks, and
// sprites and text meshes that keep what they are given to show. Nothing is drawn.
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
    public event System.Action OnClick;

    // The host's tap on this item.
    public void Click()
    {
        if (OnClick != null)
            OnClick();
    }
}

public class tk2dUIBaseItemControl : MonoBehaviour
{
    public tk2dUIItem uiItem;
}

public class tk2dUIUpDownHoverButton : MonoBehaviour
{
}

public class tk2dSprite : MonoBehaviour
{
    public string spriteName;

    public bool SetSprite(string name)
    {
        spriteName = name;
        return true;
    }
}

public class tk2dTextMesh : MonoBehaviour
{
    public string text;

    // There is no mesh to build here.
    public void Commit()
    {
    }
}

public class tk2dSpriteCollection : MonoBehaviour
{
}

public class tk2dSpriteCollectionDefinition
{
    public enum Pad
    {
    }

    public enum ColliderType
    {
    }

    public enum Anchor
    {
        MiddleCenter
    }
}
