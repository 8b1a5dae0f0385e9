/*
 * Sets up and ends the final scene. Start puts a DownArrowEffect on the Arrow and gives cupo1 the
 * final_drag component, which starts the chain that eatingthing moves forward on each correct
 * drop. Start then dresses three copies of each cup and donut layer with sprites chosen from the
 * values in GameManager.Instance. eatingthing calls downArrow after each of the first three steps
 * to move the pointer, and showbtns after the last step to bring in the home, rate and replay
 * buttons. The three button methods leave the scene or call TsAdsManager.RateUs.
 */
using UnityEngine;

public class finalscene : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The arrow starts with its down effect; downArrow removes this effect and adds a new one
		// each time it moves the arrow.
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		GameObject.Find("cupo1").AddComponent<final_drag>();
		
		// Both methods only change sprite names; a value outside the listed cases leaves that
		// layer's sprites as set in the scene.
		changecups();
		changedonut();
	}
	
	// Update is called once per frame
	void Update () {
		// This is set again on every frame, so the scene stays in landscape left whatever it was
		// changed to.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	/// <summary>
	/// pX and pY set the arrow's world position, with z becoming 0, while eatingthing places items
	/// by local position. The arrow is hidden first, its tweens and either effect are removed, and
	/// then it is moved, given a fresh DownArrowEffect and shown again. Example: after cupo1 lands,
	/// eatingthing passes 1.54 and 0.11.
	/// </summary>
	public void downArrow(float pX , float pY)
	{
		Debug.Log("in down arrow");
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f) ;
		// iTween.Stop ends every tween on the Arrow, so no tween from the old effect keeps moving
		// it after the move below.
		iTween.Stop(GameObject.Find("Arrow"));
		// Each effect is destroyed only if present; the arrow may carry the down effect, the left
		// effect or neither.
		if(GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null)
		{
			Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
		}
		if(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null)
		{
			Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
		}
		GameObject.Find("Arrow").transform.position = new Vector2(pX , pY);
		// Destroy takes effect at the end of the frame, so the new effect is added while the old
		// one is still being removed.
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f) ;
	}
	
	/// <summary>
	/// Called once, after the last item is placed. Two particle systems start, and the three
	/// buttons move into place with delays of 0.5, 1.8 and 3.2 seconds, each tween lasting 1
	/// second. The first ends at 1.5 seconds, before the second starts, so the buttons land one
	/// after another.
	/// </summary>
	public void showbtns()
	{
		
		GameObject.Find("d3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("d4").GetComponent<ParticleSystem>().Play();
		// Only x and y are given, so iTween keeps the button's z; home and replay end at the same
		// y, on opposite sides near x of 1.44.
		iTween.MoveTo(GameObject.Find("home"),iTween.Hash("x", -1.443891 ,"y",-0.85 ,"delay",0.5f,"time",1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "","oncompletetarget",this. gameObject ));
		// ScaleBtnEffect is added at once, before the delayed move starts.
		GameObject.Find("home").AddComponent<ScaleBtnEffect>();
		
		iTween.MoveTo(GameObject.Find("rateus"),iTween.Hash("x", -0.01817775 ,"y",0.22 ,"delay",1.8f,"time",1f,"easetype", iTween.EaseType.easeOutBounce, "oncomplete", "","oncompletetarget",this. gameObject ));
		GameObject.Find("rateus").AddComponent<ScaleBtnEffect>();
		
		iTween.MoveTo(GameObject.Find("replay"),iTween.Hash("x", 1.439309 ,"y",-0.85 ,"delay",3.2f,"time",1f,"easetype", iTween.EaseType.easeOutElastic, "oncomplete", "","oncompletetarget",this. gameObject ));
		GameObject.Find("replay").AddComponent<ScaleBtnEffect>();
		
	}
	
	/// <summary>
	/// Loads the scene by name with Application.LoadLevel, so a scene named "mainmenu" must be in
	/// the build.
	/// </summary>
	void homebtn()
	{
		Application.LoadLevel("mainmenu");
	}
	
	void rateusbtn()
	{
		TsAdsManager.RateUs();
	}
	
	/// <summary>
	/// Loads the "selection" scene, leaving the stored GameManager choices as they are.
	/// </summary>
	void replaybtn()
	{
		Application.LoadLevel("selection");
	}
	
	/// <summary>
	/// Each GameManager value picks one sprite name, and the same name goes to all three copies of
	/// that layer. fruitl 1 to 4 uses "fruits (n)", saucel 1 to 7 picks a cone sprite, and
	/// sprinklel 1 to 4 picks a sprinkle sprite. Example: saucel 6 sets "pink 1" on cone, cone2 and
	/// cone3.
	/// </summary>
	void changecups()
	{
		if(GameManager.Instance.fruitl == 1)
		{
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
			GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
			GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
		}
		if(GameManager.Instance.fruitl == 2)
		{
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
			GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
			GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
		}
		if(GameManager.Instance.fruitl == 3)
		{
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
			GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
			GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
		}
		if(GameManager.Instance.fruitl == 4)
		{
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
			GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
			GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
		}
		if(GameManager.Instance.saucel == 1)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("green");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("green");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("green");
		}
		if(GameManager.Instance.saucel == 2)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("pink");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("pink");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("pink");
		}
		if(GameManager.Instance.saucel == 3)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("purple");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("purple");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("purple");
		}
		if(GameManager.Instance.saucel == 4)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("yellow");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("yellow");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("yellow");
		}
		if(GameManager.Instance.saucel == 5)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("green 1");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("green 1");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("green 1");
		}
		if(GameManager.Instance.saucel == 6)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("pink 1");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("pink 1");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("pink 1");
		}
		if(GameManager.Instance.saucel == 7)
		{
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("purple 1");
			GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("purple 1");
			GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("purple 1");
		}
		if(GameManager.Instance.sprinklel == 1)
		{
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
			GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
			GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
		}
		if(GameManager.Instance.sprinklel == 2)
		{
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
			GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
			GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
		}
		// Value 3 uses the sprite "sprinkle (5)", not "sprinkle (3)".
		if(GameManager.Instance.sprinklel == 3)
		{
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
			GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
			GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
		}
		if(GameManager.Instance.sprinklel == 4)
		{
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
			GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
			GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
		}
		
	}
	
	/// <summary>
	/// Works like changecups for the three donut copies: sauceld picks the sauce sprite, fruitld
	/// the fruit sprite and sprinkleld the sprinkle sprite, each for values 1 to 4.
	/// </summary>
	void changedonut()
	{
		if(GameManager.Instance.sauceld == 1)
		{
			GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("yelow");
			GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("yelow");
			GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("yelow");
		}
		if(GameManager.Instance.sauceld == 2)
		{
			GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("Pink");
			GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("Pink");
			GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("Pink");
		}
		if(GameManager.Instance.sauceld == 3)
		{
			GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("orange");
			GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("orange");
			GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("orange");
		}
		if(GameManager.Instance.sauceld == 4)
		{
			GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("S");
			GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("S");
			GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("S");
		}
		
		
		
		if(GameManager.Instance.fruitld == 1)
		{
			GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
			GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
			GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
		}
		if(GameManager.Instance.fruitld == 2)
		{
			GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
			GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
			GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
		}
		if(GameManager.Instance.fruitld == 3)
		{
			GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
			GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
			GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
		}
		if(GameManager.Instance.fruitld == 4)
		{
			GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
			GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
			GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
		}
		
		
		
		if(GameManager.Instance.sprinkleld == 1)
		{
			GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("1");
			GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("1");
			GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("1");
		}
		if(GameManager.Instance.sprinkleld == 2)
		{
			GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("2");
			GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("2");
			GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("2");
		}
		if(GameManager.Instance.sprinkleld == 3)
		{
			GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("3");
			GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("3");
			GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("3");
		}
		// Value 4 uses the sprite "6", not "4".
		if(GameManager.Instance.sprinkleld == 4)
		{
			GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("6");
			GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("6");
			GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("6");
		}
		
	}
}
