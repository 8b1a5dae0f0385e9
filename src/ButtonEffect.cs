using UnityEngine;

// The panel item popping in to its size.
public class ButtonEffect : MonoBehaviour {
	void Start () {
		Vector3 size = gameObject.transform.localScale;
		gameObject.transform.localScale = new Vector3 (0f, 0f, size.z);
		iTween.ScaleTo (gameObject, iTween.Hash ("x", size.x, "y", size.y, "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
	}
}
