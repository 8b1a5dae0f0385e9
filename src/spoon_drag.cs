/*
 * Makes the object it sits on draggable with the mouse and, by that object's name, decides what a
 * drop does for the spoon, tray and baked objects. OnMouseDown records the cursor offset and
 * raises sorting orders. OnMouseDrag moves the object and, once it enters a drop area, destroys
 * this component and calls mouldingcup or cupbaking. OnMouseUp resets positions for drags that
 * ended elsewhere. GameManager.Instance.spoonbool chooses the spoon's live area, and timecount
 * chooses the tray's arrow hints.
 */
using UnityEngine;
[RequireComponent(typeof(BoxCollider))]
public class spoon_drag : MonoBehaviour {
    private Vector3 screenPoint;
    private Vector3 offset;
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    void OnMouseDown() {
		GameObject.Find ("touch").GetComponent<AudioSource> ().Play ();
        // Keeps the grab point under the cursor so the object does not jump; the z passed in comes
        // from screenPoint, which this class leaves at zero.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y,
            screenPoint.z));
		if(gameObject.transform.name == "spoon"){
		GameObject.Find ("spoon").GetComponent<tk2dSprite>().SortingOrder = 50;
		GameObject.Find ("smaterial").GetComponent<tk2dSprite>().SortingOrder = 51;
		GameObject.Find ("spoonf").GetComponent<tk2dSprite>().SortingOrder = 52;
		}
		if (gameObject.transform.name == "tray" && GameManager.Instance.timecount == 10)
		{
			GameObject.Find ("Cupbaking").GetComponent<cupbaking> ().downArrow(1.72f, 0.4f);

		}
		if (gameObject.transform.name == "tray" && GameManager.Instance.timecount == 0)
		{
			GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("Cupbaking").GetComponent<cupbaking> ().downArrow(-3.12f, 0.4f);

		}

        if (ActionDownEvent != null) ActionDownEvent();
    }
    void OnMouseDrag() {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		gameObject.transform.position = new Vector3(curPosition.x, curPosition.y,0);
		if(gameObject.transform.name == "spoon"){
			// Scoop area: x between -3.69 and -0.85, y between -1.18 and 0.31, live only while
			// spoonbool is false. The spoon snaps to the scoop spot, and dragging stops until
			// mouldingcup adds this component again.
			if(curPosition.x > -3.69f && curPosition.y > -1.18f && curPosition.x < -0.85f && curPosition.y < 0.31f && GameManager.Instance.spoonbool == false){
				gameObject.transform.localPosition = new Vector2 (-1.796518f , -0.3218112f );
				GameObject.Find ("spoon").GetComponent<tk2dSprite>().SortingOrder = 8;
				GameObject.Find ("smaterial").GetComponent<tk2dSprite>().SortingOrder = 10;
				GameObject.Find ("spoonf").GetComponent<tk2dSprite>().SortingOrder = 9;
				Destroy (GameObject.Find("spoon").GetComponent<spoon_drag>());
				GameObject.Find("Mouldingcup").GetComponent<mouldingcup>().showspoon();

			}
			// Cup area, live only once spoonbool is true; workspoon picks the slot from mcount.
			if(curPosition.x > 0.3f && curPosition.y > -1.65f && curPosition.x < 4.16f && curPosition.y < -0.03f && GameManager.Instance.spoonbool == true){
				Destroy (GameObject.Find("spoon").GetComponent<spoon_drag>());
				GameObject.Find("Mouldingcup").GetComponent<mouldingcup>().workspoon();
			}

		}
		if(gameObject.transform.name == "tray" ){
			if(curPosition.x > -0.47f && curPosition.y > -2.04f && curPosition.x < 3.52f && curPosition.y < 0.57f){
				Destroy (GameObject.Find("tray").GetComponent<spoon_drag>());
				gameObject.transform.localPosition = new Vector2 (1.71f , -2.05f);
				GameObject.Find("Cupbaking").GetComponent<cupbaking>().settray();

			}

		}
		if(gameObject.transform.name == "baked"){
			if(curPosition.x > -4.8f && curPosition.y > -1.93f && curPosition.x < -1.4f && curPosition.y < 0.08f){
				GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
				Destroy (GameObject.Find("baked").GetComponent<spoon_drag>());
				gameObject.transform.localPosition = new Vector2 (-3.269329f , -1.140024f );
				GameObject.Find("Cupbaking").GetComponent<cupbaking>().shownext();
			}

		}

        if (ActionMoveEvent != null) ActionMoveEvent();
    }
    void OnMouseUp() {
		GameObject.Find ("chun").GetComponent<AudioSource> ().Play ();
		Cursor.visible = true;
		// A drop inside an area destroys this component during the drag, so this snap back to the
		// rest spot only applies to a release elsewhere.
		if(gameObject.transform.name == "spoon"){
			GameObject.Find ("spoon").GetComponent<tk2dSprite>().SortingOrder = 8;
			GameObject.Find ("smaterial").GetComponent<tk2dSprite>().SortingOrder = 10;
			GameObject.Find ("spoonf").GetComponent<tk2dSprite>().SortingOrder = 9;
			gameObject.transform.localPosition = new Vector2 (1.518647f , 1.437256f );
		}
		// For the tray, timecount 10 or 0 chooses where cupbaking's arrow points after release.
		if (gameObject.transform.name == "tray" && GameManager.Instance.timecount == 10)
		{
			GameObject.Find ("Cupbaking").GetComponent<cupbaking> ().downArrow(-3.12f, 0.4f);

		}
		if (gameObject.transform.name == "tray" && GameManager.Instance.timecount == 0)
		{
			GameObject.Find ("Cupbaking").GetComponent<cupbaking> ().downArrow(1.14f, 1.21f);

		}

		if (gameObject.transform.name == "baked")
		{
			GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			gameObject.transform.localPosition = new Vector2 (1.450671f , -0.9200239f );


		}
        if (ActionUpEvent != null) ActionUpEvent();
    }
}
