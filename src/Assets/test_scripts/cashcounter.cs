/*
 * Runs a cash-register round for up to four customers in turn. Each customer walks in, gets a
 * random order of one to three cups and one to three donuts, pays with a 100 note, and is handed
 * change one denomination at a time. Control mostly passes through iTween oncomplete messages sent
 * to this object rather than direct calls: chractermove leads to aajachracter, then showorder,
 * then showcup. Payment runs btn100, close100 and balnce, and each btnN runs position and then
 * balnce until nothing is owed; balnce then sends the customer off and nullparent resets the props
 * and calls chractermove again. The fields remainder and count, plus the order fields on
 * GameManager.Instance, carry state between these steps, and after the fourth customer the Next
 * button appears.
 */
using UnityEngine;

/// <summary>
/// Every scene object is found by name with GameObject.Find each time it is used and nothing is
/// cached, so renaming an object in the scene breaks whichever step looks it up.
/// </summary>
public class cashcounter : MonoBehaviour
{
    /// <summary>
    /// Change still owed for the current order. aajachracter sets it to 100 minus the bill and each
    /// btnN subtracts its value, and balnce reads it to choose the next denomination to offer.
    /// </summary>
    public int remainder;
    /// <summary>
    /// Current customer index. chractermove increments it before use, so the first customer is
    /// chracter1; 1 to 4 pick a character and 5 ends the round. balnce reuses it to send the same
    /// character away.
    /// </summary>
    public int count;
    // Use this for initialization
    void Start()
    {
        GameObject.Find("letsplay").GetComponent<AudioSource>().Play();
        GameObject.Find("green").GetComponent<ParticleSystem>().Play();
        // Clears both counters and the shared order fields before the first order is drawn, so
        // totals from an earlier visit to this scene don't carry over.
        remainder = 0;
        count = 0;
        GameManager.Instance.sellcup = 0 ;
        GameManager.Instance.selldonut = 0;
        GameManager.Instance.totalbill = 0;
        GameManager.Instance.pcount = 0;
        GameManager.Instance.dcount = 0;
        // Arrow is made fully transparent (alpha 0) before it is given a DownArrowEffect.
        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
        // Queues the first customer's walk-in. Its tween is delayed, so the sprite setup calls
        // below finish before aajachracter draws the order.
        chractermove();
        changedonut();
        changecups();
    }
    /// <summary>
    /// Advances to the next customer. For counts 1 to 4 it walks chracter{count} to (-0.19, -0.19)
    /// over 2.5 s after a 0.4 s delay, and when that tween ends iTween sends aajachracter to this
    /// object. On the fifth call no character moves; instead two particle effects play and the Next
    /// button slides in with an elastic ease.
    /// </summary>
    void chractermove()
    {
        count++;
        if (count <= 4)
        {
            GameObject.Find("hurrah").GetComponent<AudioSource>().Play();
            iTween.MoveTo(GameObject.Find("chracter" + count), iTween.Hash("x", -0.19, "y", -0.19, "delay", .4f, "time", 2.5f, "easetype", iTween.EaseType.linear, "oncomplete", "aajachracter", "oncompletetarget", gameObject));
        }
        else
        {
            GameObject.Find("d1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("d2").GetComponent<ParticleSystem>().Play();
            // The empty oncomplete means nothing is chained after this tween.
            iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("x", 3.56, "y", .73, "delay", .5f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "", "oncompletetarget", gameObject));
            GameObject.Find("Next").AddComponent<ScaleBtnEffect>();
        }

    }
    /// <summary>
    /// The ad call comes before LoadLevel, which replaces the current scene and destroys this
    /// object along with it.
    /// </summary>
    void nextbtn()
    {
		TsAdsManager.ShowChartboost();
        Application.LoadLevel("finalscene");
    }
    void Update()
    {
        // Forces landscape-left orientation, reapplied on every frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
    /// <summary>
    /// Draws the order for the customer who just arrived. Random.Range with int arguments excludes
    /// the upper bound, so each quantity is 1, 2 or 3. Cups cost 5 and donuts 10, so the bill is 15
    /// to 45 and the change 55 to 85. For example, 2 cups and 3 donuts give 10 + 30 = 40 and
    /// remainder 60. pcount and dcount receive copies of the quantities.
    /// </summary>
    void aajachracter()
    {
        GameManager.Instance.sellcup = Random.Range(1, 4);
        GameManager.Instance.pcount = GameManager.Instance.sellcup;
        GameManager.Instance.selldonut = Random.Range(1, 4);
        GameManager.Instance.dcount = GameManager.Instance.selldonut;
        GameManager.Instance.totalbill = GameManager.Instance.sellcup * 5 + GameManager.Instance.selldonut * 10;
        remainder = 100 - GameManager.Instance.totalbill;
        showorder();
    }
    /// <summary>
    /// Scales the pictures cup{n} and donut{n} to full size after 1 s, where n is the drawn
    /// quantity, so a picture must exist for each of 1 to 3. Both tweens share the same timing, and
    /// only the donut tween chains on, calling showcup when it ends.
    /// </summary>
    void showorder()
    {
        iTween.ScaleTo(GameObject.Find("cup" + GameManager.Instance.sellcup), iTween.Hash("x", 1, "y", 1, "delay", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.ScaleTo(GameObject.Find("donut" + GameManager.Instance.selldonut), iTween.Hash("x", 1, "y", 1, "delay", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "showcup", "oncompletetarget", gameObject));

    }
    /// <summary>
    /// Moves from showing the order to taking payment. The bill is written to the text mesh, the
    /// order pictures shrink to zero, and the 100 note is made opaque, clickable and given a
    /// pulsing ScaleBtnEffect.
    /// </summary>
    public void show100()
    {
        // Concatenating with an empty string turns the int bill into text; for example, 40 becomes
        // "40".
        GameObject.Find("text").GetComponent<tk2dTextMesh>().text = ""+GameManager.Instance.totalbill;
        iTween.ScaleTo(GameObject.Find("cup" + GameManager.Instance.sellcup), iTween.Hash("x", 0, "y", 0, "delay", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.ScaleTo(GameObject.Find("donut" + GameManager.Instance.selldonut), iTween.Hash("x", 0, "y", 0, "delay", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));

        GameObject.Find("100").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("100").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("100").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("100").AddComponent<ScaleBtnEffect>();

    }
    /// <summary>
    /// Slides the 100 note to local (-0.85, -2.63) over 1.5 s after a 0.5 s delay. close100 runs on
    /// arrival, so change is offered only after this animation.
    /// </summary>
    void btn100()
    {
        iTween.MoveTo(GameObject.Find("100"), iTween.Hash("x", -0.85, "y", -2.63, "islocal", true, "delay", .5f, "time", 1.5f, "easetype", iTween.EaseType.linear, "oncomplete", "close100", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Hides and disables the 100 note and puts it back at its start position (0.54, -0.17) so it
    /// is ready for the next customer, then calls balnce to offer the first piece of change.
    /// </summary>
    void close100()
    {
        GameObject.Find("purple").GetComponent<ParticleSystem>().Play();
        GameObject.Find("100").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("100").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("100").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("100").transform.localPosition = new Vector2(.54f, -0.17f);
        balnce();

    }
    /// <summary>
    /// Offers the largest denomination not above the remaining change, checking 50, 20, 10, 2 and 1
    /// in that order, so each call enables one button: its tk2dButton, its ScaleBtnEffect and its
    /// paused tweens. Each press lowers remainder and, once its coin animation ends, comes back
    /// here, so change is paid greedily. With 85 owed the sequence is 50, 20, 10, 2, 2, 1; there is
    /// no 5, so a remaining 5 is paid as 2 + 2 + 1.
    /// </summary>
    void balnce()
    {
        if (remainder >= 50)
        {
            GameObject.Find("50").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("50").GetComponent<ScaleBtnEffect>().enabled = true;
            // Resumes the iTween animations that the matching btn method paused on this button.
            iTween.Resume(GameObject.Find("50"));

        }
        else if (remainder >= 20)
        {
            GameObject.Find("20").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("20").GetComponent<ScaleBtnEffect>().enabled = true;
            iTween.Resume(GameObject.Find("20"));
        }
        else if (remainder >= 10)
        {
            GameObject.Find("10").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("10").GetComponent<ScaleBtnEffect>().enabled = true;
            iTween.Resume(GameObject.Find("10"));
        }
        else if (remainder >= 2)
        {
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("2").GetComponent<ScaleBtnEffect>().enabled = true;
            iTween.Resume(GameObject.Find("2"));
        }
        else if (remainder >= 1)
        {
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("1").GetComponent<ScaleBtnEffect>().enabled = true;
            iTween.Resume(GameObject.Find("1"));
        }
        else if (remainder <= 0)
        {
            // All five change buttons are switched off so nothing more can be paid to this
            // customer.
            GameObject.Find("50").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("20").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("10").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
            // Only the character's tween continues the flow: after its 1.5 s delay and 2 s move,
            // it calls nullparent. The packing box leaves on its own timer.
            iTween.MoveTo(GameObject.Find("packing"), iTween.Hash("x", 6.88, "y", .19, "islocal", true, "delay", 2.2f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
            iTween.MoveTo(GameObject.Find("chracter" + count), iTween.Hash("x", 6.298376, "y", .2436791, "delay", 1.5f, "time", 2f, "easetype", iTween.EaseType.linear, "oncomplete", "nullparent", "oncompletetarget", gameObject));

        }

    }
    /// <summary>
    /// Resets the counter after a customer has walked off. The cup, donut and packing objects are
    /// detached from their parents; with no parent, localPosition is the world position, so all six
    /// items land at (0.46, -4.24). The packing box is rescaled to (0.7, 0.9), the total text is
    /// reset to "00", and chractermove brings in the next customer, or the Next button after the
    /// fourth.
    /// </summary>
    void nullparent()
    {
        GameObject.Find("cupo1").transform.parent = null;
        GameObject.Find("cupo2").transform.parent = null;
        GameObject.Find("cupo3").transform.parent = null;
        GameObject.Find("donuto1").transform.parent = null;
        GameObject.Find("donuto2").transform.parent = null;
        GameObject.Find("donuto3").transform.parent = null;
        GameObject.Find("packing").transform.parent = null;
        GameObject.Find("cupo1").transform.localPosition = new Vector2(.46f, -4.24f);
        GameObject.Find("cupo2").transform.localPosition = new Vector2(.46f, -4.24f);
        GameObject.Find("cupo3").transform.localPosition = new Vector2(.46f, -4.24f);
        GameObject.Find("donuto1").transform.localPosition = new Vector2(.46f, -4.24f);
        GameObject.Find("donuto2").transform.localPosition = new Vector2(.46f, -4.24f);
        GameObject.Find("donuto3").transform.localPosition = new Vector2(.46f, -4.24f);
        iTween.ScaleTo(GameObject.Find("packing"), iTween.Hash("x", .7, "y", .9, "delay", 1f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        GameObject.Find("text").GetComponent<tk2dTextMesh>().text = "00";
        // Starts the next cycle; the count it increments also tells the next balnce which
        // character to send away.
        chractermove();

    }

    /// <summary>
    /// Handles one press of the 50 button. remainder drops by 50, and the button is disabled and
    /// its pulse paused so it can't be pressed again while the 501 copy is in flight. When that
    /// flight ends, position calls balnce; for example, 60 owed becomes 10, which enables the 10
    /// button next.
    /// </summary>
    void btn50()
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        remainder = remainder - 50;
        GameObject.Find("50").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("50"));
        // The local target differs for each denomination; the 0.4 s delay plus 1 s flight sets how
        // long the player waits before the next button is offered.
        iTween.MoveTo(GameObject.Find("501"), iTween.Hash("x", -2.01, "y", 1.07, "islocal", true, "delay", .4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "position", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Same steps as btn50 for a value of 20, flying the 201 copy to its own target.
    /// </summary>
    void btn20()
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        remainder = remainder - 20;
        GameObject.Find("20").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("20"));
        iTween.MoveTo(GameObject.Find("201"), iTween.Hash("x", -2.07, "y", 1.65, "islocal", true, "delay", .4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "position", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Same steps as btn50 for a value of 10, using the 101 copy.
    /// </summary>
    void btn10()
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        remainder = remainder - 10;
        GameObject.Find("10").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("10"));
        iTween.MoveTo(GameObject.Find("101"), iTween.Hash("x", -1.97, "y", 2.06, "islocal", true, "delay", .4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "position", "oncompletetarget", gameObject));

    }
    /// <summary>
    /// Same steps as btn50 for a value of 2, using the 21 copy; it can be offered twice in a row,
    /// since a remaining 5 is paid as 2 + 2 + 1.
    /// </summary>
    void btn2()
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        remainder = remainder - 2;
        GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("2"));
        iTween.MoveTo(GameObject.Find("21"), iTween.Hash("x", -3.25, "y", 1.89, "islocal", true, "delay", .4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "position", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Same steps as btn50 for a value of 1, using the 11 copy; this is the last coin whenever an
    /// odd amount is left.
    /// </summary>
    void btn1()
    {
        GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
        remainder = remainder - 1;
        GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("1"));
        iTween.MoveTo(GameObject.Find("11"), iTween.Hash("x", -3.3, "y", 1.41, "islocal", true, "delay", .4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "position", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Shared oncomplete for every coin flight. It returns all five flying copies to their local
    /// origin, not only the one that moved, and then asks balnce for the next piece of change.
    /// </summary>
    void position()
    {
        GameObject.Find("501").transform.localPosition = new Vector2(0, 0);
        GameObject.Find("201").transform.localPosition = new Vector2(0, 0);
        GameObject.Find("101").transform.localPosition = new Vector2(0, 0);
        GameObject.Find("21").transform.localPosition = new Vector2(0, 0);
        GameObject.Find("11").transform.localPosition = new Vector2(0, 0);

        balnce();
    }
    /// <summary>
    /// Plays a sound and brings the packing box to local (3.117968, 0.19) after 2.5 s. It then
    /// moves one cup per ordered unit into a slot and adds a counterdrag component to each. The
    /// loop runs i from 1 to sellcup, and the ifs pick the slot by index: 1 at (-0.06, -0.6), 2 at
    /// (0.64, -0.6) and 3 at (0.29, -0.25). For example, sellcup 2 moves cupo1 and cupo2 and leaves
    /// cupo3 untouched.
    /// </summary>
    void showcup()
    {
        GameObject.Find("popup").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("packing"), iTween.Hash("x", 3.117968, "y", .19, "islocal", true, "delay", 2.5f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        for (int i = 1; i <= GameManager.Instance.sellcup; i++)
        {
            if (i == 1)
            {
                iTween.MoveTo(GameObject.Find("cupo1"), iTween.Hash("x", -0.06, "y", -0.6, "islocal", true, "delay", 2f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("cupo" + i).AddComponent<counterdrag>();
            }
            if (i == 2)
            {
                iTween.MoveTo(GameObject.Find("cupo2"), iTween.Hash("x", 0.64, "y", -0.6, "islocal", true, "delay", 2f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("cupo" + i).AddComponent<counterdrag>();
            }
            if (i == 3)
            {
                iTween.MoveTo(GameObject.Find("cupo3"), iTween.Hash("x", 0.29, "y", -0.25, "islocal", true, "delay", 2f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("cupo" + i).AddComponent<counterdrag>();
            }
        }
    }
    /// <summary>
    /// Donut counterpart of showcup. It uses the same three slot positions with a shorter 1.4 s
    /// delay, moving donuto1 up to donuto{selldonut} and adding counterdrag to each.
    /// </summary>
    public void showdonut()
    {
        for (int i = 1; i <= GameManager.Instance.selldonut; i++)
        {
            if (i == 1)
            {
                iTween.MoveTo(GameObject.Find("donuto1"), iTween.Hash("x", -0.06, "y", -0.6, "islocal", true, "delay", 1.4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("donuto" + i).AddComponent<counterdrag>();
            }
            if (i == 2)
            {
                iTween.MoveTo(GameObject.Find("donuto2"), iTween.Hash("x", 0.64, "y", -0.6, "islocal", true, "delay", 1.4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("donuto" + i).AddComponent<counterdrag>();
            }
            if (i == 3)
            {
                iTween.MoveTo(GameObject.Find("donuto3"), iTween.Hash("x", 0.29, "y", -0.25, "islocal", true, "delay", 1.4f, "time", 1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
                GameObject.Find("donuto" + i).AddComponent<counterdrag>();
            }
        }

    }
    /// <summary>
    /// Applies the GameManager choices to the three cup copies, whose object names end in nothing,
    /// 2 and 3. fruitl 1 to 4, saucel 1 to 7 and sprinklel 1 to 4 each select one sprite name. A
    /// value outside those ranges matches no branch and leaves that sprite as it was.
    /// </summary>
    void changecups()
    {
        if (GameManager.Instance.fruitl == 1)
        {
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
            GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
            GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
        }
        if (GameManager.Instance.fruitl == 2)
        {
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
            GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
            GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
        }
        if (GameManager.Instance.fruitl == 3)
        {
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
            GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
            GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
        }
        if (GameManager.Instance.fruitl == 4)
        {
            GameObject.Find("fruitz").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
            GameObject.Find("fruitz2").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
            GameObject.Find("fruitz3").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
        }
        // saucel 1 to 4 choose the green, pink, purple and yellow cone sprites, and 5 to 7 choose
        // the sprites with a " 1" suffix.
        if (GameManager.Instance.saucel == 1)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("green");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("green");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("green");
        }
        if (GameManager.Instance.saucel == 2)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("pink");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("pink");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("pink");
        }
        if (GameManager.Instance.saucel == 3)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("purple");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("purple");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("purple");
        }
        if (GameManager.Instance.saucel == 4)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("yellow");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("yellow");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("yellow");
        }
        if (GameManager.Instance.saucel == 5)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("green 1");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("green 1");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("green 1");
        }
        if (GameManager.Instance.saucel == 6)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("pink 1");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("pink 1");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("pink 1");
        }
        if (GameManager.Instance.saucel == 7)
        {
            GameObject.Find("cone").GetComponent<tk2dSprite>().SetSprite("purple 1");
            GameObject.Find("cone2").GetComponent<tk2dSprite>().SetSprite("purple 1");
            GameObject.Find("cone3").GetComponent<tk2dSprite>().SetSprite("purple 1");
        }
        // The sprinkle sprite names do not follow the index: 3 selects "sprinkle (5)" while 4
        // selects "sprinkle (4)".
        if (GameManager.Instance.sprinklel == 1)
        {
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
            GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
            GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (1)");
        }
        if (GameManager.Instance.sprinklel == 2)
        {
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
            GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
            GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (2)");
        }
        if (GameManager.Instance.sprinklel == 3)
        {
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
            GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
            GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (5)");
        }
        if (GameManager.Instance.sprinklel == 4)
        {
            GameObject.Find("sprinklez").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
            GameObject.Find("sprinklez2").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
            GameObject.Find("sprinklez3").GetComponent<tk2dSprite>().SetSprite("sprinkle (4)");
        }

    }
    /// <summary>
    /// Same scheme for the three donut copies (suffixes 1 to 3), driven by sauceld, fruitld and
    /// sprinkleld, each in 1 to 4. Unmatched values leave the sprites unchanged.
    /// </summary>
    void changedonut()
    {
        if (GameManager.Instance.sauceld == 1)
        {
            GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("yelow");
            GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("yelow");
            GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("yelow");
        }
        if (GameManager.Instance.sauceld == 2)
        {
            GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("Pink");
            GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("Pink");
            GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("Pink");
        }
        if (GameManager.Instance.sauceld == 3)
        {
            GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("orange");
            GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("orange");
            GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("orange");
        }
        if (GameManager.Instance.sauceld == 4)
        {
            GameObject.Find("sauced1").GetComponent<tk2dSprite>().SetSprite("S");
            GameObject.Find("sauced2").GetComponent<tk2dSprite>().SetSprite("S");
            GameObject.Find("sauced3").GetComponent<tk2dSprite>().SetSprite("S");
        }
        if (GameManager.Instance.fruitld == 1)
        {
            GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
            GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
            GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (1)");
        }
        if (GameManager.Instance.fruitld == 2)
        {
            GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
            GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
            GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (2)");
        }
        if (GameManager.Instance.fruitld == 3)
        {
            GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
            GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
            GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (3)");
        }
        if (GameManager.Instance.fruitld == 4)
        {
            GameObject.Find("fruitzd1").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
            GameObject.Find("fruitzd2").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
            GameObject.Find("fruitzd3").GetComponent<tk2dSprite>().SetSprite("fruits (4)");
        }
        // sprinkleld 1 to 3 set sprites "1" to "3", and 4 sets "6".
        if (GameManager.Instance.sprinkleld == 1)
        {
            GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("1");
            GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("1");
            GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("1");
        }
        if (GameManager.Instance.sprinkleld == 2)
        {
            GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("2");
            GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("2");
            GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("2");
        }
        if (GameManager.Instance.sprinkleld == 3)
        {
            GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("3");
            GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("3");
            GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("3");
        }
        if (GameManager.Instance.sprinkleld == 4)
        {
            GameObject.Find("sprinklezd1").GetComponent<tk2dSprite>().SetSprite("6");
            GameObject.Find("sprinklezd2").GetComponent<tk2dSprite>().SetSprite("6");
            GameObject.Find("sprinklezd3").GetComponent<tk2dSprite>().SetSprite("6");
        }
    }
}
