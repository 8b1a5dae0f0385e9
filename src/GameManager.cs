// The game's state that lasts across levels: the scenes' counts and the chosen toppings.
public class GameManager {
	public static readonly GameManager Instance = new GameManager ();
	public int mcount, timecount, donutcount, pcount, dcount;
	public int fruitl, saucel, sprinklel, fruitld, sauceld, sprinkleld;
	public int sellcup, selldonut, totalbill;
	public bool spoonbool, donetfry;
}
