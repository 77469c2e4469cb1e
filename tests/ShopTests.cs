/*
 * Drives the bakery and the flower shop with taps on the counter, menu rows and amount buttons,
 * checking money, stock counts, bag slots and what the clerk says. In the expected values item1,
 * item2 and so on name the slots in order and item_int counts the used ones. Bakery and FlowerShop
 * build their scenes into fields that the tests and the ToCounterAndMenu and Buy helpers then use,
 * so a builder must run before its helper. From the expected money an anpan costs 50 and a rose
 * 300. A purchase is refused when money is short, when a stock count would reach 100, or when a
 * new item would need a 20th slot; a flower already in the bag needs no new slot.
 */
using UnityEngine;
using Xunit;

// J29-J31: buying bread, the bakery's customers, buying flowers and making a bouquet
public class ShopTests : World
{
	public ShopTests() { Fades(); }

	bakery_text baker;
	to_counter counter;
	bakery_chip chip;
	GameObject x1, x2, x3, anpanButton, yameru;

	void Bakery()
	{
		baker = Dialogue<bakery_text>("bakery_text");
		baker.bakery_menu = O("bakery_menu", Sprite, typeof(window));
		menu_canvas menu = S<menu_canvas>("menu_canvas", Canvas);
		baker.menu_canvas = menu.gameObject;
		bakery_window2 window2 = S<bakery_window2>("bakery_window2", Sprite);
		anpanButton = O("anpan", Box, typeof(anpan));
		Link(anpanButton.GetComponent<anpan>(), new System.Collections.Generic.Dictionary<string, GameObject> { ["bakery_menu"] = baker.bakery_menu, ["menu_canvas"] = menu.gameObject, ["bakery_window2"] = window2.gameObject });
		menu.anpan = anpanButton;
		yameru = O("yameru", Box, typeof(yameru1));
		menu.yameru = window2.yameru = yameru;
		x1 = O("x1", Box, typeof(x1)); x2 = O("x2", Box, typeof(x2)); x3 = O("x3", Box, typeof(x3));
		window2.x1 = x1; window2.x2 = x2; window2.x3 = x3;
		// Every component on the three amount buttons and yameru gets the same name-to-object
		// table; they are wired only after the counter trigger exists.
		foreach (GameObject x in new[] { x1, x2, x3, yameru })
			foreach (MonoBehaviour m in x.GetComponents()) Link(m, new System.Collections.Generic.Dictionary<string, GameObject> { ["bakery_text"] = baker.gameObject, ["bakery_menu"] = baker.bakery_menu, ["menu_canvas"] = menu.gameObject, ["x1"] = x1, ["x2"] = x2, ["x3"] = x3, ["yameru"] = yameru });
		chip = S<bakery_chip>("bakery_chip", Sprite, Anim);
		counter = Trigger<to_counter>("counter", c => { c.bakery_text = baker.gameObject; c.bakery_chip = chip.gameObject; });
		foreach (GameObject x in new[] { x1, x2, x3, yameru }) foreach (MonoBehaviour m in x.GetComponents()) Wire(m);
		Wire(baker); Wire(menu); Wire(window2); Wire(anpanButton.GetComponent<anpan>());
		Go();
		M.clickable = true;
	}

	void ToCounterAndMenu()
	{
		// Requires Bakery first; it leaves the purchase waiting for an amount button or yameru.
		Assert.True(Tap(counter));
		Host.Wait(4f);
		Assert.Equal("いらっしゃい\nませ。", TextOf(baker));
		Host.Click(baker.gameObject);
		Assert.True(Host.Click(anpanButton));
		Assert.Equal("anpan", M.item);
	}

	[Fact]
	public void BuyingAnpanTakesABagSlotAndTheMoney()
	{
		M.killhim = "guest"; M.money = 1000; M.item1 = "rose_red"; M.item_int = 1; M.rose_red = 1;
		Bakery();
		ToCounterAndMenu();
		// Starting from killhim "guest", the chip plays "guest_to_counter" on its way.
		Assert.Equal("guest_to_counter", chip.GetComponent<Animator>().state);
		Assert.True(Host.Click(x2));
		// x2 buys two: 1000 − 2 × 50 = 900, and the anpan takes the second slot because rose_red
		// holds the first.
		Assert.Equal((2, 900, 2, "anpan"), (M.anpan, M.money, M.item_int, M.item2));
		Host.Wait(1f);
		Assert.Equal("ありがとう\nございました。", TextOf(baker));
		Host.Click(baker.gameObject);
		Host.Wait(0.2f);
		Assert.Equal(("counter", true), (M.killhim, M.clickable));
		// a second purchase adds to the count, not another slot
		Tap(counter);
		Host.Wait(1f);
		Host.Click(baker.gameObject);
		Host.Click(anpanButton);
		Host.Click(x3);
		// x3 adds to the held count: 2 + 3 = 5 anpan, 900 − 150 = 750, and item_int stays 2.
		Assert.Equal((5, 750, 2), (M.anpan, M.money, M.item_int));
	}

	/// <summary>
	/// Rows: 120 is below the 150 that three anpan cost; 97 + 3 would reach 100; with no anpan
	/// held, 19 used slots leave no room for a new one. In each row money, anpan and item_int must
	/// stay exactly as given.
	/// </summary>
	[Theory]
	[InlineData(120, 0, 2, "おかねがたりない")]
	[InlineData(1000, 97, 2, "これ以上もてない")]
	[InlineData(1000, 0, 19, "これ以上もてない")]
	public void ARefusedPurchaseSaysWhyAndChangesNothing(int money, int anpan, int items, string said)
	{
		M.killhim = "counter"; M.money = money; M.anpan = anpan; M.item_int = items;
		Bakery();
		ToCounterAndMenu();
		Host.Click(x3);
		Host.Wait(1f);
		Assert.Equal(said, TextOf(baker));
		Assert.Equal((money, anpan, items), (M.money, M.anpan, M.item_int));
	}

	[Fact]
	public void YameruCancelsThePurchase()
	{
		M.killhim = "counter";
		Bakery();
		Tap(counter);
		Host.Wait(1f);
		Host.Click(baker.gameObject);
		Assert.True(Host.Click(yameru));
		Host.Wait(1f);
		Assert.Equal("ありがとう\nございました。", TextOf(baker));
		// Money 1000 and anpan 0 are values this test never sets, so yameru must leave the
		// starting state untouched.
		Assert.Equal((1000, 0), (M.money, M.anpan));
		Host.Click(baker.gameObject);
		Host.Wait(0.2f);
		Assert.True(M.clickable);
	}

	[Fact]
	public void TheBakeryIsClosedBeforeStoryOne()
	{
		M.killhim = "counter"; M.story = 0;
		Bakery();
		Tap(counter);
		Host.Wait(1f);
		Assert.Equal("", TextOf(baker));
		Host.Click(baker.gameObject);
		// In story 0 the baker says nothing and the anpan button's collider stays disabled.
		Assert.False(anpanButton.GetComponent<BoxCollider2D>().enabled);
	}

	[Fact]
	public void ACustomerChosenByTheDayTalks()
	{
		M.killhim = "bakery_entrance"; M.bakery_guest = 3; M.clickable = true;
		bakery_guest_text text = Dialogue<bakery_guest_text>("guest_text");
		text.student = Se();
		bakery_chip chip = S<bakery_chip>("bakery_chip", Sprite, Anim);
		to_guest guest = Trigger<to_guest>("to_guest", g => { g.guest_text = text.gameObject; g.bakery_chip = chip.gameObject; });
		Wire(text);
		Go();
		// bakery_guest 3 makes the dialogue use the student sound once Go has run; tapping the
		// guest then hides the chip.
		Assert.Same(text.student, text.se);
		Assert.True(Tap(guest));
		Assert.False(chip.GetComponent<SpriteRenderer>().enabled);
		Host.Wait(2f);
		Assert.Equal("ボっ、\nボクになにか？", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(1.5f);
		Assert.Equal("ここのパン？\nおいしいですよ\nハイ", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(0.2f);
		Assert.Equal(("guest", true), (M.killhim, M.clickable));
	}

	girl_text girl;
	GameObject line1, buy, yes;
	flowershop shop;

	void FlowerShop()
	{
		M.killhim = "flowershop"; M.flowermenu1 = 3; M.clickable = true;
		girl = Dialogue<girl_text>("girl_text");
		GameObject ui = O("flowershop_ui");
		GameObject menuCanvas = O("menu_canvas");
		line1 = O("line1", Text, Box, typeof(flowershop_menu));
		line1.transform.parent = menuCanvas.transform;
		buy = O("window2");
		buy.transform.parent = ui.transform;
		menuCanvas.transform.parent = ui.transform;
		flowershop_menu menu = line1.GetComponent<flowershop_menu>();
		menu.line = 1; menu.flowershop = ui; menu.window2 = buy; menu.girl_text = girl.gameObject;
		// Buy finds these buttons with GameObject.Find by name, so each name must be unique in the
		// scene.
		foreach (string n in new[] { "x1", "x5", "x10" })
		{
			flowershop_window2_menu b = O(n, Box, typeof(flowershop_window2_menu)).GetComponent<flowershop_window2_menu>();
			b.transform.parent = buy.transform;
			b.menu = n; b.flowershop = ui; b.girl_text = girl.gameObject;
			Wire(b);
		}
		GameObject yesno = O("yesno");
		yes = O("yes", Box, typeof(window_yesno));
		yes.transform.parent = yesno.transform;
		window_yesno y = yes.GetComponent<window_yesno>();
		y.yes_no = "yes"; y.text = girl.gameObject;
		girl.menu_canvas = menuCanvas; girl.window2 = yesno;
		Wire(y); Wire(menu); Wire(girl);
		shop = Trigger<flowershop>("flowershop", f => { f.girl_text = girl.gameObject; });
		Go();
	}

	/// <summary>
	/// Needs FlowerShop; picks the rose row and the named amount button, then waits 1.5 seconds for
	/// the clerk's answer.
	/// </summary>
	void Buy(string times)
	{
		Assert.True(Tap(shop));
		Host.Wait(1.5f);
		Assert.Equal("いらっしゃい\nませ～♪", TextOf(girl));
		Host.Click(girl.gameObject);
		Assert.Equal("<color=#ff7070>バラ</color>", TextOf(line1));
		Assert.True(Host.Click(line1));
		Assert.Equal("rose_red", M.item);
		Assert.True(Host.Click(GameObject.Find(times)));
		Host.Wait(1.5f);
	}

	[Fact]
	public void BuyingFlowersThenMakingABouquet()
	{
		M.money = 5000;
		FlowerShop();
		Buy("x5");
		// x5 at 300 each: 5000 − 1500 = 3500, and the roses take the first slot.
		Assert.Equal((5, 3500, 1, "rose_red"), (M.rose_red, M.money, M.item_int, M.item1));
		Assert.Equal("ありがとう\nございました～♪", TextOf(girl));
		Host.Click(girl.gameObject);
		Host.Wait(0.2f);
		Assert.True(M.clickable);
		Buy("x5");
		// The second x5 brings red roses to 10 and the clerk offers a bouquet; yes turns all ten
		// into one bouquet in the same slot, leaving 5000 − 3000 = 2000.
		Assert.Equal("花束に\nしますか？", TextOf(girl));
		Host.Click(girl.gameObject);
		Assert.True(Host.Click(yes));
		Host.Frame();
		Assert.Equal((0, 1, "rose_bouquet_red", 1, 2000), (M.rose_red, M.rose_bouquet_red, M.item1, M.item_int, M.money));
	}

	[Fact]
	public void TheBouquetOfferedForTheOtherColourIsMade()
	{
		M.money = 5000; M.rose_white = 10; M.item1 = "rose_white"; M.item_int = 1;
		FlowerShop();
		Buy("x1");
		Assert.Equal("花束に\nしますか？", TextOf(girl));
		Host.Click(girl.gameObject);
		Assert.True(Host.Click(yes));
		Host.Frame();
		// Ten white roses are already held, so buying one red rose offers the white bouquet: the
		// white slot goes, the red rose moves up to item1 and the bouquet follows as item2.
		Assert.Equal((0, 1, 1), (M.rose_white, M.rose_bouquet_white, M.rose_red));
		Assert.Equal(("rose_red", "rose_bouquet_white", 2), (M.item1, M.item2, M.item_int));
	}

	[Fact]
	public void MoreOfAFlowerAlreadyInAFullBagIsSold()
	{
		M.money = 1000; M.rose_red = 1; M.item1 = "rose_red"; M.item_int = 19;
		FlowerShop();
		Buy("x1");
		// Red roses are already in the bag, so 19 used slots do not block the sale: rose_red 2,
		// money 1000 − 300 = 700, and the slot count stays the same.
		Assert.Equal((2, 700, 19), (M.rose_red, M.money, M.item_int));
	}

	[Fact]
	public void TheThreeColourAnemoneBouquetTakesNoColourBelowNone()
	{
		M.money = 1000; M.anemone_blue = 2; M.anemone_red = 3; M.anemone_purple = 4; M.flowermenu4 = 2;
		M.item1 = "anemone_blue"; M.item2 = "anemone_red"; M.item3 = "anemone_purple"; M.item_int = 3;
		FlowerShop();
		line1.GetComponent<flowershop_menu>().line = 4;
		Assert.True(Tap(shop));
		Host.Wait(1.5f);
		Host.Click(girl.gameObject);
		Assert.True(Host.Click(line1));
		Assert.True(Host.Click(GameObject.Find("x1")));
		Host.Wait(1.5f);
		Assert.Equal("花束に\nしますか？", TextOf(girl));
		Host.Click(girl.gameObject);
		// the tenth flower's roll falls on blue, which has none left
		Seed(0, 3, 0);
		Assert.True(Host.Click(yes));
		// All three colours are emptied into one bouquet, and their three slots collapse into one.
		Assert.Equal((0, 0, 0, 1), (M.anemone_blue, M.anemone_red, M.anemone_purple, M.anemone_bouquet_blueredpurple));
		Assert.Equal(("anemone_bouquet_blueredpurple", 1), (M.item1, M.item_int));
	}

	/// <summary>
	/// Rows: 1000 cannot pay 5 × 300 = 1500; 95 + 5 and 90 + 10 would both reach 100 roses.
	/// </summary>
	[Theory]
	[InlineData(1000, 0, "x5", "おかねがたりない")]
	[InlineData(9000, 95, "x5", "これ以上もてない")]
	[InlineData(9000, 90, "x10", "これ以上もてない")]
	public void AFlowerPurchaseIsRefusedForMoneyOrTheCountsCap(int money, int roses, string times, string said)
	{
		M.money = money; M.rose_red = roses;
		if (roses > 0) { M.item1 = "rose_red"; M.item_int = 1; }
		FlowerShop();
		Buy(times);
		Assert.Equal(said, TextOf(girl));
		Assert.Equal((money, roses), (M.money, M.rose_red));
	}
}
