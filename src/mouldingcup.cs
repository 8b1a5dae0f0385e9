/*
 * Runs the scene where a spoon carries material from a scoop area into six cup slots, driven by
 * spoon_drag drops and by chained iTween and Invoke callbacks. Start resets
 * GameManager.Instance.mcount and spoonbool and gives the spoon a spoon_drag. A drop in the scoop
 * area calls showspoon, whose chain ends in adddrag; a drop over the cups calls workspoon, whose
 * chain ends in shows1 and then adddrag1 or, on the sixth fill, finalstep. mcount picks the slot,
 * band and feedback for each pass, and spoonbool tells spoon_drag which drop area is live.
 * Callbacks are reached by name, so renaming one breaks the chain.
 */
using UnityEngine;

public class mouldingcup : MonoBehaviour {

	// Use this for initialization
	void Start () {
		TsAdsManager.ShowUnityAd();
		GameObject.Find ("green").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>();
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Arrow").AddComponent<DownArrowEffect>();
		// mcount is raised in adddrag and selects the slot in workspoon and the band in shows1;
		// spoonbool false means the spoon must next be dropped in the scoop area.
		GameManager.Instance.mcount = 0;
		GameManager.Instance.spoonbool = false;
		// Slides the spoon to its rest spot; spoon_drag.OnMouseUp snaps it back to these same
		// coordinates when a drag ends outside a drop area.
		iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 1.518647f, "y", 1.437256f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", this.gameObject));
		// Dragging stays off until this component is added; each later stage destroys it and adds
		// it back only once its animation has finished.
		GameObject.Find ("spoon").AddComponent<spoon_drag> ();
	}
	
	// Update is called once per frame
	void Update () {
		Screen.orientation = ScreenOrientation.Landscape;
	 
	}
	/// <summary>
	/// Reached as the oncomplete of the lift tween in shows; the increment here makes the first
	/// fill use mcount 1.
	/// </summary>
	void adddrag(){
		GameManager.Instance.mcount++;
		GameObject.Find ("spoon").AddComponent<spoon_drag> ();
	}
	/// <summary>
	/// With the spoon tilted by showspoon, this plays feedback, swaps which arrow shows and makes
	/// smaterial visible. It then levels the spoon after 1 s and lifts it at 1.5 s, when the 0.5 s
	/// rotation has ended, before handing off to adddrag.
	/// </summary>
	void shows(){
		GameObject.Find ("amazing").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("blue").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("smaterial").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 0, "delay", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", -1.796518f, "y", 0, "delay", 1.5f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "adddrag", "oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Called after a drop in the scoop area; setting spoonbool makes the cup area the next live
	/// drop target. The 50 degree tilt waits 0.5 s, runs 0.5 s, then calls shows.
	/// </summary>
	public void showspoon(){
		GameManager.Instance.spoonbool = true;
		iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 50, "delay", 0.5f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "shows", "oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Moves the spoon over the slot for the current mcount: 1 to 3 are a row at y 0.457, 4 to 6 a
	/// lower row. Any other value moves nothing, but the tilt still runs. The tilt's 1.3 s delay
	/// equals the move's 0.3 s delay plus its 1 s time, so it starts as the spoon arrives.
	/// </summary>
	public void workspoon(){
		if(GameManager.Instance.mcount == 1){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 1.610953f, "y", 0.4570312f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}
		if(GameManager.Instance.mcount == 2){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 2.71258f, "y", 0.4570312f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}
		if(GameManager.Instance.mcount == 3){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 3.963077f, "y", 0.4570312f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}
		if(GameManager.Instance.mcount == 4){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 1.491857f, "y", -0.3886745f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}
		if(GameManager.Instance.mcount == 5){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 2.772128f, "y", -0.3886745f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}
		if(GameManager.Instance.mcount == 6){
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 4.14172f, "y", -0.4225023f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
		}

		iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 50, "delay", 1.3f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "chalani", "oncompletetarget", this.gameObject));

	}
	/// <summary>
	/// Puts the spoon's sorting order below spoonf and smaterial so the material draws in front
	/// while its animation plays; shows1 follows 0.7 s later.
	/// </summary>
	void chalani(){
		GameObject.Find ("spoon").GetComponent<tk2dSprite>().SortingOrder = 20;
		GameObject.Find ("smaterial").GetComponent<tk2dSprite>().SortingOrder = 23;
		GameObject.Find ("spoonf").GetComponent<tk2dSprite>().SortingOrder = 21;
		GameObject.Find ("smaterial").GetComponent<tk2dSpriteAnimator>().Play ();
		Invoke ("shows1", 0.7f);
	}
	/// <summary>
	/// Marks the fill for the current mcount by revealing its band with a sound and particles; for
	/// example mcount 2 plays hurrah with yellow particles and shows band2.
	/// </summary>
	void shows1(){
		GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		if(GameManager.Instance.mcount == 1){
			GameObject.Find ("rbest").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("red").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}
		if(GameManager.Instance.mcount == 2){
			GameObject.Find ("hurrah").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("yellow").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}
		if(GameManager.Instance.mcount == 3){
			GameObject.Find ("hurrah").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("red").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}
		if(GameManager.Instance.mcount == 4){
			GameObject.Find ("rbest").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("yellow").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}
		if(GameManager.Instance.mcount == 5){
			GameObject.Find ("rbest").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("yellow").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		}
		if(GameManager.Instance.mcount == 6){
			GameObject.Find ("rbest").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("yellow").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("band6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			Invoke ("finalstep", 0.2f);
		}
		GameObject.Find("smaterial").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		// Below six, the spoon levels after 1 s, then from 2 s returns to (2.005357, 1), and
		// adddrag1 clears spoonbool and re-enables dragging for the next scoop.
		if(GameManager.Instance.mcount <= 5){
			iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 0, "delay", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
			iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 2.005357f, "y", 1, "delay", 2f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "adddrag1", "oncompletetarget", this.gameObject));
		}
	}
	void adddrag1(){
		GameManager.Instance.spoonbool = false;
		GameObject.Find ("spoon").AddComponent<spoon_drag> ();
	}
	/// <summary>
	/// Arrow1 is hidden and its tweens stopped, and any old arrow effect is destroyed. A fresh
	/// DownArrowEffect is added only after the move, so it starts from the new spot.
	/// </summary>
	public void downArrow(float pX ,float pY){

		Debug.Log ("in down arrow");
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.Stop (GameObject.Find ("Arrow1"));
		if (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> () != null) {
			Destroy (GameObject.Find ("Arrow1").GetComponent<DownArrowEffect> ());
		} 

		if (GameObject.Find ("Arrow1").GetComponent<LeftArrowEffect> () != null) {

			Destroy (GameObject.Find ("Arrow1").GetComponent<LeftArrowEffect> ());
		} 
		GameObject.Find ("Arrow1").transform.position = new Vector2(pX , pY );
		GameObject.Find ("Arrow1").AddComponent<DownArrowEffect>();
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);

	}
	public void showlayer(){
		iTween.RotateTo (GameObject.Find ("spoon"), iTween.Hash ("z", 30, "time", 0.5f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
	}
	void finalstep(){
		// Dragging is removed before the spoon slides to x 7, so it cannot be grabbed on its way
		// off.
		Destroy (GameObject.Find ("spoon").GetComponent<spoon_drag> ());
		iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 7, "y", -0.3218112f, "delay", 0.3f, "time", 1, "easetype", iTween.EaseType.linear, "oncomplete", "shownext", "oncompletetarget", this.gameObject));

	}
	void shownext(){
		GameObject.Find ("Arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.MoveTo (GameObject.Find ("Next"), iTween.Hash ("x", 3.466926f, "y", 0.64f, "delay", 0.5f, "time", 1, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", this.gameObject));
		GameObject.Find ("Next").AddComponent<ScaleBtnEffect>();
	}
	void nextbtn(){
		Application.LoadLevel("cupbaking");
	}

}
