/*
 * Drives the fill steps from this object's trigger contacts, chosen by collider tag. Entering a
 * bmaterial collider raises GameManager.Instance.mcount, shows the carried material and enables
 * the collider of the matching band. Entering that band, tagged cupmaterial, reveals it, enables
 * box1 and disables the band so it reacts only once. Leaving either kind levels the spoon and
 * disables box1. After band6 it removes spoon_drag and hands control to mouldingcup.showspoon.
 */
using UnityEngine;

public class spoonmaterial : MonoBehaviour {
	public string Tag = "bmaterial";
	public string Tag1 = "cupmaterial";
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "bmaterial") {
			// Each entry counts once, so the first contact gives mcount 1 and enables band1, and
			// later contacts enable band2 through band6 in turn; a count past six enables no band.
			GameManager.Instance.mcount++;
			GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("smaterial").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 30, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
			// For count 1 Arrow1 is only shown where it already sits; counts 2 to 6 move it over
			// the next band with mouldingcup.downArrow.
			if (GameManager.Instance.mcount == 1) {
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("band1").GetComponent<BoxCollider> ().enabled = true;
			}
			if (GameManager.Instance.mcount == 2) {
				GameObject.Find ("Mouldingcup").GetComponent<mouldingcup> ().downArrow (2.25f, 0.14f);
				GameObject.Find ("band2").GetComponent<BoxCollider> ().enabled = true;
			}
			if (GameManager.Instance.mcount == 3) {
				GameObject.Find ("Mouldingcup").GetComponent<mouldingcup> ().downArrow (3.4f, 0.14f);
				GameObject.Find ("band3").GetComponent<BoxCollider> ().enabled = true;
			}
			if (GameManager.Instance.mcount == 4) {
				GameObject.Find ("Mouldingcup").GetComponent<mouldingcup> ().downArrow (0.86f, -0.64f);
				GameObject.Find ("band4").GetComponent<BoxCollider> ().enabled = true;
			}
			if (GameManager.Instance.mcount == 5) {
				GameObject.Find ("Mouldingcup").GetComponent<mouldingcup> ().downArrow (2.35f, -0.64f);
				GameObject.Find ("band5").GetComponent<BoxCollider> ().enabled = true;
			}
			if (GameManager.Instance.mcount == 6) {
				GameObject.Find ("Mouldingcup").GetComponent<mouldingcup> ().downArrow (3.6f, -0.64f);
				GameObject.Find ("band6").GetComponent<BoxCollider> ().enabled = true;
			}
		}
		if (other.gameObject.tag == "cupmaterial") {
			GameObject.Find ("smaterial").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 30, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
			// Disabling the band's collider after revealing it means a second pass over the same
			// band does nothing.
			if (other.gameObject.transform.name == "band1") {
				GameObject.Find ("band1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("band1").GetComponent<BoxCollider> ().enabled = false;
			}
			if (other.gameObject.transform.name == "band2") {
				GameObject.Find ("band2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("band2").GetComponent<BoxCollider> ().enabled = false;
			}
			if (other.gameObject.transform.name == "band3") {
				GameObject.Find ("band3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("band3").GetComponent<BoxCollider> ().enabled = false;
			}
			if (other.gameObject.transform.name == "band4") {
				GameObject.Find ("band4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("band4").GetComponent<BoxCollider> ().enabled = false;
			}
			if (other.gameObject.transform.name == "band5") {
				GameObject.Find ("band5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("band5").GetComponent<BoxCollider> ().enabled = false;
			}
			// band6 is the last: both arrows are hidden, dragging is removed and
			// mouldingcup.showspoon restarts its tilt chain.
			if (other.gameObject.transform.name == "band6") {
				GameObject.Find ("band6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("band6").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("spoon").GetComponent<spoon_drag> ());
				GameObject.Find("Mouldingcup").GetComponent<mouldingcup>().showspoon();
			}

		}
	
}
	void OnTriggerStay(Collider other){
	}
	void OnTriggerExit(Collider other){
	Debug.Log ("trigger exit");
		// Leaving a band or the source levels the spoon back to 0 degrees and disables box1 again,
		// undoing the enable done on entry; Arrow1 is hidden only when leaving a band.
		if (other.gameObject.tag == "cupmaterial") {
			GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 0, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
			GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = false;
			Debug.Log ("trigger exit1");
		}
		if (other.gameObject.tag == "bmaterial") {
			iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 0, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
			GameObject.Find ("box1").GetComponent<BoxCollider> ().enabled = false;
			Debug.Log ("trigger exit2");
			
	}
 }
}
