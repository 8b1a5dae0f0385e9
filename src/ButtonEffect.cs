using UnityEngine;

// The panel item popping in to its size; one added again pops to the first one's size.
public class ButtonEffect : MonoBehaviour {
	Vector3 size;
	void Start () {
		size = gameObject.GetComponent<ButtonEffect> () == this ? gameObject.transform.localScale : gameObject.GetComponent<ButtonEffect> ().size;
		gameObject.transform.localScale = new Vector3 (0f, 0f, size.z);
		iTween.ScaleTo (gameObject, iTween.Hash ("x", size.x, "y", size.y, "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce));
	}
}
