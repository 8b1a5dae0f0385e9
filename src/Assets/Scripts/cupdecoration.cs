/*
 * Runs the decoration scene, where the player picks a sauce, a fruit and a sprinkle from option
 * panels. changebar hides all four panels and shows at most the one chosen by n. changesauce,
 * changefruite and changesprinkle store the choice as an index in GameManager.Instance.saucel,
 * fruitl and sprinklel and give the matching sprite to two display objects each. Each pick also
 * pauses the pulse on some buttons and enables others: sauce pauses btn2 and btn3 and enables
 * btn1, fruit pauses btn1 and enables btn4, and sprinkle pauses btn4 and brings in Next. nextbtn
 * stores a level3_saves flag in PlayerPrefs and loads the selection scene.
 */
using UnityEngine;

public class cupdecoration : MonoBehaviour {
	
	public GameObject fruito;
	public GameObject sauce1o;
	public GameObject sauce2o; 
	public GameObject sprinkleo; 
	// Use this for initialization
	void Start (){
		
		GameObject.Find("purple").GetComponent<ParticleSystem>().Play(); 
		// Choices start at 0, meaning none made yet; the change methods write values from 1 to 7
		// here.
		GameManager.Instance.fruitl = 0;
		GameManager.Instance.saucel = 0;
		GameManager.Instance.sprinklel = 0;
		GameObject.Find("btn2").AddComponent<ScaleBtnEffect>();	
		GameObject.Find("btn3").AddComponent<ScaleBtnEffect>();	
	}
	   
	// Update is called once per frame
	void Update (){
		 Screen.orientation = ScreenOrientation.Landscape;
	}

	/// <summary>
	/// Hiding all four panels first leaves at most one visible; an n outside 1 to 4 leaves them all
	/// hidden. For example, changebar(3) leaves only sauce2o active.
	/// </summary>
	void  changebar(int n) 
	{
		fruito.SetActive (false);
		sauce1o.SetActive (false);
		sauce2o.SetActive (false);
		sprinkleo.SetActive (false);
		
		if(n==1)
		{
			fruito.SetActive (true);
		}
		if(n==2)
		{
			sauce1o.SetActive (true);
		}
		if(n==3)
		{
			Debug.Log ("3rd wala");
			sauce2o.SetActive (true);
		}
		if(n==4)
		{
			sprinkleo.SetActive (true);
		}
	}

	/// <summary>
	/// An n outside 1 to 4 still plays the effects, enables btn4 and makes both fruit sprites
	/// opaque, but it keeps the earlier fruitl and sprite.
	/// </summary>
	void  changefruite(int n) 
	{
		GameObject.Find("red").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
		iTween.Pause(GameObject.Find("btn1"));
		GameObject.Find("btn4").AddComponent<ScaleBtnEffect>();	
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled =true;
       	// fruitz and fruitz1 are both made fully opaque and are given the same sprite name in each
       	// branch.
       	GameObject.Find("fruitz").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		GameObject.Find("fruitz1").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		if(n==1)
		{
			GameManager.Instance.fruitl = 1;
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
			GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
		}
		if(n==2)
		{
			GameManager.Instance.fruitl = 2;
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
			GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
		}
		if(n==3)
		{
			GameManager.Instance.fruitl = 3;
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
			GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
		}
		if(n==4)
		{
			GameManager.Instance.fruitl = 4;
			GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
			GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
		}
	}

	/// <summary>
	/// Sauce indexes map to sprite names in two colour rounds: 1 to 4 are green, pink, purple and
	/// yellow, and 5 to 7 are green, pink and purple with " 1" appended. For example, n = 6 stores
	/// saucel 6 and shows "pink 1" on cone and cone1.
	/// </summary>
	void  changesauce(int n) 
	{
		GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
		GameObject.Find("amazing").GetComponent<AudioSource>().Play();
		iTween.Pause(GameObject.Find("btn2"));
		iTween.Pause(GameObject.Find("btn3"));
		GameObject.Find("btn1").AddComponent<ScaleBtnEffect>();	
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled =true;
       	GameObject.Find("cone").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		GameObject.Find("cone1").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		if(n==1)
		{
			GameManager.Instance.saucel = 1;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("green");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("green");
		}
		if(n==2)
		{
			GameManager.Instance.saucel = 2;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("pink");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("pink");
		}
		if(n==3)
		{
			GameManager.Instance.saucel = 3;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("purple");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("purple");
		}
		if(n==4)
		{
			GameManager.Instance.saucel = 4;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("yellow");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("yellow");
		}
		if(n==5)
		{
			GameManager.Instance.saucel = 5;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("green 1");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("green 1");
		}
		if(n==6)
		{
			GameManager.Instance.saucel = 6;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("pink 1");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("pink 1");
		}
		if(n==7)
		{
			GameManager.Instance.saucel = 7;
			GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite ("purple 1");
			GameObject.Find("cone1").GetComponent<tk2dSprite>().SetSprite ("purple 1");
		}
	}






	/// <summary>
	/// shownext is called before the n checks, so any sprinkle pick, even with n outside 1 to 4,
	/// brings in the Next button.
	/// </summary>
	void  changesprinkle(int n) 
	{
		GameObject.Find("rbest").GetComponent<AudioSource>().Play();
		GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("btn4"));
		shownext();
       	GameObject.Find("sprinklez").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().color =  new Color32 (255,255,255,255);
		if(n==1)
		{
			GameManager.Instance.sprinklel = 1;
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
			GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
		}
		if(n==2)
		{
			GameManager.Instance.sprinklel = 2;
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
			GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
		}
		if(n==3)
		{
			GameManager.Instance.sprinklel = 3;
			// Index 3 uses the sprite "sprinkle (5)", so here the stored sprinklel differs from
			// the number in the sprite name.
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
			GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
		}
		if(n==4)
		{
			GameManager.Instance.sprinklel = 4;
			GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
			GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
		}
		
	}
	
	
	public void shownext()
	{	GameObject.Find("d1").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find("d2").GetComponent<ParticleSystem>().Play(); 
		// Next moves to (1.7, 0.54) over 1 s with an elastic ease after a 0.5 s delay, and gains a
		// ScaleBtnEffect.
		iTween.MoveTo(GameObject.Find ("Next"),iTween.Hash("x",1.7,"y",0.54,"delay",0.5f,"time",1f,"easetype", iTween.EaseType.easeOutElastic,"oncomplete", "","oncompletetarget", gameObject));
		GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
	}
	
	void  nextbtn() 
	{
		// GetInt returns 0 for a missing key, so the flag is written as 1 only when it is absent
		// or 0, and any other stored value is kept.
		if(PlayerPrefs.GetInt ("level3_saves")==0)
		{
			PlayerPrefs.SetInt ("level3_saves",1);
		}
		Application.LoadLevel("selection");
	}
}
