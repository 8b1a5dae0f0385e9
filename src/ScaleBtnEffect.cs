using UnityEngine;

// The button pulsing; iTween.Pause and iTween.Resume stop and restart it. One added
// again pulses from the first one's size, not from where the pulse has it.
public class ScaleBtnEffect : MonoBehaviour {
	Vector3 size;
	void Start () {
		size = gameObject.GetComponent<ScaleBtnEffect> () == this ? gameObject.transform.localScale : gameObject.GetComponent<ScaleBtnEffect> ().size;
		gameObject.transform.localScale = size;
		iTween.ScaleTo (gameObject, iTween.Hash ("x", size.x * 1.1f, "y", size.y * 1.1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
