/*
 * Steps the oven scene through button callbacks and a countdown, moving a guide arrow to each next
 * target. Start plays sounds, adds the arrow effect and sets GameManager.Instance.timecount to 10.
 * ovenbtn opens the door and, only while the count is 10, makes the tray draggable; settray moves
 * the tray and enables the open door as a button; closedoor shuts it and enables btnon. onbtn
 * starts timer, which counts down once per second through Invoke and, after passing zero, reopens
 * the door, hides tchange and makes the baked item draggable. shownext brings in the Next button,
 * and nextbtn loads cupdecoration.
 */
using UnityEngine;

public class cupbaking : MonoBehaviour {
	/// <summary>
	/// Deactivated by timer once the countdown has passed zero.
	/// </summary>
	public GameObject tchange;
	// Use this for initialization
	void  Start (){
		GameObject.Find("letsplay").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play();  
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		// 10 marks the oven as unused: ovenbtn adds the tray drag only at this value, and timer
		// counts down from it.
		GameManager.Instance.timecount=10;
	}
	
	// Update is called once per frame
	void  Update (){
		
		// Set again every frame, which keeps the scene in landscape.
		Screen.orientation=ScreenOrientation.Landscape;
		
		 
	}



	void ovenbtn()
	{
		GameObject.Find("amazing").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find ("door").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("door").GetComponent<BoxCollider>().enabled =false;
		GameObject.Find ("door").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
		GameObject.Find ("opendoor").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);

		// On the opening after baking, timecount is -1, so the tray does not get a second drag
		// component and the arrow stays where timer put it.
		if(GameManager.Instance.timecount==10)
		{
			GameObject.Find ("tray").AddComponent<spoon_drag>();
		 	downArrow(-3.12f,0.4f);
		}


		
	}

	void closedoor()
	{
		GameObject.Find("amazing").GetComponent<AudioSource>().Play();
		GameObject.Find("blue").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find ("door").GetComponent<tk2dSprite>().SortingOrder =20;
		GameObject.Find ("opendoor").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find ("door").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);
		GameObject.Find ("opendoor").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
		downArrow(2.87f,1.78f);
		GameObject.Find ("btnon").GetComponent<tk2dButton>().enabled =true;
	}

	
	public void settray()
	{
		GameObject.Find("rbest").GetComponent<AudioSource>().Play();
		GameObject.Find("green").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find ("opendoor").GetComponent<tk2dButton>().enabled =true;
		// The tray slides to the fixed point (1.656301, -0.864849) over 1 s after a 0.4 s delay,
		// and then the arrow moves to (4.08, 0.43).
		iTween.MoveTo(GameObject.Find("tray"), iTween.Hash("x",1.656301,"y",-0.864849,"delay",0.4f,"time",1f,"easetype", iTween.EaseType.linear,"oncomplete", "","oncompletetarget", gameObject));
		downArrow(4.08f,0.43f);
	}

	void onbtn()
	{
		GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0);
		GameObject.Find ("btnon").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find("clocksound").GetComponent<AudioSource>().Play();
		timer();

		
	}



	/// <summary>
	/// Each call lowers timecount first, then either shows the value and schedules itself one
	/// second later, or finishes. Starting from 10, onbtn's first call shows 9, the display runs
	/// down to 0, and the call that reaches -1 takes the finish branch about ten seconds after the
	/// start.
	/// </summary>
	void timer()
	{
		GameManager.Instance.timecount--;
		if(GameManager.Instance.timecount>=0)
		{
			GameObject.Find("Text").GetComponent<tk2dTextMesh>().text = " "+GameManager.Instance.timecount;
			Invoke("timer", 1);
		}
		else
		{
			GameObject.Find("clocksound").GetComponent<AudioSource>().Stop();
			GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,1);
			GameObject.Find ("btnon").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,0);
			// Re-enabling the door lets ovenbtn run again, this time with timecount at -1.
			GameObject.Find ("door").GetComponent<tk2dButton>().enabled =true;
			GameObject.Find ("door").GetComponent<BoxCollider>().enabled =true;
			tchange.SetActive(false);
			GameObject.Find ("baked").GetComponent<tk2dSprite>().color =  new Color(1.0f,1.0f,1.0f,1);
			GameObject.Find("baked").AddComponent<spoon_drag>();
			downArrow(1.44f,0.37f);
		}

	}

	/// <summary>
	/// Resets the guide arrow: it hides the arrow, stops its tweens, destroys any DownArrowEffect
	/// or LeftArrowEffect, moves it to (pX, pY), then adds a new DownArrowEffect and shows it
	/// again.
	/// </summary>
	public void downArrow(float pX ,float pY)
	{
		Debug.Log("in down arrow");
		GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0);
		iTween.Stop(GameObject.Find("Arrow"));
		if(GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ()!=null) {
			Destroy(GameObject.Find ("Arrow").GetComponent<DownArrowEffect> ());	
		}
		if(GameObject.Find ("Arrow").GetComponent<LeftArrowEffect> ()!=null) {
			Destroy(GameObject.Find ("Arrow").GetComponent<LeftArrowEffect> ());	
		}
		GameObject.Find ("Arrow").transform.position = new Vector2(pX, pY);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,1);
	}





	
	public void shownext()
	{
		GameObject.Find("d1").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find("d2").GetComponent<ParticleSystem>().Play(); 
		GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0);
		// Next moves to (3.466926, 0.64) with an elastic ease after a 0.5 s delay and gets a
		// ScaleBtnEffect.
		iTween.MoveTo(GameObject.Find("Next"),iTween.Hash("x",3.466926,"y",0.64,"delay", 0.5f,"time",1f,"easetype", iTween.EaseType.easeOutElastic,"oncomplete", "","oncompletetarget", gameObject));
		GameObject.Find("Next").AddComponent<ScaleBtnEffect>();	 
	}
	
	void nextbtn()
	{
		Application.LoadLevel("cupdecoration");
	}
 
}
