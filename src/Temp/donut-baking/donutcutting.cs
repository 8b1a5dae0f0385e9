/*
 * Runs a cutting scene in two stages driven by iTween oncomplete callbacks on this object.
 * bowlwork pours with timed bowl moves and scaling, and its callbacks start and stop the pouring
 * animation and sound, then bring in the cutter. cutterwork plays one three-point cut, and its
 * callbacks reveal the next donut and either re-arm the cutter or finish.
 * GameManager.Instance.donutcount, reset in Start, counts the cuts and picks which donut sprite
 * appears. After three cuts the Next button slides in, and nextbtn loads "donutbaking".
 */
using UnityEngine;
public class donutcutting : MonoBehaviour
{
	void Start()
	{
		GameObject.Find("purple").GetComponent<ParticleSystem>().Play();
		
		// Must start at 0 because showdonut increments before it builds the name, so the first cut
		// reveals donut1.
		GameManager.Instance.donutcount = 0;
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		GameObject.Find("Arrow1").AddComponent<DownArrowEffect>();
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		// Only the bowl is draggable at first; the cutter gets dcutdrag later, in stopani.
		GameObject.Find("bowl").AddComponent<dcutdrag>();
	}
	void Update()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
    public void bowlwork() {
        GameObject.Find("rbest").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x",-0.53, "y",-0.26, "delay",0.5f,  "time", 1f,"easetype",iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
        // Timeline from the call: the bowl moves from 0.5 to 1.5 s, then tilts to -60 degrees from
        // 1.5 to 2.5 s and calls playani. From 2.5 to 5.5 s material and baked grow to half scale,
        // then call stopani and stopsound. The bowl leaves at 6 s.
        iTween.RotateTo(GameObject.Find("bowl"), iTween.Hash("z",-60,  "delay",1.5f,  "time", 1f,"easetype",iTween.EaseType.linear, "oncomplete", "playani", "oncompletetarget",gameObject));
        iTween.ScaleTo(GameObject.Find("material"), iTween.Hash("x",0.5,"y",0.5f,  "delay",2.5f, "time", 3f,"easetype",iTween.EaseType.linear, "oncomplete", "stopani", "oncompletetarget",gameObject));
        iTween.ScaleTo(GameObject.Find("baked"), iTween.Hash("x",0.5,"y",0.5, "delay",2.5f,  "time", 3f,"easetype",iTween.EaseType.linear, "oncomplete", "stopsound", "oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x",-7.5582192,  "y",-0.2629935,"delay",6f, "time", 1f,"easetype",iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
	}
	void stopsound(){
		GameObject.Find("pouring").GetComponent<AudioSource>().Stop();
	}
	void playani(){
		GameObject.Find("pouring").GetComponent<AudioSource>().Play();
		// Making layerani opaque before playing it shows the pour animation; stopani hides and
		// stops it again.
		GameObject.Find("layerani").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
        GameObject.Find("layerani").GetComponent<tk2dSpriteAnimator>().Play();
	}
	void stopani(){
		GameObject.Find("amazing").GetComponent<AudioSource>().Play();
		 GameObject.Find("green").GetComponent<ParticleSystem>().Play();
		GameObject.Find("layerani").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
        GameObject.Find("layerani").GetComponent<tk2dSpriteAnimator>().Stop();
		// Brings the cutter in once the pour ends and makes it draggable with the scale effect, so
		// the first cut can begin.
		iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("x",2.78,  "y", -0.32,"delay", 0.5f,"time", 1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
		GameObject.Find("cutter").AddComponent<dcutdrag>();
		GameObject.Find("cutter").AddComponent<ScaleBtnEffect>();
        
	}
	
	/// <summary>
	/// Moves the cutter through three points the caller supplies. It goes to (x,y) at once over 1
	/// s, then to (x1,y1) after 1.7 s, calling showdonut at 2.7 s. It then goes to (x2,y2) after
	/// 3.5 s, calling adddrag at 4.5 s. The delays leave short pauses between the moves.
	/// </summary>
	public void cutterwork(float x,float  y,float  x1,float  y1,float  x2,float  y2){
		GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("x",x,  "y", y, "time", 1f,"easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("x",x1,  "y", y1,  "delay",1.7f,"time", 1f,"easetype", iTween.EaseType.linear, "oncomplete", "showdonut", "oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("x",x2,  "y", y2, "delay",3.5f, "time", 1f,"easetype", iTween.EaseType.linear, "oncomplete", "adddrag", "oncompletetarget",gameObject));
	}
	void showdonut(){
		GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
		GameObject.Find("red").GetComponent<ParticleSystem>().Play();
		GameManager.Instance.donutcount++;
		// Needs objects named donut1 to donut3. For example, the second cut raises donutcount from
		// 1 to 2 and reveals donut2.
		GameObject.Find("donut"+GameManager.Instance.donutcount).GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		Debug.Log("donut"+GameManager.Instance.donutcount);
	}
	void adddrag(){
		// At counts 1 and 2 the cutter gets dcutdrag again for another cut. The third cut makes
		// the count 3 and takes the else branch, which celebrates and parks the cutter before
		// shownext runs.
		if(GameManager.Instance.donutcount < 3){
			GameObject.Find("cutter").AddComponent<dcutdrag>();
		}else{
			GameObject.Find("nicework").GetComponent<AudioSource>().Play();
			GameObject.Find("d2").GetComponent<ParticleSystem>().Play();
			 GameObject.Find("d1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			iTween.MoveTo(GameObject.Find("cutter"), iTween.Hash("x",4.59,  "y", -0.03, "time", 0.5f,"easetype", iTween.EaseType.linear, "oncomplete", "shownext", "oncompletetarget",gameObject));
		}
	}
	void shownext(){
		iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("x",1.69,  "y",-0.04, "delay",0.5f, "time", 1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget",gameObject));
		// Gives Next the same ScaleBtnEffect that the cutter and the spoon receive.
		GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
	}
	void nextbtn(){
		// Loads "donutbaking" by name, so in the scene flow cutting comes before baking.
		Application.LoadLevel("donutbaking");
	}
}
