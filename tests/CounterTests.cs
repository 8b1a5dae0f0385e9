using UnityEngine;
using Xunit;

public class CounterTests : Play
{
	static readonly int[] notes = { 50, 20, 10, 2, 1 };

	static cashcounter Counter() { return GameObject.Find("Cashcounter").GetComponent<cashcounter>(); }

	static void LoadCounter()
	{
		Engine.Load("cashcounter");
		foreach (int note in notes) Engine.Add(note.ToString(), "ScaleBtnEffect");
	}

	// Packs the customer's order into the box and hands over the 100; returns the bill.
	static int PackAndPay()
	{
		Engine.Wait(9);
		int cups = GameManager.Instance.sellcup, donuts = GameManager.Instance.selldonut;
		for (int cup = 1; cup <= cups; cup++) Engine.Drag("cupo" + cup, 3.1f, 0.2f);
		Engine.Wait(3);
		for (int donut = 1; donut <= donuts; donut++) Engine.Drag("donuto" + donut, 3.1f, 0.2f);
		Engine.Wait(3);
		Assert.Equal(0f, Sprite("Arrow").color.a);
		Assert.Equal((cups * 5 + donuts * 10).ToString(), GameObject.Find("text").GetComponent<tk2dTextMesh>().text);
		Engine.Click("100", "btn100");
		Engine.Wait(3);
		return cups * 5 + donuts * 10;
	}

	// The note the game offers: the largest that is still owed.
	static int Offered()
	{
		foreach (int note in notes) if (note <= Counter().remainder) return note;
		return 0;
	}

	[Fact]
	public void FourCustomersArePackedAndGivenTheirChange()
	{
		LoadCounter();
		for (int customer = 1; customer <= 4; customer++)
		{
			int bill = PackAndPay(), change = 0;
			for (int note = Offered(); note > 0; note = Offered())
			{
				Assert.True(GameObject.Find(note.ToString()).GetComponent<tk2dButton>().enabled);
				Engine.Click(note.ToString(), "btn" + note);
				change += note;
				Engine.Wait(2);
			}
			Assert.Equal(100 - bill, change);
			Assert.Equal(0, Counter().remainder);
			Engine.Wait(4);
			Assert.True(Position("cupo1").y < -4f);
		}
		Engine.Wait(2);
		Engine.Click("Next", "nextbtn");
		Assert.Contains("ad ShowChartboost", log.ToString());
		Assert.Contains("level finalscene", log.ToString());
	}

	[Fact]
	public void ANoteNotOfferedDoesNothing()
	{
		LoadCounter();
		PackAndPay();
		Engine.Click("50", "btn50");
		int owed = Counter().remainder;
		Engine.Click("50", "btn50");
		Assert.Equal(owed, Counter().remainder);
	}

	[Fact]
	public void EachFoodFedInTurnAndTheButtonsComeIn()
	{
		Engine.Load("finalscene");
		foreach (string food in new[] { "cupo1", "cupo2", "donuto1", "donuto2" }) Engine.Add(food, "eatingthing");
		for (int box = 1; box <= 4; box++) Engine.Tag("box" + box, "eating");
		Engine.Wait(0.1f);
		Engine.Enter("cupo1", "box1");
		Assert.NotNull(GameObject.Find("chracter2").GetComponent<BoxCollider>());
		string[,] turns = { { "cupo1", "box2", "1.54" }, { "cupo2", "box1", "-1.73" }, { "donuto1", "box3", "-2.92" }, { "donuto2", "box4", "" } };
		for (int turn = 0; turn < 4; turn++)
		{
			Engine.Drag(turns[turn, 0], 1f, 1f);
			Engine.Enter(turns[turn, 0], turns[turn, 1]);
			Engine.Wait(2.5f);
			Assert.Equal(0f, GameObject.Find(turns[turn, 0]).transform.localScale.x);
			Assert.Null(GameObject.Find("chracter" + (turn + 1)).GetComponent<BoxCollider>());
			if (turn < 3) Assert.Equal(float.Parse(turns[turn, 2], System.Globalization.CultureInfo.InvariantCulture), Position("Arrow").x);
		}
		Engine.Wait(5);
		At(-1.443891f, -0.85f, "home");
		At(1.439309f, -0.85f, "replay");
		Engine.Click("home", "homebtn");
		Assert.Contains("level mainmenu", log.ToString());
		Engine.Load("finalscene");
		Engine.Click("rateus", "rateusbtn");
		Assert.Contains("ad RateUs", log.ToString());
		Engine.Click("replay", "replaybtn");
		Assert.Equal("selection", Application.loadedLevelName);
	}

	[Fact]
	public void AFoodReleasedWithNoBoxTouchedGoesBack()
	{
		Engine.Load("finalscene");
		Engine.Add("cupo1", "eatingthing");
		GameObject.Find("cupo1").transform.position = new Vector3(2f, -2f, 0);
		Engine.Wait(0.1f);
		Engine.Drag("cupo1", -1f, 1f);
		At(2f, -2f, "cupo1");
		Assert.NotNull(GameObject.Find("cupo1").GetComponent<final_drag>());
	}
}
