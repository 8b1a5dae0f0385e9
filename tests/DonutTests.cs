/*
 * Drives the donut screens through the static Engine helpers and checks the results against scene
 * objects, GameManager state, PlayerPrefs and the console log that Play captures. Each test loads
 * one level and may first hide or move sprites to fix its start. It then drags, clicks and waits,
 * and asserts positions, alphas, scales and sprite names along the way. Most tests end by tapping
 * Next and finding the next level's name in the log.
 */
using UnityEngine;
using Xunit;

public class DonutTests : Play
{
	[Fact]
	public void DoughTakesEachItemAndGoesToTheFridge()
	{
		Engine.Load("donutmixing");
		Assert.Contains("ad InitializeAdmobInterstitial", log.ToString());
		Pour("salt", 6);
		Pour("milk", 7);
		Pour("flour", 7);
		Engine.Click("eggopen", "eggbtn");
		Engine.Wait(1.5f);
		Pour("egg", 5);
		Pour("sugarbowl", 7.5f);
		// The sugar pour leaves the sugar sprite at a y scale of 0.6, compared to four decimal
		// places.
		Assert.Equal(0.6f, GameObject.Find("sugar").transform.localScale.y, 4);
		Pour("meltedbutter", 7.5f);
		Engine.Drag("beater", 0.8f, -1f);
		Engine.Click("beater", "betarstart");
		Engine.Wait(15);
		NextLoads(3.466926f, -0.68f, "fridgescene");
	}

	[Fact]
	public void CuttingPoursTheDoughAndCutsThreeDonutsWhereTheyLie()
	{
		Engine.Load("donutcutting");
		// Alpha 0 on all three donuts lets each cut be seen making its own donut opaque again.
		Hide("donut1", "donut2", "donut3");
		// Moving donut2 to (-2, -1) checks that the second cut sends the cutter to where that
		// donut lies.
		GameObject.Find("donut2").transform.position = new Vector3(-2f, -1f, 0);
		Engine.Drag("bowl", -1f, -1f);
		Engine.Wait(8);
		Assert.Equal(0.5f, GameObject.Find("material").transform.localScale.x, 4);
		for (int donut = 1; donut <= 3; donut++)
		{
			Engine.Drag("cutter", -1f, -1f);
			Engine.Wait(1);
			if (donut == 2) At(-2f, -1f, "cutter");
			Engine.Wait(4);
			Assert.Equal(1f, Sprite("donut" + donut).color.a);
			Assert.Contains("donut" + donut, log.ToString());
			// The next donut is still hidden here, so the cuts reveal the donuts in order.
			if (donut < 3) Assert.Equal(0f, Sprite("donut" + (donut + 1)).color.a);
		}
		Engine.Wait(2);
		Engine.Click("Next", "nextbtn");
		Assert.Contains("level donutbaking", log.ToString());
	}

	[Fact]
	public void FryingTurnsTheThreeDonutsAndGoesToDecoration()
	{
		Engine.Load("bakingdonut");
		Engine.Add("spoon", "changeside");
		for (int box = 1; box <= 3; box++) Engine.Tag("box" + box, "change");
		Hide("donut1s", "donut2s", "donut3s");
		Engine.Click("onbtn", "onbtn");
		Assert.True(GameObject.Find("Steam").GetComponent<ParticleSystem>().isPlaying);
		Engine.Wait(1.5f);
		Engine.Drag("donut1", 1.5f, -0.5f);
		// Dropped over the pan, the donut stays at the drop point and the frying flag is set.
		At(1.5f, -0.5f, "donut1");
		Assert.True(GameManager.Instance.donetfry);
		Engine.Wait(7);
		At(2.969411f, 0.9519757f, "spoon");
		Assert.True(GameObject.Find("box1").GetComponent<BoxCollider>().enabled);
		for (int box = 1; box <= 3; box++)
		{
			Engine.Drag("spoon", 1.5f, -0.5f);
			At(1.5f, -0.5f, "spoon");
			// Entering and then leaving a box's trigger makes that box's fried donut sprite
			// opaque.
			Engine.Enter("spoon", "box" + box);
			Engine.Exit("spoon", "box" + box);
			Assert.Equal(1f, Sprite("donut" + box + "s").color.a);
			if (box < 3) Assert.Equal(0f, Sprite("donut" + (box + 1) + "s").color.a);
		}
		Engine.Wait(3);
		NextLoads(3.56f, 0.73f, "donutdecoration");
	}

	[Fact]
	public void TheDonutReleasedOutsideThePanGoesBackStillPulsing()
	{
		Engine.Load("bakingdonut");
		GameObject.Find("donut1").transform.position = new Vector3(-3f, -1f, 0);
		Engine.Click("onbtn", "onbtn");
		Engine.Wait(1.5f);
		Engine.Drag("donut1", -1f, 2f);
		// Released away from the pan, donut1 returns to its start at (-3, -1).
		At(-3f, -1f, "donut1");
		Assert.False(GameManager.Instance.donetfry);
		float scale = GameObject.Find("donut1").transform.localScale.x;
		Engine.Wait(0.1f);
		// A scale that changes within 0.1 s shows the donut still pulsing.
		Assert.NotEqual(scale, GameObject.Find("donut1").transform.localScale.x);
		Engine.Drag("donut1", 1.5f, -0.5f);
		scale = GameObject.Find("donut1").transform.localScale.x;
		Engine.Wait(0.1f);
		// Once the donut is on the pan, its scale holds still, so the pulse has stopped.
		Assert.Equal(scale, GameObject.Find("donut1").transform.localScale.x);
	}

	[Fact]
	public void DecorationPopsThePanelInAndShowsTheChoicesLater()
	{
		// Starting the counter at 0 lets the Next tap show it rising to 1.
		PlayerPrefs.SetInt("level2_saves", 0);
		Engine.Load("donutdecoration");
		Engine.Click("btn1", "changebar", 1);
		Engine.Wait(0.1f);
		// After 0.1 s the panel is only partway in, so fruite1 is still at half scale or less.
		Assert.InRange(GameObject.Find("fruite1").transform.localScale.x, 0f, 0.5f);
		Engine.Click("btn1", "changebar", 1);
		Engine.Wait(1);
		for (int item = 1; item <= 4; item++) Assert.Equal(1f, GameObject.Find("fruite" + item).transform.localScale.x);
		Engine.Click("sauce2", "changesauce", 2);
		Engine.Click("sprinkle4", "changesprinkle", 4);
		Engine.Click("fruite3", "changefruite", 3);
		Engine.Wait(2);
		Assert.Equal("Pink", Sprite("sauce1s").spriteName);
		Assert.Equal("6", Sprite("sprinklez").spriteName);
		Assert.Equal("fruits (3)", Sprite("fruitz1").spriteName);
		Engine.Click("Next", "nextbtn");
		Assert.Equal(1, PlayerPrefs.GetInt("level2_saves"));
		Assert.Contains("level selection", log.ToString());
		Engine.Load("finalscene");
		Assert.Equal("6", Sprite("sprinklezd2").spriteName);
		Assert.Equal("Pink", Sprite("sauced3").spriteName);
	}
}
