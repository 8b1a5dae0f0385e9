/*
 * Runs a scene that steps through timed stages, reaching each scene object by name with
 * GameObject.Find. Start resets the shared GameManager values. onbtn and offbtn swap two paired
 * sprites and start or stop the steam particles. showspoon and shownext start tweens whose iTween
 * oncomplete names, startbox and shownext1, run the next step on this object. Progress is kept in
 * GameManager.Instance, not in fields here, and nextbtn ends the scene by loading
 * "donutdecoration".
 */
using UnityEngine;
public class bakingdonut : MonoBehaviour
{
	void Start()
	{
		GameObject.Find("purple").GetComponent<ParticleSystem>().Play();
		// Resets mcount and donetfry each time the scene starts; onbtn reads donetfry to decide
		// whether to set up the donut.
		GameManager.Instance.mcount = 0;
		GameManager.Instance.donetfry = false;
		GameObject.Find("Arrow1").AddComponent<DownArrowEffect>();
	}
	void Update()
	{
		// Reapplied every frame, so the screen returns to landscape-left even if the orientation
		// is changed elsewhere.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
	void onbtn(){
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();
		// Alpha 0 hides a sprite and alpha 1 shows it; together these swap which of onbtn and
		// offbtn is visible. Disabling onbtn's button and collider keeps it from being pressed
		// again.
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("offbtn").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("onbtn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("onbtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("onbtn").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Steam1").GetComponent<ParticleSystem>().Play();
		// Only while donetfry is false does switching on slide the arrow in and give donut1
		// dragging and the scale effect; a true value skips that setup.
		if(!GameManager.Instance.donetfry){
			iTween.MoveTo(GameObject.Find("Arrow1"), iTween.Hash("x",1.53,  "y", 0.67, "delay",0.5f, "time", 1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
			GameObject.Find("donut1").AddComponent<donutb_drag>();
			GameObject.Find("donut1").AddComponent<ScaleBtnEffect>();
		}
	}
	void offbtn(){
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offbtn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("onbtn").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("Steam1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("offbtn").GetComponent<BoxCollider>().enabled = false;
	}
	public void showspoon(){
		
		// The 5 second delay plus 1 second tween means startbox runs about 6 seconds after this
		// call.
		iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x",2.969411,  "y",0.9519757, "delay",5f,  "time", 1f,"easetype",iTween.EaseType.easeOutElastic, "oncomplete", "startbox", "oncompletetarget",gameObject));
	}
	void startbox(){
		GameObject.Find("spoon").AddComponent<donutb_drag>();
		GameObject.Find("spoon").AddComponent<ScaleBtnEffect>();
		// Resumes any paused iTween tweens on donut1, then enables box1's collider.
		iTween.Resume(GameObject.Find("donut1"));
		GameObject.Find("box1").GetComponent<BoxCollider>().enabled = true;
	}
	public void shownext(){
		
		// Leaves offbtn's BoxCollider enabled, while its tk2dButton is disabled again below before
		// the spoon tween starts.
		GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("offbtn").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
				// Removes dragging from the spoon so it stays put while it slides off to x 7.17.
				Destroy(GameObject.Find("spoon").GetComponent<donutb_drag>());
				GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
				 GameObject.Find("d1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("d2").GetComponent<ParticleSystem>().Play();
			
				GameObject.Find("onbtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("offbtn").GetComponent<tk2dButton>().enabled = false;
				// With a 0.5 s delay and 1 s time, shownext1 fires about 1.5 s after this call and
				// brings in the Next button.
				iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x",7.174755,  "y",0.9519757, "delay",0.5f, "time", 1f,"easetype", iTween.EaseType.easeInElastic, "oncomplete", "shownext1", "oncompletetarget",gameObject));
				
	
		
	}
	void shownext1(){
			
		
				iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("x",3.56,  "y",0.73, "delay",0.5f, "time", 1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
			GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
	}
	void nextbtn(){
		// Loads the scene by name, so "donutdecoration" must be among the scenes included in the
		// build.
		Application.LoadLevel("donutdecoration");
	}
}
