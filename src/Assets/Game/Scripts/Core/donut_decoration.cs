/*
 * Runs a donut decorating screen where the player picks a sauce, then a sprinkle, then a fruit,
 * each stored in GameManager.Instance as a choice from 1 to 4. Start resets the three choices and
 * makes btn1 pulse. changebar opens one of the three palettes. Choosing a sauce unlocks btn2,
 * choosing a sprinkle unlocks btn3, and choosing a fruit calls shownext, which slides in the Next
 * button. nextbtn records progress in PlayerPrefs and loads the selection scene.
 */
using UnityEngine;

public class donutdecoration : MonoBehaviour {
    /// <summary>
    /// Roots of the fruit, sauce and sprinkle palettes. changebar hides all three and then shows at
    /// most one.
    /// </summary>
    public GameObject fruito, sauceo, sprinklo;
    // Use this for initialization
    void Start () {
        // Resetting to 0 means 0 stands for "not chosen yet", because the change methods only ever
        // write 1 to 4.
        GameManager.Instance.fruitld = 0;
        GameManager.Instance.sauceld = 0;
        GameManager.Instance.sprinkleld = 0;

        // Only btn1 pulses at first. btn2 and btn3 get their ScaleBtnEffect when the step before
        // them is completed.
        GameObject.Find("btn1").AddComponent<ScaleBtnEffect>();

    }

    // Update is called once per frame
    void Update ()
    {
        // Because this is set every frame, any orientation change made elsewhere is undone on the
        // next frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }

    /// <summary>
    /// The value of n picks the palette: 1 is fruit, 2 is sauce and 3 is sprinkle. Any other value
    /// leaves all three hidden. AddComponent runs on each call, so opening the same palette again
    /// adds another ButtonEffect to each of its buttons.
    /// </summary>
    void changebar(int n)
    {
        fruito.SetActive(false);
        sauceo.SetActive(false);
        sprinklo.SetActive(false);
        if (n == 1)
        {
            GameObject.Find("green").GetComponent<ParticleSystem>().Play();
            // The palette is activated before the Find calls because GameObject.Find only returns
            // active objects.
            fruito.SetActive(true);
            GameObject.Find("fruite1").AddComponent<ButtonEffect>();
            GameObject.Find("fruite2").AddComponent<ButtonEffect>();
            GameObject.Find("fruite3").AddComponent<ButtonEffect>();
            GameObject.Find("fruite4").AddComponent<ButtonEffect>();

        }
        if (n == 2)
        {
            sauceo.SetActive(true);
            GameObject.Find("sauce1").AddComponent<ButtonEffect>();
            GameObject.Find("sauce2").AddComponent<ButtonEffect>();
            GameObject.Find("sauce3").AddComponent<ButtonEffect>();
            GameObject.Find("sauce4").AddComponent<ButtonEffect>();

        }
        if (n == 3)
        {
            sprinklo.SetActive(true);
            GameObject.Find("sprinkle1").AddComponent<ButtonEffect>();
            GameObject.Find("sprinkle2").AddComponent<ButtonEffect>();
            GameObject.Find("sprinkle3").AddComponent<ButtonEffect>();
            GameObject.Find("sprinkle4").AddComponent<ButtonEffect>();
        }
    }
    /// <summary>
    /// For n from 1 to 4, sets sauceld to n and gives both sauce sprites the matching sprite. For
    /// example, n=2 stores 2 and shows "Pink". Any other n still plays the effect and unlocks btn2
    /// but leaves sauceld unchanged.
    /// </summary>
    void changesauce(int n)
    {
        GameObject.Find("blue").GetComponent<ParticleSystem>().Play();
        // Pausing btn1's iTween stops its pulse now that the sauce step is done.
        iTween.Pause(GameObject.Find("btn1"));
        GameObject.Find("btn2").AddComponent<ScaleBtnEffect>();
        // Enabling btn2's tk2dButton is what unlocks the sprinkle step.
        GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = true;
        // An opaque white tint makes the sauce sprites show in their own colours.
        GameObject.Find("sauce1s").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("sauce2s").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

        if (n == 1) {
            GameManager.Instance.sauceld = 1;
            GameObject.Find("sauce1s").GetComponent<tk2dSprite>().SetSprite("yelow");
            GameObject.Find("sauce2s").GetComponent<tk2dSprite>().SetSprite("yelow");
        }
        if (n == 2)
        {
            GameManager.Instance.sauceld = 2;
            GameObject.Find("sauce1s").GetComponent<tk2dSprite>().SetSprite("Pink");
            GameObject.Find("sauce2s").GetComponent<tk2dSprite>().SetSprite("Pink");
        }
        if (n == 3)
        {
            GameManager.Instance.sauceld = 3;
            GameObject.Find("sauce1s").GetComponent<tk2dSprite>().SetSprite("orange");
            GameObject.Find("sauce2s").GetComponent<tk2dSprite>().SetSprite("orange");
        }
        if (n == 4)
        {
            GameManager.Instance.sauceld = 4;
            GameObject.Find("sauce1s").GetComponent<tk2dSprite>().SetSprite("S");
            GameObject.Find("sauce2s").GetComponent<tk2dSprite>().SetSprite("S");
        }
        
    }
    /// <summary>
    /// This is the final step. It pauses btn3 and calls shownext before fruitld is set, so Next
    /// appears even when n is outside 1 to 4.
    /// </summary>
    void changefruite(int n)
    {
        GameObject.Find("red").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("btn3"));
        GameObject.Find("fruitz").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("fruitz1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        shownext();
        if (n == 1)
        {
            GameManager.Instance.fruitld = 1;
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
            GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
        }
        if(n==2)
        {
            GameManager.Instance.fruitld = 2;
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
            GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
        }
        if (n == 3)
        {
            GameManager.Instance.fruitld = 3;
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
            GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
        }
        if (n == 4)
        {
            GameManager.Instance.fruitld = 4;
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
            GameObject.Find("fruitz1").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
        }



    }
    /// <summary>
    /// Works like changesauce but unlocks btn3. The sprite names do not all match n: n=4 stores 4
    /// but shows sprite "6".
    /// </summary>
    void changesprinkle(int n)
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("btn2"));
        GameObject.Find("btn3").AddComponent<ScaleBtnEffect>();
        GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("sprinklez").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        if (n == 1)
        {
            GameManager.Instance.sprinkleld = 1;
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("1");
            GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("1");
        }
        if (n == 2)
        {
            GameManager.Instance.sprinkleld = 2;
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("2");
            GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("2");
        }
        if (n == 3)
        {
            GameManager.Instance.sprinkleld = 3;
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("3");
            GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("3");
        }
        if (n == 4)
        {
            GameManager.Instance.sprinkleld = 4;
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("6");
            GameObject.Find("sprinklez1").GetComponent<tk2dSprite>().SetSprite("6");
        }
    }

    /// <summary>
    /// Plays two particle effects and a sound, then animates Next onto the screen and makes it
    /// pulse.
    /// </summary>
    void shownext()
    {
        GameObject.Find("d1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("d2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("rbest").GetComponent<AudioSource>().Play();
        // Moves Next to x 1.7, y 0.54 after a 0.5 second delay, over 1 second with an elastic
        // ease-out.
        iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("x", 1.7, "y", 0.54, "delay", 0.5f, "time", 1.0f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));
        GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
    }
    /// <summary>
    /// Sets level2_saves to 1 only if it reads 0. GetInt returns 0 for a missing key, so the first
    /// visit also sets it. The method then loads the "selection" scene.
    /// </summary>
    void nextbtn()
    {

        if (PlayerPrefs.GetInt("level2_saves") == 0)
        {
            PlayerPrefs.SetInt("level2_saves", 1);
        }
        Application.LoadLevel("selection");

    }

 }
