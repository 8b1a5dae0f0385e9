using UnityEngine;

// spoon_drag's drag that puts the food back where it was picked up when it is released;
// eatingthing destroys it when the food reaches a character, so the food stays eaten.
public class final_drag : spoon_drag {
	private Vector3 startPosition;
	protected virtual void Start () {
		ActionDownEvent += pickup;
		ActionUpEvent += putback;
	}
	void pickup () {
		startPosition = gameObject.transform.position;
	}
	void putback () {
		gameObject.transform.position = startPosition;
	}
}
