using UnityEngine;

[RequireComponent(typeof(tk2dTextMesh))]
public class SynchedText : MonoBehaviour
{
	public tk2dTextMesh textToCopy;
	private tk2dTextMesh _target;

	// Use this for initialization
	private void Start()
	{
		_target = GetComponent<tk2dTextMesh>();
	}

	// Update is called once per frame
	private void Update()
	{
		// Copied every frame, so source edits made later show next frame.
		_target.text = textToCopy.text;
	}
}
