using UnityEngine;

// Drags the ordered cups and donuts into the box, which takes them along with the customer.
public class counterdrag : mixing_drag {
	protected override bool inside (Vector3 curPosition) {
		return curPosition.x > 2.2f && curPosition.y > -0.8f && curPosition.x < 4.1f && curPosition.y < 1.2f;
	}
	protected override void work () {
		gameObject.transform.parent = GameObject.Find ("packing").transform;
		if (gameObject.transform.name.StartsWith ("cupo")) {
			GameManager.Instance.pcount--;
			if (GameManager.Instance.pcount == 0) {
				GameObject.Find ("Cashcounter").GetComponent<cashcounter> ().showdonut ();
			}
		}
		if (gameObject.transform.name.StartsWith ("donuto")) {
			GameManager.Instance.dcount--;
			if (GameManager.Instance.dcount == 0) {
				GameObject.Find ("Cashcounter").GetComponent<cashcounter> ().show100 ();
			}
		}
	}
}
