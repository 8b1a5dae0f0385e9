/*
 * Runs the serving sequence of the final scene: when the object carrying this script enters a
 * trigger on an object tagged "eating", the pair of names decides one of four steps, cupo1 into
 * box2, cupo2 into box1, donuto1 into box3 and donuto2 into box4. Each step snaps the item into
 * place, takes away its final_drag, shrinks it away, plays a sound and particles, and moves the
 * character collider on by one. It then hands final_drag to the next item and points the arrow
 * through finalscene.downArrow. The last step hides the arrow and calls finalscene.showbtns
 * instead.
 */
using UnityEngine;

public class eatingthing : MonoBehaviour {
	/// <summary>
	/// This field hides the inherited Component.tag; the check in OnTriggerEnter reads
	/// other.gameObject.tag, so changing this value does not change which objects count.
	/// </summary>
	public string tag = "eating";

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnTriggerExit (Collider other )
	{
		
		if (other.gameObject.name == "box2") {
			
			
		}
		
		if (other.gameObject.name == "box1") {
			
			
		}
		
		if (other.gameObject.name == "box3") {
			
			
		}
		//box4
		if (other.gameObject.name == "box4") {
			
			
		}
		
	}
	
	void OnTriggerStay (Collider other )
	{
		
	}
	
	void OnTriggerEnter (Collider other )
	{
		// A step runs only if both names match its pair, so dropping an item on the wrong box
		// changes nothing. Every named object must be active in the scene, because GameObject.Find
		// skips inactive objects and a null result throws here.
		if (other.gameObject.tag == "eating") {
			if(other.gameObject.transform.name == "box2" && gameObject.transform.name == "cupo1")
			{
				
				// The Vector2 converts to a Vector3 with z of 0, so the item sits at z 0 in its
				// parent's space.
				GameObject.Find("cupo1").transform.localPosition = new Vector2(2.818045f , -0.09697253f);
				// Removing final_drag stops the placed item from being dragged out again while it
				// shrinks.
				Destroy(GameObject.Find("cupo1").GetComponent<final_drag>());
				// Only x and y go to 0, after a 0.2 second delay and over 2 seconds; z keeps its
				// scale.
				iTween.ScaleTo(GameObject.Find("cupo1"),iTween.Hash("x", 0,"y",0 ,"delay",0.2f,"time",2f,"easetype", iTween.EaseType.linear, "oncomplete", "","oncompletetarget",this. gameObject ));
				// The current character's collider is removed and the next character's collider is
				// enabled, so only one character is active at a time.
				Destroy(GameObject.Find("chracter1").GetComponent<BoxCollider>());
				GameObject.Find("chracter2").GetComponent<BoxCollider>().enabled = true ;
				GameObject.Find("cupo2").AddComponent<final_drag>();
				GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
				GameObject.Find("blue").GetComponent<ParticleSystem>().Play();
				GameObject.Find("Finalscene").GetComponent<finalscene>().downArrow(1.54f , 0.11f );
			}
			
			if(other.gameObject.transform.name == "box1" && gameObject.transform.name == "cupo2")
			{
				GameObject.Find("cupo2").transform.localPosition = new Vector2( 1.317688f , -0.2655065f);
				Destroy(GameObject.Find("cupo2").GetComponent<final_drag>());
				
				GameObject.Find("rbest").GetComponent<AudioSource>().Play();
				GameObject.Find("red").GetComponent<ParticleSystem>().Play();
				iTween.ScaleTo(GameObject.Find("cupo2"),iTween.Hash("x", 0,"y",0 ,"delay",0.2f,"time",2f,"easetype", iTween.EaseType.linear, "oncomplete", "","oncompletetarget",this. gameObject ));
				Destroy(GameObject.Find("chracter2").GetComponent<BoxCollider>());
				GameObject.Find("chracter3").GetComponent<BoxCollider>().enabled = true ;
				GameObject.Find("donuto1").AddComponent<final_drag>();
				GameObject.Find("Finalscene").GetComponent<finalscene>().downArrow(-1.73f , 0.11f );
				
			}
			
			if(other.gameObject.transform.name == "box3" && gameObject.transform.name == "donuto1")
			{
				GameObject.Find("donuto1").transform.localPosition = new Vector2(-1.641287f , -0.1459951f);
				Destroy(GameObject.Find("donuto1").GetComponent<final_drag>());
				GameObject.Find("amazing").GetComponent<AudioSource>().Play();
				GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
				iTween.ScaleTo(GameObject.Find("donuto1"),iTween.Hash("x", 0,"y",0 ,"delay",0.2f,"time",2f,"easetype", iTween.EaseType.linear, "oncomplete", "","oncompletetarget",this. gameObject ));
				Destroy(GameObject.Find("chracter3").GetComponent<BoxCollider>());
				GameObject.Find("chracter4").GetComponent<BoxCollider>().enabled = true ;
				GameObject.Find("donuto2").AddComponent<final_drag>();
				GameObject.Find("Finalscene").GetComponent<finalscene>().downArrow(-2.92f , 0.11f );
			}
			
			if(other.gameObject.transform.name == "box4" && gameObject.transform.name == "donuto2")
			{
				GameObject.Find("donuto2").transform.localPosition = new Vector2(-3.205602f , -0.2666627f);
				GameObject.Find("didit").GetComponent<AudioSource>().Play();
				GameObject.Find("green").GetComponent<ParticleSystem>().Play();
				Destroy(GameObject.Find("donuto2").GetComponent<final_drag>());
				// Alpha 0 hides the arrow; it stays hidden because downArrow, which sets alpha
				// back to 1, is not called on this step.
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f) ;
				iTween.ScaleTo(GameObject.Find("donuto2"),iTween.Hash("x", 0,"y",0 ,"delay",0.2f,"time",2f,"easetype", iTween.EaseType.linear, "oncomplete", "","oncompletetarget",this. gameObject ));
				Destroy(GameObject.Find("chracter4").GetComponent<BoxCollider>());
				GameObject.Find("Finalscene").GetComponent<finalscene>().showbtns();
			}
		}
		
	}
}
