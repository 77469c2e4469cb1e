/*
 * Builds a small restaurant shift: a kitchen and a hall with a waiter sprite each, one table, two
 * seat reactions, a clock and a result panel. It then plays the shift by tapping the doors, the
 * table, the dish and the sink. Shift creates every object, points each component at the shared
 * part_time object and at the right waiter, can add the tutorial with its boss dialogue and yes
 * button, and only then wires everything and calls Go. Random choices are replaced by writing the
 * wanted order or plate state into part_time fields, or by Seed. PosterTests covers the job
 * poster's three answers and the tutorial's closing question.
 */
using UnityEngine;
using Xunit;

// J28: the poster, the shift (kitchen, hall, orders, dishes, the sink), the result and the pay, the tutorial
public class PartTimeTests : World
{
	part_time pt;
	killhim_waiter kitchenKillhim, hallKillhim;
	GameObject kitchen, hall, toHall, toKitchen, sink, kitchenDish;
	part_time_table table1a;
	part_time_reaction reaction1a, reaction1b;
	part_time_result result;

	public PartTimeTests()
	{
		Fades();
		// The two change fades are created disabled.
		foreach (string f in new[] { "FadeIN_change", "FadeOUT_change" }) S<TweenAlphaSprite>(f, Sprite).enabled = false;
	}

	/// <summary>
	/// Creates an object with the given components and puts it under the parent, so Kitchen and
	/// Hall group their contents.
	/// </summary>
	GameObject Child(GameObject parent, string name, params System.Type[] components)
	{
		GameObject g = O(name, components);
		g.transform.parent = parent.transform;
		return g;
	}

	part_time_tutorial tutorial;
	tutorial_text boss;
	GameObject tutorialYes;

	void Shift(bool withTutorial = false)
	{
		pt = S<part_time>("part-time");
		GameObject p = pt.gameObject;
		kitchen = O("Kitchen"); hall = O("Hall");
		kitchenKillhim = Child(kitchen, "killhim_Kitchen", Sprite, Anim, typeof(killhim_waiter)).GetComponent<killhim_waiter>();
		kitchenDish = Child(kitchen, "kitchen_dish", Sprite, Box, typeof(kitchen_dish));
		sink = Child(kitchen, "sink", Box, typeof(sink));
		toHall = Child(kitchen, "to_Hall", Box, typeof(to_Hall));
		hallKillhim = Child(hall, "killhim_Hall", Sprite, Anim, typeof(killhim_waiter)).GetComponent<killhim_waiter>();
		toKitchen = Child(hall, "to_Kitchen", Poly, typeof(to_Kitchen));
		table1a = Child(hall, "table1a", Poly, Box, typeof(part_time_table)).GetComponent<part_time_table>();
		// table1a takes guest taps on its polygon collider and dish taps on its box collider.
		table1a.table = "1a"; table1a.guest_col = table1a.GetComponent<PolygonCollider2D>(); table1a.dish_col = table1a.GetComponent<BoxCollider2D>();
		GameObject reaction = Child(hall, "reaction");
		reaction1a = Child(reaction, "reaction_1a", Sprite, Anim, typeof(part_time_reaction)).GetComponent<part_time_reaction>();
		reaction1b = Child(reaction, "reaction_1b", Sprite, Anim, typeof(part_time_reaction)).GetComponent<part_time_reaction>();
		reaction1a.table = "1a"; reaction1b.table = "1b";
		// Both reactions are created; the tests use 1b to check that a broadcast only affects the
		// seat it matches.
		reaction1a.part_time = reaction1b.part_time = pt.gameObject;
		result = S<part_time_result>("Result", Text, Box);
		result.part_time = p;
		part_time_time time = S<part_time_time>("time");
		time.part_time = p; time.minute = O("minute", Text); time.second = O("second", Text);
		pt.Hall = hall; pt.Kitchen = kitchen; pt.Result = result.gameObject; pt.time = time.gameObject;
		pt.count_menu = O("count_menu", Text); pt.count_dish = O("count_dish", Text);
		pt.kitchen_dish = kitchenDish; pt.killhim_Kitchen = kitchenKillhim.gameObject; pt.killhim_Hall = hallKillhim.gameObject;
		foreach (killhim_waiter k in new[] { kitchenKillhim, hallKillhim })
		{
			k.part_time = p; k.to_Hall = toHall; k.to_Kitchen = toKitchen; k.Kitchen_dish = kitchenDish; k.reaction = reaction;
		}
		// kitchen_dish, sink and table1a all declare part_time and killhim fields, so one
		// reflection loop fills them; the table is served by the hall waiter and the other two by
		// the kitchen one.
		foreach (Component c in new Component[] { kitchenDish.GetComponent<kitchen_dish>(), sink.GetComponent<sink>(), table1a })
		{
			c.GetType().GetField("part_time").SetValue(c, p);
			c.GetType().GetField("killhim").SetValue(c, c == table1a ? hallKillhim.gameObject : kitchenKillhim.gameObject);
		}
		// Both doors hold both waiters, so crossing can hand over from one to the other.
		foreach (Component c in new Component[] { toHall.GetComponent<to_Hall>(), toKitchen.GetComponent<to_Kitchen>() })
		{
			c.GetType().GetField("part_time").SetValue(c, p);
			c.GetType().GetField("killhim_Kitchen").SetValue(c, kitchenKillhim.gameObject);
			c.GetType().GetField("killhim_Hall").SetValue(c, hallKillhim.gameObject);
		}
		if (withTutorial)
		{
			tutorial = S<part_time_tutorial>("tutorial");
			boss = Dialogue<tutorial_text>("waiter_text");
			tutorialYes = O("yes", Box, typeof(tutorial_yesno));
			tutorial_yesno yes = tutorialYes.GetComponent<tutorial_yesno>();
			yes.yes_no = "yes"; yes.tutorial = tutorial.gameObject; yes.text = boss.gameObject;
			boss.tutorial = tutorial.gameObject; boss.yes = tutorialYes;
			// Link gives the tutorial each scene object it steps through, keyed by name.
			Link(tutorial, new System.Collections.Generic.Dictionary<string, GameObject> { ["part_time"] = p, ["waiter_text"] = boss.gameObject, ["Hall"] = hall, ["Kitchen"] = kitchen,
				["kitchen_dish"] = kitchenDish, ["reaction"] = reaction, ["killhim_Kitchen"] = kitchenKillhim.gameObject, ["killhim_Hall"] = hallKillhim.gameObject,
				["toHall"] = toHall, ["toKitchen"] = toKitchen, ["sink"] = sink, ["count_menu"] = pt.count_menu, ["count_dish"] = pt.count_dish });
			foreach (MonoBehaviour m in new MonoBehaviour[] { kitchenKillhim, hallKillhim, toHall.GetComponent<to_Hall>(), toKitchen.GetComponent<to_Kitchen>(), reaction1a, reaction1b })
				m.GetType().GetField("tutorial").SetValue(m, tutorial.gameObject);
			Wire(tutorial); Wire(boss); Wire(yes);
		}
		// Wire runs only after every reference above has been set.
		foreach (MonoBehaviour m in new MonoBehaviour[] { pt, kitchenKillhim, hallKillhim, kitchenDish.GetComponent<kitchen_dish>(), sink.GetComponent<sink>(), toHall.GetComponent<to_Hall>(), toKitchen.GetComponent<to_Kitchen>(), table1a })
			Wire(m);
		Go();
	}

	[Fact]
	public void AWholeShiftFromTheStartToThePay()
	{
		M.money = 100; M.part_time_lv = 2;
		Shift();
		// At the start killhim is dish and the hall is hidden until the door is used.
		Assert.Equal("dish", M.killhim);
		Assert.False(hall.activeSelf);
		Host.Wait(2.1f);
		Assert.True(M.clickable);
		Host.Wait(1.5f);
		// At 3.6 s the clock reads 2 minutes 58 seconds.
		Assert.Equal(("2", "58"), (TextOf(pt.time.GetComponent<part_time_time>().minute), TextOf(pt.time.GetComponent<part_time_time>().second)));

		// the guest at 1a wants an omelet (order_Random's roll); take the order
		pt.table1a_menu = "omelet";
		Assert.True(Tap(toHall));
		Host.Wait(2.5f);
		Assert.True(hall.activeSelf);
		Assert.Equal(("kitchen_door", true), (M.killhim, M.clickable));
		Assert.True(Tap(table1a));
		Host.Wait(1f);
		Assert.Equal("pop", reaction1a.mode);
		Assert.Equal("", reaction1b.mode);
		Assert.Equal("omelet", pt.order1);
		Host.Wait(1f);
		Assert.Equal(("", true), (reaction1a.mode, M.clickable));

		// the kitchen cooks it; carry it to 1a
		Assert.True(Tap(toKitchen));
		Host.Wait(2.6f);
		Assert.Equal(("entrance", "omelet"), (M.killhim, pt.dish));
		Assert.True(Tap(kitchenDish));
		Host.Wait(1.3f);
		Assert.Equal("omelet", pt.tray);
		Assert.True(Tap(toHall));
		Host.Wait(2.5f);
		Assert.True(Tap(table1a));
		Host.Wait(1.2f);
		// Serving counts one menu and empties the tray.
		Assert.Equal((1, "omelet", ""), (pt.menu_count, pt.table1a_dish, pt.tray));

		// the guest has eaten (dish_empty_Random's roll); clear the plate to the sink
		pt.table1a_dish = "dish";
		Assert.True(Tap(table1a));
		Host.Wait(0.3f);
		// Clearing the finished plate moves dish onto the tray and records omelet_dish for the
		// seat.
		Assert.Equal(("dish", "omelet_dish"), (pt.tray, pt.dish1));
		Assert.True(Tap(toKitchen));
		Host.Wait(2.6f);
		Assert.True(Tap(sink));
		Host.Wait(3f);
		Assert.Equal((1, ""), (pt.dish_count, pt.tray));
		// The sink counts the plate, empties the tray and updates the shown dish count.
		Assert.Equal("1", TextOf(pt.count_dish));

		// time runs out, the result, the pay
		Host.Wait(170f);
		// 170 s more runs the clock out, which takes input away and opens the result.
		Assert.False(M.clickable);
		Assert.True(result.gameObject.activeSelf);
		Assert.Equal((100 + 20) * 2, pt.wages);
		Assert.Contains("240", TextOf(result));
		Assert.True(Host.Click(result.gameObject));
		Host.Wait(1.25f);
		// The pay of 240 is added to the starting 100 for 340, and the town loads with killhim set
		// to restrant.
		Assert.Equal((340, "town-day", "restrant"), (M.money, Level, M.killhim));
	}

	[Fact]
	public void TheTutorialsStepsRunToItsQuestion()
	{
		Shift(true);
		Host.Wait(1.7f);
		// the guest who orders sits at 1a (order_Random's roll)
		Seed(1, 9, 1);
		// what the boss asks for at each step, once he has finished talking
		var asked = new System.Collections.Generic.Dictionary<int, GameObject> {
			[1] = toHall, [2] = table1a.gameObject, [3] = toKitchen, [4] = kitchenDish, [5] = toHall,
			[6] = table1a.gameObject, [9] = toHall, [10] = table1a.gameObject, [11] = toKitchen, [12] = sink };
		// seen marks each turn caught at a 0.3 s sample; the loop stops once the yes button's
		// collider is enabled, or after 300 rounds.
		int[] seen = new int[15];
		for (int i = 0; i < 300 && !tutorialYes.GetComponent<BoxCollider2D>().enabled; i++)
		{
			Host.Wait(0.3f);
			seen[tutorial.turn] = 1;
			// If the boss text takes the click he is still talking, so nothing else is tapped in
			// that round.
			if (Host.Click(boss.gameObject)) continue;
			if (M.clickable && asked.TryGetValue(tutorial.turn, out GameObject target)) Tap(target);
		}
		Assert.Equal("じゃ、\n本番にいくか？", TextOf(boss));
		Assert.Equal(13, tutorial.turn);
		// Turns 1 to 13 are each seen, including those that need no tap (7, 8, 13); turn 0 is
		// already over by the first sample.
		Assert.Equal(new[] { 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0 }, seen);
		// During the tutorial one order is served and one dish is washed.
		Assert.Equal((1, 1), (pt.menu_count, pt.dish_count));
		Assert.True(Host.Click(tutorialYes));
		Host.Wait(1.25f);
		Assert.Equal("part-time", Level);
	}

	[Fact]
	public void AReactionAtTheSeatShowsItsBubbleAndClearsIt()
	{
		Shift();
		// Both reactions receive the broadcast, but only the one whose table matches killhim 1b
		// takes the mode.
		M.killhim = "1b";
		hall.SetActive(true);
		pt.table1b_menu = "coffee";
		hallKillhim.reaction.BroadcastMessage("call");
		Assert.Equal(("", "call"), (reaction1a.mode, reaction1b.mode));
		hallKillhim.reaction.BroadcastMessage("miss");
		Assert.Equal(("", "miss"), (reaction1a.mode, reaction1b.mode));
		Assert.True(reaction1b.GetComponent<SpriteRenderer>().enabled);
		Assert.Equal("miss", reaction1b.GetComponent<Animator>().state);
		Host.Wait(1f);
		// After 1 s the bubble clears itself and hides its sprite.
		Assert.Equal("", reaction1b.mode);
		Assert.False(reaction1b.GetComponent<SpriteRenderer>().enabled);
		Assert.True(M.clickable);
	}
}

// J28: the port poster and the tutorial's last question
public class PosterTests : World
{
	public PosterTests() { Fades(); }

	[Theory]
	[InlineData("yes", "part-time")]
	[InlineData("tutorial", "part-time_tutorial")]
	[InlineData("no", "")]
	public void ThePosterOffersTheJob(string answer, string level)
	{
		M.killhim = "poster"; M.clickable = true;
		poster_text text = Dialogue<poster_text>("poster_text");
		GameObject[] buttons = new GameObject[3];
		string[] answers = { "yes", "no", "tutorial" };
		// Three buttons are made, each holding all three and the poster text, so any of them can
		// hide the others.
		for (int i = 0; i < 3; i++) { buttons[i] = O(answers[i], Box, Sprite, typeof(poster_yesno)); buttons[i].GetComponent<poster_yesno>().yes_no = answers[i]; }
		foreach (GameObject b in buttons)
		{
			poster_yesno y = b.GetComponent<poster_yesno>();
			y.yes = buttons[0]; y.no = buttons[1]; y.tutorial = buttons[2]; y.poster_text = text.gameObject;
			Wire(y);
		}
		text.yes = buttons[0]; text.no = buttons[1]; text.tutorial = buttons[2];
		Wire(text);
		poster p = Trigger<poster>("poster", x => x.poster_text = text.gameObject);
		Go();
		Assert.True(Tap(p));
		Host.Wait(1f);
		Assert.Equal("求人の\nはりがみだ。", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(1f);
		Assert.Equal("アルバイトを\nする？", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(0.2f);
		// Clicks the button whose answer matches the case; for no, the level stays empty and the
		// talk ends with menu open.
		Assert.True(Host.Click(buttons[System.Array.IndexOf(answers, answer)]));
		Host.Wait(1.25f);
		Assert.Equal(level, Level);
		if (answer == "no") Assert.Equal(("poster", true, true), (M.killhim, M.clickable, M.menu));
	}

	[Theory]
	[InlineData("yes", "part-time")]
	[InlineData("no", "town-day")]
	public void TheTutorialEndsWithItsQuestion(string answer, string level)
	{
		part_time_tutorial tutorial = S<part_time_tutorial>("tutorial");
		tutorial_yesno button = S<tutorial_yesno>(answer, Box);
		button.yes_no = answer; button.tutorial = tutorial.gameObject;
		Wire(button);
		part_time pt = S<part_time>("part-time");
		pt.count_menu = O("count_menu", Text); pt.count_dish = O("count_dish", Text);
		tutorial.part_time = pt.gameObject;
		Wire(pt);
		Wire(tutorial);
		Go();
		// The button receives open before the click, as the give button does.
		button.SendMessage("open");
		Assert.True(Host.Click(button.gameObject));
		Host.Wait(1.25f);
		Assert.Equal(level, Level);
		// Saying no returns to town with killhim set to restrant.
		if (answer == "no") Assert.Equal("restrant", M.killhim);
	}
}
