using UnityEngine;

// The arrow bobbing sideways, on until iTween.Stop.
public class LeftArrowEffect : MonoBehaviour {
	void Start () {
		iTween.PunchPosition (gameObject, iTween.Hash ("x", -0.3f, "speed", 2f, "looptype", iTween.LoopType.loop));
	}
}
