/*
 * Uses mixing_drag's drag, dropping only inside the board's rectangle. The bowl hides Arrow and
 * calls bowlwork. The cutter calls cutterwork at the next uncut donut.
 */
using UnityEngine;

// Drags the dough bowl and the cutter onto the board; Arrow1 shows over the board.
public class dcutdrag : mixing_drag {
	protected override string arrow { get { return "Arrow1"; } }
	protected override bool inside (Vector3 curPosition) {
		return curPosition.x > -3.0f && curPosition.y > -2.0f && curPosition.x < 1.5f && curPosition.y < 0.5f;
	}
	protected override void work () {
		if (gameObject.transform.name == "bowl") {
			GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("Donutcutting").GetComponent<donutcutting> ().bowlwork ();
		}
		if (gameObject.transform.name == "cutter") {
			// With donutcount 0 this finds "donut1", so each cut aims one past the count.
			Vector3 donut = GameObject.Find ("donut" + (GameManager.Instance.donutcount + 1)).transform.position;
			// Passes the donut's spot and the point one unit above it.
			GameObject.Find ("Donutcutting").GetComponent<donutcutting> ().cutterwork (donut.x, donut.y, donut.x, donut.y + 1f, 2.78f, -0.32f);
		}
	}
}
