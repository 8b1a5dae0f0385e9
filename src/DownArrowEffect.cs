using UnityEngine;

// The arrow bobbing down, on until iTween.Stop.
public class DownArrowEffect : MonoBehaviour {
	void Start () {
		iTween.PunchPosition (gameObject, iTween.Hash ("y", -0.3f, "speed", 2f, "looptype", iTween.LoopType.loop));
	}
}
