/*
 * Runs a donut-mixing scene in a fixed order: salt, milk, flour, egg, sugar, melted butter, then
 * the beater. Each ingredient is made draggable in turn, and its public work method animates it
 * with iTween. The iTween oncomplete callbacks name methods of this class by string, and those
 * methods play sounds and particles and unlock the next ingredient. The "items" sprite is rescaled
 * taller with each pour. The beater step then cross-fades "material" in over 100 timed steps
 * counted in count, and finally reveals the Next button, which loads "fridgescene".
 */
using UnityEngine;
public class donutmixing : MonoBehaviour {
/// <summary>
/// Number of showlayer steps taken so far. Start resets it to 0, and the fade stops once it passes
/// 100.
/// </summary>
public int count;
	// Use this for initialization
	void Start () {
	TsAdsManager.InitializeAdmobInterstitial();
		GameObject.Find("letsplay").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();
		// Resetting here makes the beater fade run the full 100 steps of 0.01 alpha each.
		count=0;
		GameObject.Find("salt").AddComponent<donut_drag>();
		GameObject.Find("salt").AddComponent<ScaleBtnEffect>();
		// Alpha 0 hides the hint arrow. onbtn later sets alpha back to 1 to show it.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
	}
	
	// Update is called once per frame
	void Update () {
	// Forced every frame, so the scene stays in landscape even if something else changes the
	// orientation.
	Screen.orientation=ScreenOrientation.LandscapeLeft;
	}
	public void saltwork()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		// Salt timeline: slide in at 0.3 s, tilt from 1 s to 2 s (then addmilk), shake in a loop
		// from 2 s, and slide out from 4 s to 5 s (then addmilk1).
		iTween.MoveTo(GameObject.Find("salt"),iTween.Hash("x",1.473721,"y",.17357849,"delay",.3f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.RotateTo(GameObject.Find("salt"),iTween.Hash("z",100,"delay",1f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","addmilk","oncompletetarget",this.gameObject));
		// The looping punch has no end of its own. It only stops because addmilk1 calls
		// iTween.Stop on the salt.
		iTween.PunchPosition(GameObject.Find("salt"),iTween.Hash("y",.5f,"delay",2f,"speed",1f,"looptype",iTween.LoopType.loop,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("salt"),iTween.Hash("x",7.207452,"y",.7357849,"delay",4f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","addmilk1","oncompletetarget",this.gameObject));
	}
	void addmilk()
	{
	GameObject.Find("saltsound").GetComponent<AudioSource>().Play();
	GameObject.Find("saltpartical").GetComponent<ParticleSystem>().Play();
	}
	void addmilk1()
	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
        GameObject.Find("red").GetComponent<ParticleSystem>().Play();
	// Removes every tween still on the salt, including the endless punch loop started in saltwork.
	iTween.Stop(GameObject.Find("salt"));
	GameObject.Find("milk").AddComponent<ScaleBtnEffect>();
	GameObject.Find("milk").AddComponent<donut_drag>();
	}
public void milkwork()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		// "mtop" slides away first, then the milk moves in and tilts. The pouring sound starts in
		// addbotel at about 3 s and stops in stopmsound at 5.5 s, which is the 2.5 s delay plus 3
		// s scale.
		iTween.MoveTo(GameObject.Find("mtop"),iTween.Hash("x",7.207452,"y",.17357849,"delay",.3f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("milk"),iTween.Hash("x",1.473721,"y",.7357849,"delay",1f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.RotateTo(GameObject.Find("milk"),iTween.Hash("z",110.72,"delay",2f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","addbotel","oncompletetarget",this.gameObject));
		// ScaleTo sets an absolute size, so the batter heights only rise when steps run in order:
		// y becomes 0.1 here, 0.3 after flour and 0.4 after sugar.
		iTween.ScaleTo(GameObject.Find("items"),iTween.Hash("x",.6,"y",.1f,"delay",2.5f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete","stopmsound","oncompletetarget",this.gameObject));
		// Leaves at 5 s, after the pour. Finishing at 6 s calls addflour, which makes the flour
		// draggable.
		iTween.MoveTo(GameObject.Find("milk"),iTween.Hash("x",7.207452,"y",.7357849,"delay",5f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","addflour","oncompletetarget",this.gameObject));
	}
	void stopmsound()
	{
	GameObject.Find("pouring").GetComponent<AudioSource>().Stop();
	}
	void addbotel()
	{
	// A sorting order of 10 draws the tilted milk over sprites with lower orders while it pours.
	GameObject.Find("milk").GetComponent<tk2dSprite>().SortingOrder=10;
	GameObject.Find("pouring").GetComponent<AudioSource>().Play();
	GameObject.Find("milkpartical").GetComponent<ParticleSystem>().Play();
	}
	
	void addflour1()
	{
	GameObject.Find("brownpartical").GetComponent<ParticleSystem>().Play();
	}
	void addflour()
	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
        GameObject.Find("blue").GetComponent<ParticleSystem>().Play();
	GameObject.Find("flour").AddComponent<ScaleBtnEffect>();
	GameObject.Find("flour").AddComponent<donut_drag>();
	}
	public void flourwork()
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		iTween.MoveTo(GameObject.Find("ftop"),iTween.Hash("x",7.207452,"y",.17357849,"delay",.3f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("flour"),iTween.Hash("x",1.473721,"y",.7357849,"delay",1f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.RotateTo(GameObject.Find("flour"),iTween.Hash("z",70,"delay",2f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","startegg","oncompletetarget",this.gameObject));
		// Grows the batter from y 0.1 to 0.3 while the flour particles run, between 2.8 s and 5.8
		// s.
		iTween.ScaleTo(GameObject.Find("items"),iTween.Hash("x",.6,"y",.3f,"delay",2.8f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		// Finishing at 6.5 s calls startegg1, which unlocks the egg button rather than another
		// drag.
		iTween.MoveTo(GameObject.Find("flour"),iTween.Hash("x",7.207452,"y",.7357849,"delay",5.5f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete","startegg1","oncompletetarget",this.gameObject));
	}
void startegg()
	{
	GameObject.Find("flourpartical").GetComponent<ParticleSystem>().Play();
	}
	
	void startegg1()
	{
	GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
	GameObject.Find("eggopen").AddComponent<ScaleBtnEffect>();
	// Enabling the button lets "eggopen" be tapped. eggbtn disables it again, so the open-egg step
	// runs once.
	GameObject.Find("eggopen").GetComponent<tk2dButton>().enabled=true;
	}
	void eggbtn()
	{
	// Halts any running tween on "eggopen" before the new MoveTo sends it off to the left.
	iTween.Pause(GameObject.Find("eggopen"));
	GameObject.Find("eggopen").GetComponent<tk2dButton>().enabled=false;
	iTween.MoveTo(GameObject.Find("eggopen"),iTween.Hash("x",-6.610000,"y",0.6619343,"delay",1.3f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	iTween.MoveTo(GameObject.Find("egg"),iTween.Hash("x",-3.610000,"y",0.6619343,"delay",.3f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	// The egg becomes draggable as soon as it starts moving in, 0.3 s before it arrives.
	GameObject.Find("egg").AddComponent<donut_drag>();
	}
	public void eggwork()
	{
	GameObject.Find("eggsound").GetComponent<AudioSource>().Play();
	GameObject.Find("egg").GetComponent<tk2dSpriteAnimator>().Play();
	// The 1.5 s wait lets the egg-cracking animation and sound play before the yolk appears.
	Invoke("andaanimation",1.5f);
	}
	void andaanimation()
	{
	GameObject.Find("rbest").GetComponent<AudioSource>().Play();
        GameObject.Find("green").GetComponent<ParticleSystem>().Play();
	// Making "anda" fully opaque shows it. showlayer later fades it out together with "items".
	GameObject.Find("anda").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	iTween.MoveTo(GameObject.Find("egg"),iTween.Hash("x",-6.610000,"y",0.6619343,"delay",1.5f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	iTween.MoveTo(GameObject.Find("sugarbowl"),iTween.Hash("x",3.033473,"y",-1.262312,"delay",2.3f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	GameObject.Find("sugarbowl").AddComponent<donut_drag>();
	}
	
	public void sugarwork()
	{
GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
	// The bowl tilts from 1 s to 2 s, and the sugar particles start at the end of the tilt. The
	// batter and the sugar heap then grow from 1.5 s to 4.5 s.
	iTween.RotateTo(GameObject.Find("sugarbowl"),iTween.Hash("z",70,"delay",1f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","sugarparticals","oncompletetarget",this.gameObject));
	iTween.ScaleTo(GameObject.Find("items"),iTween.Hash("x",.6,"y",.4f,"delay",1.5f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		iTween.ScaleTo(GameObject.Find("sugar"),iTween.Hash("x",1,"y",.6f,"delay",1.5f,"time",3f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	iTween.MoveTo(GameObject.Find("sugarbowl"),iTween.Hash("x",7.207452,"y",.7357849,"delay",4f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	// The melted butter arrives at 6 s, after the sugar bowl has left (4 s to 5 s), and is made
	// draggable at once.
	iTween.MoveTo(GameObject.Find("meltedbutter"),iTween.Hash("x",3.033473,"y",-1.262312,"delay",6f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	GameObject.Find("meltedbutter").AddComponent<donut_drag>();
	}
	void sugarparticals()
	{
	GameObject.Find("sugarpartical").GetComponent<ParticleSystem>().Play();
	}
	public void butterwork()
	{
	GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
		iTween.RotateTo(GameObject.Find("meltedbutter"),iTween.Hash("z",70,"delay",1f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","chalbutter","oncompletetarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("meltedbutter"),iTween.Hash("x",7.207452,"y",.7357849,"delay",3f,"time",1f,"easetype",iTween.EaseType.easeInElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
		
	// The beater moves in at 6 s, after the butter leaves between 3 s and 4 s.
	iTween.MoveTo(GameObject.Find("beater"),iTween.Hash("x",3.31,"y",.3,"delay",6f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	GameObject.Find("beater").AddComponent<donut_drag>();
	}
	
	void chalbutter()
	{
	GameObject.Find("ani").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	GameObject.Find("ani").GetComponent<tk2dSpriteAnimator>().Play();
	// Shows the butter animation for 0.8 s, then hides and stops it in stopanim.
	Invoke("stopanim",.8f);
	}
	void stopanim()
	{
		GameObject.Find("rbest").GetComponent<AudioSource>().Play();
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
	GameObject.Find("ani").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
	GameObject.Find("ani").GetComponent<tk2dSpriteAnimator>().Stop();
	}
	void betardrag()
	{
	GameObject.Find("beater").AddComponent<donut_drag>();
	}
	/// <summary>
	/// Shows the arrow and enables the beater button. betarstart turns both off again, so one tap
	/// starts the mixing.
	/// </summary>
	public void onbtn()
	{
	GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	GameObject.Find("beater").GetComponent<tk2dButton>().enabled=true;
	}
	void betarstart()
	{
	GameObject.Find("ring").GetComponent<tk2dSpriteAnimator>().Play();
	GameObject.Find("beatersound").GetComponent<AudioSource>().Play();
	GameObject.Find("beater").GetComponent<tk2dButton>().enabled=false;
	GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
	// Starts the fade loop. The ring animation and the beater sound keep running until the loop
	// ends.
	showlayer();
	}
	void recursive()
	{
	// Invoke schedules the next step 0.1 s later instead of calling showlayer directly. The fade
	// therefore spreads over about 10 s of frames and does not grow the call stack.
	Invoke("showlayer",.1f);
	}
	public void showlayer()
	{
	// Example: starting from count 0, the calls with count 1 to 100 each move alpha by 0.01,
	// giving a total change of 1.0. The call that makes count 101 takes the else branch once.
	count++;
	if(count<=100)
	{
	// Each step rebuilds the colour from the current alpha and resets RGB to white. "material"
	// fades in while "items" and "anda" fade out.
	GameObject.Find("material").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,GameObject.Find("material").GetComponent<tk2dSprite>().color.a+.01f);
	GameObject.Find("items").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,GameObject.Find("items").GetComponent<tk2dSprite>().color.a-.01f);
	GameObject.Find("anda").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,GameObject.Find("anda").GetComponent<tk2dSprite>().color.a-.01f);
	recursive();
	}else{
	GameObject.Find("ring").GetComponent<tk2dSpriteAnimator>().Stop();
	GameObject.Find("beatersound").GetComponent<AudioSource>().Stop();
	GameObject.Find("amazing").GetComponent<AudioSource>().Play();
		
	GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
	// Only after the beater has moved off to the top left does shownext bring in the Next button.
	iTween.MoveTo(GameObject.Find("beater"),iTween.Hash("x",-5.553287,"y",4.793426,"delay",1f,"time",1f,"easetype",iTween.EaseType.linear,"oncomplete","shownext","oncompletetarget",this.gameObject));
	}
	}
	void shownext()
	{
	// Next slides to its on-screen spot 0.5 s later. The scale effect is added right away.
	iTween.MoveTo(GameObject.Find("Next"),iTween.Hash("x",3.466926,"y",-.68,"delay",.5f,"time",1f,"easetype",iTween.EaseType.easeOutElastic,"oncomplete",string.Empty,"oncompletetarget",this.gameObject));
	GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
	}
	void nextbtn()
	{
	// Switches to the scene named "fridgescene". That name must match a scene that is included in
	// the build.
	Application.LoadLevel("fridgescene");
	}
}
