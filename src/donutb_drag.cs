/*
 * Keeps the grip between pointer and object while dragging, with z held at 0. Dropping donut1
 * inside the pan's rectangle removes this drag, pauses its tweens, sets donetfry and has
 * bakingdonut show the spoon. A donut1 released elsewhere returns to its start and Arrow1 hides.
 * Other objects, such as the spoon, just follow the pointer.
 */
using UnityEngine;

// Drags donut1 into the pan, and then the spoon that turns the donuts (changeside).
[RequireComponent(typeof(BoxCollider))]
public class donutb_drag : MonoBehaviour {
	private Vector3 screenPoint;
	private Vector3 offset;
	private Vector3 startPosition;
	void OnMouseDown() {
		GameObject.Find ("touch").GetComponent<AudioSource> ().Play ();
		startPosition = gameObject.transform.position;
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
	}
	void OnMouseDrag() {
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
		gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, 0);
		if(gameObject.transform.name == "donut1"){
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			if(curPosition.x > 0.3f && curPosition.y > -1.5f && curPosition.x < 2.8f && curPosition.y < 0.5f){
				// With this component gone, OnMouseUp no longer runs for the donut, so it stays in
				// the pan.
				Destroy (this);
				iTween.Pause (gameObject);
				GameManager.Instance.donetfry = true;
				GameObject.Find ("Bakingdonut").GetComponent<bakingdonut> ().showspoon ();
			}
		}
	}
	void OnMouseUp() {
		GameObject.Find ("chun").GetComponent<AudioSource> ().Play ();
		if(gameObject.transform.name == "donut1"){
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			// This is reached only if the drop missed the pan.
			gameObject.transform.position = startPosition;
		}
	}
}
