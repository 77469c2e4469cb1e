/*
 * Tests the bag in a scene built by hand: the constructor sets the starting items and flags and
 * makes the windows, buttons, slots, bag icon and killhim, recording many under field-name keys; a
 * test may add objects of its own before calling Build. OpenItem opens the bag and clicks one
 * slot; the tests then click buttons, let frames or seconds pass and check colliders, texts, slots
 * and flags.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// J23-J26: the bag, its items, give, eat and the ghost pot
public class BagTests : World
{
	readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
	bag icon;
	Item item1, item2;
	GameObject killhim;

	GameObject Add(string field, GameObject g) { scene[field] = g; return g; }

	public BagTests()
	{
		Fades();
		// Two filled slots to start: slot 1 holds 2 anpan and slot 2 holds 3 red roses, so
		// item_int is 2; killhim starts at the bed in story 5.
		M.item1 = "anpan"; M.anpan = 2; M.item2 = "rose_red"; M.rose_red = 3; M.item_int = 2;
		M.menu = M.clickable = true; M.killhim = "bed"; M.story = 5;
		Add("linebreak", Linebreak());
		foreach (string w in new[] { "item_window2", "item_window3", "item_canvas", "item_canvas2", "item_canvas3", "bag2", "watasu_canvas", "tsubo_canvas2" })
			Add(w, O(w, Sprite, typeof(window)));
		Add("item_window", O("item_window", Sprite, Box, typeof(item_window)));
		Add("item_image", O("item_image", Sprite, typeof(item_image)));
		Add("eat", O("たべる", Box, typeof(eat)));
		Add("give2", O("わたす", Box, typeof(give)));
		// The keys, not the object names, are what the tests use: bread turns on give2 (named わたす)
		// and a flower turns on give1 (named わたす2).
		Add("give1", O("わたす2", Box, typeof(give)));
		Add("pack_in1", O("pack_in1", Box, typeof(pack_in)));
		Add("pack_in2", O("pack_in2", Box, typeof(pack_in)));
		Add("bag_window", O("bag_window", Sprite, Poly, Audio, typeof(bag_window)));
		Add("bagwindow", scene["bag_window"]);
		Add("tubo", O("tsubo", Sprite, Box, typeof(Tsubo)));
		item1 = S<Item>("item1", Sprite, Box); item1.item_int = 1; item1.anpan = new UnityEngine.Sprite();
		item2 = S<Item>("item2", Sprite, Box); item2.item_int = 2;
		Add("item1", item1.gameObject); Add("item2", item2.gameObject);
		S<item_name>("item_name", Text);
		S<item_number>("item_number", Text);
		icon = S<bag>("bag", Poly, Audio);
		killhim = O("killhim", Sprite, Anim, typeof(killhim_motion));
		Add("killhim", killhim);
	}

	// wires every script made so far by field name, the rest to plain objects, and wakes the scene
	void Build()
	{
		// Only scripts from the game's assembly are wired, the Manager left out; FindObjectsOfType
		// returns live scripts on active objects, so anything a test adds must exist before Build.
		foreach (MonoBehaviour m in Object.FindObjectsOfType())
			if (m.GetType().Assembly == typeof(Manager).Assembly && !(m is Manager)) Wire(Link(m, scene));
		Go();
	}

	GameObject Obj(string field) { return scene[field]; }

	void OpenItem(Item item)
	{
		Assert.True(Tap(icon));
		Assert.True(Obj("bag_window").GetComponent<SpriteRenderer>().enabled);
		Assert.True(Host.Click(item.gameObject));
	}

	[Fact]
	public void TheBagShowsItsItemsAndTheButtonsForTheirKind()
	{
		Build();
		OpenItem(item1);
		Host.Frame();
		// Slot 1 holds 2 anpan, so after one frame the name reads あんぱん and the count x 2.
		Assert.Equal(("anpan", "あんぱん", "x 2"), (M.item, TextOf(GameObject.Find("item_name")), TextOf(GameObject.Find("item_number"))));
		Assert.Same(item1.anpan, item1.GetComponent<SpriteRenderer>().sprite);
		Assert.True(Obj("eat").GetComponent<BoxCollider2D>().enabled);
		Assert.True(Obj("give2").GetComponent<BoxCollider2D>().enabled);
		Assert.False(Obj("give1").GetComponent<BoxCollider2D>().enabled);
		// put it back
		Assert.True(Host.Click(Obj("pack_in2")));
		Assert.False(Obj("eat").GetComponent<BoxCollider2D>().enabled);
		Host.Wait(0.2f);
		Assert.True(M.menu && M.clickable);
		// a flower: give and put back, no eat
		OpenItem(item2);
		Assert.True(Obj("give1").GetComponent<BoxCollider2D>().enabled);
		Assert.True(Obj("pack_in1").GetComponent<BoxCollider2D>().enabled);
		Assert.False(Obj("eat").GetComponent<BoxCollider2D>().enabled);
		// closing the bag
		Host.Click(Obj("pack_in1"));
		Host.Wait(0.2f);
		Tap(icon);
		Assert.True(Host.Click(Obj("bag_window")));
		Host.Wait(0.2f);
		Assert.False(item1.GetComponent<SpriteRenderer>().enabled);
		Assert.True(M.menu && M.clickable);
	}

	[Fact]
	public void BreadInSlotsFourAndFiveGetsTheEatButtonWhateverSlotOneHolds()
	{
		// Five slots with bread only in 4 (hotdog) and 5 (anpan) and a flower in slot 1, so the
		// eat button must follow the clicked slot.
		M.item1 = "rose_red"; M.item2 = "lily"; M.item3 = "rose_white"; M.item4 = "hotdog"; M.item5 = "anpan"; M.hotdog = 1; M.item_int = 5;
		Item4 slot4 = S<Item4>("item4", Sprite, Box);
		Item5 slot5 = S<Item5>("item5", Sprite, Box);
		Add("item4", slot4.gameObject); Add("item5", slot5.gameObject);
		Build();
		foreach (Component slot in new Component[] { slot4, slot5 })
		{
			Tap(icon);
			Assert.True(Host.Click(slot.gameObject));
			Assert.True(Obj("eat").GetComponent<BoxCollider2D>().enabled);
			Assert.False(Obj("give1").GetComponent<BoxCollider2D>().enabled);
			Host.Click(Obj("pack_in2"));
			Host.Wait(0.2f);
		}
		Assert.Equal("anpan", M.item);
	}

	[Fact]
	public void GivingToTheGuardTakesTheLastBreadAndClosesTheSlots()
	{
		M.killhim = "check"; M.anpan = 1;
		check_text guard = Dialogue<check_text>("check_text");
		guard.killhim = killhim;
		Build();
		OpenItem(item1);
		Assert.True(Host.Click(Obj("give2")));
		Host.Wait(1f);
		Assert.Equal("おや、\nさしいれですか！", TextOf(guard));
		Host.Click(guard.gameObject);
		Host.Wait(1f);
		// Giving the only anpan empties slot 1: the rose from slot 2 moves up, slot 2 becomes
		// empty and item_int drops from 2 to 1.
		Assert.Equal(("rose_red", "", 1, 0), (M.item1, M.item2, M.item_int, M.anpan));
		Host.Click(guard.gameObject);
		Host.Wait(1.5f);
		Assert.Equal(("check", true), (M.killhim, M.clickable));
	}

	[Fact]
	public void GivingWithNobodyThereSaysSoAndKeepsTheItem()
	{
		Build();
		OpenItem(item1);
		Assert.True(Host.Click(Obj("give2")));
		Host.Frame();
		// With killhim at the bed nobody takes the item: the item window stays up and clickable
		// with the line break, and the anpan count stays 2.
		Assert.True(Obj("item_window").GetComponent<SpriteRenderer>().enabled);
		Assert.True(Obj("item_window").GetComponent<BoxCollider2D>().enabled);
		Assert.True(Obj("linebreak").GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(2, M.anpan);
		Assert.True(Host.Click(Obj("item_window")));
		Host.Wait(0.2f);
		Assert.True(M.clickable && M.menu);
	}

	[Fact]
	public void EatingABreadPlaysTheMealAndGivesTheSpotBack()
	{
		Build();
		OpenItem(item1);
		Assert.True(Host.Click(Obj("eat")));
		// killhim changes to eat_anpan at the click, but the count and the animation are checked
		// only after one frame.
		Assert.Equal("eat_anpan", M.killhim);
		Host.Frame();
		Assert.Equal(1, M.anpan);
		Assert.Equal("killhim_eat_anpan", killhim.GetComponent<Animator>().state);
		Assert.False(Obj("item_window").GetComponent<SpriteRenderer>().enabled);
		Host.Wait(1.5f);
		Assert.Equal(("bed", true, true), (M.killhim, M.clickable, M.menu));
		// the last one empties the slot; this meal shows too, with the first one's end long past
		OpenItem(item1);
		Host.Click(Obj("eat"));
		Host.Frame();
		Assert.True(killhim.GetComponent<Renderer>().enabled);
		Host.Wait(1.5f);
		// The second meal eats the last anpan: 1 becomes 0, the rose moves up to slot 1 and
		// item_int drops from 2 to 1.
		Assert.Equal(("rose_red", 1, 0), (M.item1, M.item_int, M.anpan));
	}

	[Fact]
	public void EatingTheLastBreadOfAFullBagEmptiesSlotNineteen()
	{
		string[] more = { "sandwitch", "hotdog", "crowassan", "chococorone", "margaret_white", "margaret_pink", "rose_white", "tulip_red", "tulip_yellow",
			"carnation_red", "carnation_pink", "lily", "marigold", "dahlia_pink", "dahlia_white", "rosemary", "anemone_blue" };
		// Fills slots 3 to 19 by reflection: more[0] goes to item3 and more[16] to item19, giving
		// 19 items with the anpan in slot 1.
		for (int i = 0; i < more.Length; i++) typeof(Manager).GetField("item" + (i + 3)).SetValue(M, more[i]);
		M.item_int = 19; M.anpan = 1;
		Build();
		OpenItem(item1);
		Host.Click(Obj("eat"));
		Host.Wait(1.5f);
		// Eating the last anpan shifts every slot up by one: anemone_blue moves from 19 to 18,
		// slot 19 empties and item_int drops to 18.
		Assert.Equal((18, "rose_red", "anemone_blue", ""), (M.item_int, M.item1, M.item18, M.item19));
	}

	[Fact]
	public void EatingAtTheManholeInStoryFiveWakesTheHomelessMan()
	{
		M.killhim = "manhole";
		homeless_text text = Dialogue<homeless_text>("homeless_text");
		homeless man = S<homeless>("homeless", Sprite, Anim, Poly);
		Add("homeless", man.gameObject);
		Add("homeless_text", text.gameObject);
		man.pc_col = man.android_col = man.GetComponent<PolygonCollider2D>();
		Build();
		OpenItem(item1);
		Host.Click(Obj("eat"));
		// The story moves from 5 to 6 at the click, before any time passes.
		Assert.Equal(6, M.story);
		Host.Wait(1.5f);
		Assert.Equal("はぁっ\nそのにおいは！！", TextOf(text));
		// One of the two anpan was eaten, and clicks stay off while the man's text is up.
		Assert.Equal(1, M.anpan);
		Assert.False(M.clickable);
	}

	[Fact]
	public void ThePotMovesTheGhostIntoTheBoyAndBack()
	{
		M.killhim = "boy";
		tsubo_text text = S<tsubo_text>("tsubo_text", Text, Box);
		tsubo_yes yes = S<tsubo_yes>("tsubo_yes", Box);
		Add("tsubo_text", text.gameObject); Add("tsubo_yes", yes.gameObject);
		Add("tsubo_no", O("tsubo_no", Box, typeof(tsubo_no)));
		O("ghost_motion_boy", Sprite, Anim, typeof(ghost_motion));
		Build();
		// Two rounds with the same pot: the first sets ghost to boy, the second clears it, and the
		// question text changes to match.
		for (int i = 0; i < 2; i++)
		{
			Tap(icon);
			Assert.True(Host.Click(Obj("tubo")));
			Assert.Equal("tsubo", M.item);
			Assert.Equal("今回の取引で\nわたすつぼだ。", TextOf(text));
			Host.Click(text.gameObject);
			Host.Frame();
			Assert.Equal(i == 0 ? "ゴーストを\nとりつかせる？" : "ゴーストを\nもどす？", TextOf(text));
			Host.Click(text.gameObject);
			Assert.True(Host.Click(yes.gameObject));
			Host.Wait(1f);
			Assert.Equal(i == 0 ? "boy" : "", M.ghost);
			Assert.True(M.clickable && M.menu);
		}
		// before story 4 the pot only speaks
		M.story = 3;
		Tap(icon);
		Host.Click(Obj("tubo"));
		Host.Click(text.gameObject);
		// In story 3 the second click on the text leaves both the text and the yes button with
		// their colliders off, so no choice is offered.
		Assert.False(text.GetComponent<BoxCollider2D>().enabled);
		Assert.False(yes.GetComponent<BoxCollider2D>().enabled);
	}
}
