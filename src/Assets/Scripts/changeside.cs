/*
 * Runs a three-step round driven by trigger contacts with objects named box1, box2 and box3.
 * Entering a collider tagged "change" lowers the spoon's sorting order and tilts it briefly. For a
 * box it also adds one to GameManager.Instance.mcount, pauses that box's donut tween and swaps the
 * donut sprite for its "s" counterpart. On exit, when mcount matches the box's place in the order,
 * that box is disabled and the next donut and box are enabled, and the third exit calls shownext
 * on the Bakingdonut object.
 */
using UnityEngine; 

public class changeside : MonoBehaviour {

	public string tag = "change";
	// Use this for initialization
	void  Start (){

	}
	
	// Update is called once per frame
	void  Update (){
	
	}

	/// <summary>
	/// Only colliders tagged "change" react here, compared against a literal, so the boxes matched
	/// below by name must also carry this tag.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag =="change")
		{
			Debug.Log ("trigger Enter");
			 
			// Order 8 draws the spoon below sprites with higher orders while it is inside;
			// OnTriggerExit sets it back to 14.
			GameObject.Find("spoon").GetComponent<tk2dSprite>().SortingOrder =8;
			// Two RotateTo tweens make a wobble: 0.3 s to z = 15, then, starting at 0.4 s after
			// the first has ended, 0.2 s back to z = 0.
			iTween.RotateTo(GameObject.Find("spoon"), iTween.Hash("z",15,"time",0.3f,"easetype", iTween.EaseType.linear,"oncomplete", "","oncompletetarget", gameObject));
			iTween.RotateTo(GameObject.Find("spoon"), iTween.Hash("z",0,"delay",0.4f,"time",0.2f,"easetype", iTween.EaseType.linear,"oncomplete", "","oncompletetarget", gameObject));
		

			if(other.gameObject.transform.name == "box1")
			{
				Debug.Log ("trigger Enter1");
				// mcount goes up on each entry into the box; OnTriggerExit compares it with 1, 2
				// and 3 to decide which stage has finished.
				GameManager.Instance.mcount ++;
				
				iTween.Pause(GameObject.Find("donut1"));

				
				
				GameObject.Find("blue").GetComponent<ParticleSystem>().Play(); 

				GameObject.Find("hurrah").GetComponent<AudioSource>().Play();

				// Alpha 0 hides the plain donut and alpha 1 shows donut1s in its place; boxes 2
				// and 3 repeat this swap with their own donuts.
				GameObject.Find("donut1").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
				GameObject.Find("donut1s").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);
			}

			if(other.gameObject.transform.name == "box2")
			{
				GameManager.Instance.mcount ++;
				Debug.Log ("trigger Enter2");
				
				iTween.Pause(GameObject.Find("donut2"));
				 
				
				GameObject.Find("red").GetComponent<ParticleSystem>().Play(); 

				GameObject.Find("hurrah").GetComponent<AudioSource>().Play(); 

				GameObject.Find("donut2").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
				GameObject.Find("donut2s").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);
			}

			if(other.gameObject.transform.name == "box3")
			{
				Debug.Log ("trigger Enter3");
				GameManager.Instance.mcount ++;
				
				iTween.Pause(GameObject.Find("donut3"));

				
				GameObject.Find("yellow").GetComponent<ParticleSystem>().Play(); 

				GameObject.Find("hurrah").GetComponent<AudioSource>().Play(); 

				GameObject.Find("donut3").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
				GameObject.Find("donut3s").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);
			}
		 	
		}
	}

	void  OnTriggerStay(Collider other) 
	{
		
	}
	
	void  OnTriggerExit(Collider other) 
	{

		// This runs for any collider that leaves, whatever its tag.
		GameObject.Find("spoon").GetComponent<tk2dSprite>().SortingOrder =14;

		 Debug.Log ("trigger exit");
		// Stage 1 ends only when mcount is exactly 1 and box1 is the collider that left. box1 is
		// then switched off, donut2 resumes and box2 is switched on, so the boxes advance strictly
		// in order.
		if((GameManager.Instance.mcount==1)&&(other.gameObject.transform.name == "box1"))
		{
			
			 Debug.Log ("trigger exit1");
			 GameObject.Find("box1").GetComponent<BoxCollider>().enabled = false;
			 iTween.Pause(GameObject.Find("donut1"));
			 iTween.Resume(GameObject.Find("donut2"));
			 GameObject.Find("box2").GetComponent<BoxCollider>().enabled = true ;
		}
		if((GameManager.Instance.mcount==2)&&(other.gameObject.transform.name == "box2"))
		{
			 Debug.Log ("trigger exit2");
			 GameObject.Find("box2").GetComponent<BoxCollider>().enabled = false;
			 iTween.Pause(GameObject.Find("donut2"));
			 iTween.Resume(GameObject.Find("donut3"));
			 GameObject.Find("box3").GetComponent<BoxCollider>().enabled = true ;
		}
		// After the third success, the last box is disabled and control passes to shownext on the
		// bakingdonut component of Bakingdonut.
		if((GameManager.Instance.mcount==3)&&(other.gameObject.transform.name == "box3"))
		{
			 Debug.Log ("trigger exit3");
			 GameObject.Find("box3").GetComponent<BoxCollider>().enabled = false;
			 iTween.Pause(GameObject.Find("donut3"));
			 GameObject.Find("Bakingdonut").GetComponent<bakingdonut>().shownext();
		}
		
	}
}
