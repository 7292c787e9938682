/*
 * Turns a click on this drop-down entry into a selection event: while the component is enabled,
 * the uiItem's OnClick is routed to OnItemSelected, which passes the item itself so handlers can
 * read its Index and LabelText.
 */
using UnityEngine;

[AddComponentMenu("2D Toolkit/UI/tk2dUIDropDownItem")]
public class tk2dUIDropDownItem : tk2dUIBaseItemControl
{
    public tk2dTextMesh label;
    public float height;
    public tk2dUIUpDownHoverButton upDownHoverBtn;
    private int index;

    private System.Action<tk2dUIDropDownItem> onItemSelected;
    public event System.Action<tk2dUIDropDownItem> OnItemSelected
    {
        add
        {
            onItemSelected += value;
        }
        remove
        {
            onItemSelected -= value;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    private void OnEnable()
    {
        // The handler is hooked on enable and unhooked on disable so it is never attached twice,
        // and a missing uiItem is skipped.
        if (uiItem)
            uiItem.OnClick += ItemSelected;
    }
    private void OnDisable()
    {
        if (uiItem)
            uiItem.OnClick -= ItemSelected;
    }

    public string LabelText
    {
        get
        {
            return label.text;
        }
        set
        {
            label.text = value;
            label.Commit();
        }
    }

    private void ItemSelected()
    {
        // With no subscribers, a click does nothing.
        if (onItemSelected != null)
            onItemSelected(this);
    }
}
