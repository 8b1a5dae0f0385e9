using UnityEngine;

// The arrow bobbing sideways, on until iTween.Stop.
public class LeftArrowEffect : MonoBehaviour {
	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ("x", gameObject.transform.position.x - 0.3f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
