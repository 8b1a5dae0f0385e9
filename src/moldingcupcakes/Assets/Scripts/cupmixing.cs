/*
 * Runs a step-by-step mixing scene in which each ingredient object is armed in turn with a drag
 * component and a scale effect, and a public work method (saltwork, milkwork, bottelwork,
 * flourwork, eggwork) plays an iTween sequence that moves, tips and returns that object. The tween
 * oncomplete callbacks are named by string and sent to this object. They play sounds and
 * particles, then arm the next object, so the stages go salt, milk, bottel, flour, eggopen, egg
 * and beater. The beater stage fades "material" in and "items" and "anda" out over 100 steps of
 * 0.1 seconds. It then brings in the Next button, whose handler loads the "mouldingcup" scene.
 * Every object is looked up by name with GameObject.Find on each use, so the scene must keep these
 * exact names.
 */
using UnityEngine;

public class cupmixing : MonoBehaviour {
	
	/// <summary>
	/// Number of fade steps showlayer has taken; fading continues while it is at most 100, so the
	/// 101st call ends the fade.
	/// </summary>
	public int count;
	
	// Use this for initialization
	void Start () {
		GameObject.Find("letsplay").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();
		
		count=0;
		// Only salt is draggable at first; each later object gets mixing_drag only from the
		// previous stage's completion callback.
		GameObject.Find("salt").AddComponent<mixing_drag>();
		GameObject.Find("salt").AddComponent<ScaleBtnEffect>();
		
		// Alpha 0 hides the arrow; onbtn shows it again with alpha 1, and the work methods and
		// betarstart hide it.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Reapplied every frame, so the scene stays in landscape-left.
		Screen.orientation=ScreenOrientation.LandscapeLeft;
		}
	
	
	public void saltwork(){
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		// Delays count from the call, so the tweens run as a timeline: move in over 0.3–1.3 s,
		// tilt over 1–2 s ending in addmilk, shake from 2 s, and move out over 4–5 s ending in
		// addmilk1.
		iTween.MoveTo(GameObject.Find("salt"),iTween.Hash("x",1.473721f,"y",0.17357849f,"delay",0.3f,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.RotateTo(GameObject.Find("salt"), iTween.Hash("z", 100f, "delay", 1, "time",1f, "easetype",iTween.EaseType.linear, "oncomplete", "addmilk", "oncompletetarget",gameObject));
		// This punch loops and never ends on its own; addmilk1 stops it with iTween.Stop once salt
		// has moved out.
		iTween.PunchPosition(GameObject.Find("salt"),iTween.Hash("y",0.5f,"delay",2,"speed", 1f,"looptype",iTween.LoopType.loop,"oncomplete","","oncompletetarget",gameObject));	
		iTween.MoveTo(GameObject.Find("salt"),iTween.Hash("x",7.207452f,"y",0.7357849f,"delay",4,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","addmilk1","oncompletetarget",gameObject));	
		}
	
  	void addmilk(){
		GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
		GameObject.Find("saltpartical").GetComponent<ParticleSystem>().Play();
		}
	
	void addmilk1()
		{
		GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
		GameObject.Find("red").GetComponent<ParticleSystem>().Play();
		
		// Stops every tween on salt, including the looping punch, so it does not keep shaking
		// after the stage ends.
		iTween.Stop(GameObject.Find("salt"));
		GameObject.Find("milk").AddComponent<ScaleBtnEffect>();
		GameObject.Find("milk").AddComponent<mixing_drag>();

		}
	
	public void milkwork(){
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		
		// The milk timeline: the lid moves away at 0.3 s, milk arrives at 1 s and tilts at 2 s,
		// "items" grows over 2.5–5.5 s and then stopmsound ends the pour sound, and milk leaves at
		// 5 s, with addbotel1 firing at 6 s.
		iTween.MoveTo(GameObject.Find("mtop"),iTween.Hash("x",7.207452f,"y",0.17357849f,"delay",0.3f,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.MoveTo(GameObject.Find("milk"),iTween.Hash("x",1.473721f,"y",0.7357849f,"delay",1,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.RotateTo(GameObject.Find("milk"), iTween.Hash("z", 110.72f, "delay", 2, "time",1f, "easetype",iTween.EaseType.linear, "oncomplete", "addbotel", "oncompletetarget",gameObject));
		// The target y scale rises by stage, from 0.1 after milk to 0.2 after bottel and 0.4 after
		// flour, so "items" grows as more is poured.
		iTween.ScaleTo( GameObject.Find("items"),  iTween.Hash("x", 0.5f, "y", 0.1f, "delay", 2.5f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "stopmsound", "oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("milk"),iTween.Hash("x",7.207452f,"y",0.7357849f,"delay",5,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","addbotel1","oncompletetarget",gameObject));	
	}
	
	void stopmsound(){
		GameObject.Find("pouring").GetComponent<AudioSource>().Stop();
		}
	
  	void addbotel()
  	{
  	// Raises the milk sprite's sorting order to 10 for the pour so it draws above sprites with a
  	// lower order.
  	GameObject.Find("milk").GetComponent<tk2dSprite>().SortingOrder=10;
	GameObject.Find("pouring").GetComponent<AudioSource>().Play();
	GameObject.Find("milkpartical").GetComponent<ParticleSystem>().Play();
  	}
  	void addbotel1()
  	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
	GameObject.Find("blue").GetComponent<ParticleSystem>().Play();
	
	GameObject.Find("bottel").AddComponent<ScaleBtnEffect>();
	GameObject.Find("bottel").AddComponent<mixing_drag>();
	
  	}
	
	public void bottelwork(){
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		
		// Same timeline as milkwork, with the "top" object moved away and addflour arming flour
		// when bottel leaves at 6 s.
		iTween.MoveTo(GameObject.Find("top"),iTween.Hash("x",7.207452f,"y",0.17357849f,"delay",0.3f,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.MoveTo(GameObject.Find("bottel"),iTween.Hash("x",1.473721f,"y",0.7357849f,"delay",1,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.RotateTo(GameObject.Find("bottel"), iTween.Hash("z", 110.72f, "delay", 2, "time",1f, "easetype",iTween.EaseType.linear, "oncomplete", "addflour1", "oncompletetarget",gameObject));
		iTween.ScaleTo( GameObject.Find("items"),  iTween.Hash("x", 0.5f, "y", 0.2f, "delay", 2.5f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("bottel"),iTween.Hash("x",7.207452f,"y",0.7357849f,"delay",5,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","addflour","oncompletetarget",gameObject));	
	}
	
	
	void addflour1(){
		GameObject.Find("brownpartical").GetComponent<ParticleSystem>().Play();
		}
	
	
	void addflour()
  	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
	GameObject.Find("blue").GetComponent<ParticleSystem>().Play();
	
	GameObject.Find("flour").AddComponent<ScaleBtnEffect>();
	GameObject.Find("flour").AddComponent<mixing_drag>();
  	}
	
	public void flourwork(){
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		iTween.MoveTo(GameObject.Find("ftop"),iTween.Hash("x",7.207452f,"y",0.17357849f,"delay",0.3f,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.MoveTo(GameObject.Find("flour"),iTween.Hash("x",1.473721f,"y",0.7357849f,"delay",1,"time", 1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.RotateTo(GameObject.Find("flour"), iTween.Hash("z", 70f, "delay", 2, "time",1f, "easetype",iTween.EaseType.linear, "oncomplete", "startegg", "oncompletetarget",gameObject));
		iTween.ScaleTo( GameObject.Find("items"),  iTween.Hash("x", 0.5f, "y", 0.4f, "delay", 2.8f, "time", 3f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget",gameObject));
		// Flour leaves at 5.5 s rather than 5 s because its scale tween starts later, at 2.8 s,
		// and runs to 5.8 s.
		iTween.MoveTo(GameObject.Find("flour"),iTween.Hash("x",7.207452f,"y",0.7357849f,"delay",5.5f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","startegg1","oncompletetarget",gameObject));	
	}
	
	void startegg(){
		GameObject.Find("flourpartical").GetComponent<ParticleSystem>().Play();
		}
	
	  void startegg1()
  	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
	GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
	
	GameObject.Find("eggopen").AddComponent<ScaleBtnEffect>();
	// The egg stage is armed by enabling a button rather than adding mixing_drag; eggbtn turns the
	// button off again so the egg opens only once.
	GameObject.Find("eggopen").GetComponent<tk2dButton>().enabled=true;
	
	}
	
	void eggbtn(){
			
		// Pauses any iTween already running on eggopen before the move below takes it off to the
		// left.
		iTween.Pause(GameObject.Find ("eggopen"));
		GameObject.Find("eggopen").GetComponent<tk2dButton>().enabled=false;
		iTween.MoveTo(GameObject.Find("eggopen"),iTween.Hash("x",-6.61f,"y",0.6619343f,"delay",1.3f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		iTween.MoveTo(GameObject.Find("egg"),iTween.Hash("x",-3.61,"y",0.6619343,"delay",0.3f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));	
		GameObject.Find("egg").AddComponent<mixing_drag>();	
	}
	
	public void eggwork(){
		GameObject.Find("eggsound").GetComponent<AudioSource>().Play();
		GameObject.Find("egg").GetComponent<tk2dSpriteAnimator>().Play();
		// Waits 1.5 s so the egg animation can play before the cracked result is shown.
		Invoke("andaanimation", 1.5f);
	}
	
	void andaanimation()
	{
	GameObject.Find("rbest").GetComponent<AudioSource>().Play();
	GameObject.Find("green").GetComponent<ParticleSystem>().Play();
	// Alpha 1 makes "anda" visible; showlayer later fades it back out.
	GameObject.Find("anda").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 1);
	iTween.MoveTo(GameObject.Find("egg"),iTween.Hash("x",-6.61f,"y",0.6619343f,"delay",1.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));	
	// The beater arrives over 2.3–3.3 s, after the egg has left, and betardrag then makes it
	// draggable.
	iTween.MoveTo(GameObject.Find("beater"),iTween.Hash("x",3.31f,"y",0.3f,"delay",2.3f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","betardrag","oncompletetarget",gameObject));	
	}
	
	void betardrag(){
		GameObject.Find("beater").AddComponent<mixing_drag>();
	}
	
	public void onbtn(){
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 1);
		// Enabling the beater button lets betarstart run; betarstart disables the button again so
		// the fade loop is started only once.
		GameObject.Find("beater").GetComponent<tk2dButton>().enabled=true;
		}
	
	void betarstart()
	{	GameObject.Find("ring").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("beatersound").GetComponent<AudioSource>().Play();
		GameObject.Find("beater").GetComponent<tk2dButton>().enabled=false;
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1, 1, 1, 0);
		showlayer();
	}
	
	void recursive()
	{
	// showlayer and recursive call each other through Invoke 0.1 s apart, so no call stack builds
	// up, and the 100 steps take about 10 seconds.
	Invoke("showlayer", 0.1f);
	}
	
	public void showlayer()
	 {  count=count+1;
		if (count<=100)
		 { 
		// Each step adds 0.01 alpha to "material" and takes 0.01 from "items" and "anda", forcing
		// RGB to white. For example, "anda" starts at alpha 1 after andaanimation, and after 100
		// steps it reaches about 0 while "material" rises by about 1.
		GameObject.Find("material").GetComponent<tk2dSprite>().color=new Color(1, 1, 1,GameObject.Find("material").GetComponent<tk2dSprite>().color.a +0.01f);
		GameObject.Find("items").GetComponent<tk2dSprite>().color=new Color(1, 1, 1,GameObject.Find("items").GetComponent<tk2dSprite>().color.a-0.01f);
		GameObject.Find("anda").GetComponent<tk2dSprite>().color=new Color(1, 1, 1,GameObject.Find("anda").GetComponent<tk2dSprite>().color.a-0.01f);
		recursive();
		 }
		else
		 {GameObject.Find("ring").GetComponent<tk2dSpriteAnimator>().Stop();
		 GameObject.Find("beatersound").GetComponent<AudioSource>().Stop();
		 iTween.MoveTo(GameObject.Find("beater"),iTween.Hash("x",-5.553287f,"y",4.793426f,"delay",1,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","shownext","oncompletetarget",gameObject));	
		 }
	}
	
	void shownext(){
	    iTween.MoveTo(GameObject.Find("Next"),iTween.Hash("x",3.466926f,"y",-0.68f,"delay",0.5f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete","","oncompletetarget",gameObject));	
		// The Next button slides in and is given the scale effect; nextbtn then leaves the scene.
		GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
		}
	
	void nextbtn()
	{
		// Loads the next scene by name, so the build must include a scene called "mouldingcup".
		Application.LoadLevel("mouldingcup");
	}
}
