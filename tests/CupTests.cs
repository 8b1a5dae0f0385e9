using UnityEngine;
using Xunit;

public class CupTests : Play
{
	[Fact]
	public void CupBatterPoursEachItemBeatsAndGoesToMoulding()
	{
		Engine.Load("cupmixing");
		Hide("material");
		Pour("salt", 3.5f);
		Assert.Equal(0.17357849f, Position("salt").y, 3);
		Engine.Wait(2.5f);
		At(7.207452f, 0.7357849f, "salt");
		Assert.Empty(GameObject.Find("salt").GetComponents<iTween>());
		Assert.True(GameObject.Find("hurrah").GetComponent<AudioSource>().isPlaying);
		Pour("milk", 7);
		Assert.Equal(0.1f, GameObject.Find("items").transform.localScale.y, 4);
		Pour("bottel", 7);
		Pour("flour", 7);
		Engine.Click("eggopen", "eggbtn");
		Engine.Wait(1.5f);
		Pour("egg", 6);
		Engine.Drag("beater", 0.8f, -1f);
		Engine.Click("beater", "betarstart");
		Engine.Wait(15);
		Assert.Equal(0f, Sprite("items").color.a, 3);
		Assert.Equal(1f, Sprite("material").color.a, 3);
		NextLoads(3.466926f, -0.68f, "mouldingcup");
	}

	[Fact]
	public void AnItemDroppedOutsideTheBowlGoesBackAndNothingPours()
	{
		Engine.Load("cupmixing");
		GameObject.Find("salt").transform.position = new Vector3(-4f, 1f, 0);
		Engine.Wait(0.1f);
		Engine.Drag("salt", -3f, 2f);
		Engine.Wait(6);
		At(-4f, 1f, "salt");
		Assert.Equal(0f, Sprite("Arrow").color.a);
		Assert.False(GameObject.Find("saltsound").GetComponent<AudioSource>().isPlaying);
		Assert.NotNull(GameObject.Find("salt").GetComponent<mixing_drag>());
	}

	[Fact]
	public void MouldingFillsTheSixMouldsInTurnAndGoesToBaking()
	{
		Engine.Load("mouldingcup");
		Assert.Contains("ad ShowUnityAd", log.ToString());
		Hide("band1", "band2", "band3", "band4", "band5", "band6");
		Engine.Wait(1.5f);
		for (int band = 1; band <= 6; band++)
		{
			Engine.Drag("spoon", -2f, -0.5f);
			Engine.Wait(3.5f);
			Engine.Drag("spoon", 1.5f, -1f);
			Engine.Wait(6);
			Assert.Equal(1f, Sprite("band" + band).color.a);
			if (band < 6) Assert.Equal(0f, Sprite("band" + (band + 1)).color.a);
		}
		NextLoads(3.466926f, 0.64f, "cupbaking");
	}

	[Fact]
	public void TheEmptySpoonDraggedToTheMouldsDoesNothing()
	{
		Engine.Load("mouldingcup");
		Engine.Wait(1.5f);
		Engine.Drag("spoon", 1.5f, -1f);
		Engine.Wait(6);
		At(1.518647f, 1.437256f, "spoon");
		Assert.Equal(0, GameManager.Instance.mcount);
		Assert.NotNull(GameObject.Find("spoon").GetComponent<spoon_drag>());
	}

	[Fact]
	public void MouldingByTouchCountsAndShowsTheTouchedBand()
	{
		Engine.Load("mouldingcup");
		Engine.Add("spoon", "spoonmaterial");
		Engine.Tag("batter", "bmaterial");
		for (int band = 1; band <= 6; band++) Engine.Tag("band" + band, "cupmaterial");
		Hide("band1");
		Engine.Wait(0.1f);
		Engine.Enter("spoon", "batter");
		Assert.Equal(1, GameManager.Instance.mcount);
		Assert.Equal(1f, Sprite("Arrow1").color.a);
		Assert.True(GameObject.Find("band1").GetComponent<BoxCollider>().enabled);
		Engine.Enter("spoon", "band1");
		Assert.Equal(1f, Sprite("band1").color.a);
		Assert.False(GameObject.Find("band1").GetComponent<BoxCollider>().enabled);
		Engine.Enter("spoon", "batter");
		Assert.Equal(2, GameManager.Instance.mcount);
		Assert.True(GameObject.Find("band2").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void BakingCountsDownBakesAndGoesToDecoration()
	{
		Engine.Load("cupbaking");
		Hide("baked");
		Engine.Click("door", "ovenbtn");
		GameObject.Find("tray").SendMessage("OnMouseDown");
		Assert.Equal(1.72f, Position("Arrow").x);
		Engine.Drag("tray", 1.5f, -1f);
		Engine.Wait(2);
		At(1.656301f, -0.864849f, "tray");
		Engine.Click("opendoor", "closedoor");
		Engine.Click("btnon", "onbtn");
		for (int second = 9; second >= 0; second--)
		{
			Assert.Equal(" " + second, GameObject.Find("Text").GetComponent<tk2dTextMesh>().text);
			Engine.Wait(1);
		}
		Engine.Wait(1);
		Assert.Equal(1f, Sprite("baked").color.a);
		Engine.Click("door", "ovenbtn");
		Engine.Drag("baked", -3f, -1f);
		Engine.Wait(2);
		NextLoads(3.466926f, 0.64f, "cupdecoration");
	}

	[Fact]
	public void BakedCupcakesReleasedShortOfTheTableGoBackIntoTheOven()
	{
		Engine.Load("cupbaking");
		Engine.Click("door", "ovenbtn");
		Engine.Drag("tray", 1.5f, -1f);
		Engine.Wait(2);
		Engine.Click("opendoor", "closedoor");
		Engine.Click("btnon", "onbtn");
		Engine.Wait(11);
		Engine.Click("door", "ovenbtn");
		Engine.Drag("baked", 0f, 2f);
		Engine.Wait(2);
		At(1.450671f, -0.9200239f, "baked");
		At(0f, 0f, "Next");
		Assert.Empty(GameObject.Find("Next").GetComponents<iTween>());
	}

	[Fact]
	public void TheMovedArrowBobsAtItsNewPlace()
	{
		Engine.Load("cupbaking");
		Engine.Click("door", "ovenbtn");
		Engine.Wait(0.2f);
		float y = Position("Arrow").y;
		Engine.Wait(0.1f);
		Assert.NotEqual(y, Position("Arrow").y);
		Assert.Equal(-3.12f, Position("Arrow").x);
		Assert.InRange(Position("Arrow").y, 0.1f, 0.4f);
	}

	[Fact]
	public void DecorationShowsTheChoicesHereAtTheCounterAndInTheFinalScene()
	{
		PlayerPrefs.SetInt("level3_saves", 0);
		Engine.Load("cupdecoration");
		Engine.Click("btn2", "changebar", 2);
		Assert.True(GameObject.Find("sauce1o").activeSelf);
		Assert.False(GameObject.Find("fruito").activeSelf);
		for (int sauce = 1; sauce <= 3; sauce++)
		{
			Engine.Click("sauce" + sauce, "changesauce", sauce);
			Engine.Wait(0.25f);
		}
		Assert.InRange(GameObject.Find("btn1").transform.localScale.x, 1f, 1.1f);
		Engine.Click("btn1", "changebar", 1);
		Engine.Click("fruit2", "changefruite", 2);
		Engine.Click("btn4", "changebar", 4);
		Engine.Click("sprinkle4", "changesprinkle", 4);
		Engine.Wait(2);
		Assert.Equal("purple", Sprite("cone").spriteName);
		Assert.Equal("fruits (2)", Sprite("fruitz").spriteName);
		Assert.Equal("sprinkle (4)", Sprite("sprinklez").spriteName);
		At(1.7f, 0.54f, "Next");
		Engine.Click("Next", "nextbtn");
		Assert.Equal(1, PlayerPrefs.GetInt("level3_saves"));
		Assert.Contains("level selection", log.ToString());
		Engine.Load("cashcounter");
		Assert.Equal("purple", Sprite("cone3").spriteName);
		Engine.Load("finalscene");
		Assert.Equal("purple", Sprite("cone2").spriteName);
		Assert.Equal("fruits (2)", Sprite("fruitz3").spriteName);
	}
}
