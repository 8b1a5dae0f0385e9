using UnityEngine;

// Drags an item into the bowl: the Arrow shows while it is dragged; dropped in the bowl,
// the Arrow hides, the item loses its drag and its work is called on the scene's object;
// released elsewhere, it goes back and the Arrow hides.
public class mixing_drag : final_drag {
	protected override void Start () {
		base.Start ();
		ActionMoveEvent += drop;
		ActionUpEvent += hidearrow;
	}
	protected virtual string arrow { get { return "Arrow"; } }
	protected virtual string scene { get { return "Cupmixing"; } }
	protected virtual bool inside (Vector3 curPosition) {
		return curPosition.x > -1.0f && curPosition.y > -2.2f && curPosition.x < 2.5f && curPosition.y < 0.0f;
	}
	protected virtual void work () {
		string message = gameObject.transform.name + "work";
		if (gameObject.transform.name == "sugarbowl") message = "sugarwork";
		if (gameObject.transform.name == "meltedbutter") message = "butterwork";
		if (gameObject.transform.name == "beater") message = "onbtn";
		GameObject.Find (scene).SendMessage (message);
	}
	void drop () {
		GameObject.Find (arrow).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		if (inside (gameObject.transform.position)) {
			hidearrow ();
			Destroy (this);
			work ();
		}
	}
	void hidearrow () {
		GameObject.Find (arrow).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
	}
}
