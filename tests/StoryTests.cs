/*
 * Runs the story events to their end by letting time pass and clicking whatever dialogue or target
 * accepts a click, then checks the level loaded and the story fields. Play is the shared loop.
 * EventTwoUpToThePot and EventThree build their events and are each reused by two tests, the
 * former keeping its dialogue, ghost and pot in fields for the tests that follow it. The
 * constructor sets speed to 1, and the restart test raises it to 3 to show that a new game keeps
 * it.
 */
using System;
using UnityEngine;
using Xunit;

// J02, J38-J42: the story events, the trial's end, the bad end and the restart
public class StoryTests : World
{
	public StoryTests() { Fades(); M.speed = 1; }

	// lets the event play: time passes, and each dialogue or target that takes a click gets one
	static void Play(Func<bool> until, params GameObject[] clickables)
	{
		// At most 400 steps of 0.25 seconds, that is 100 seconds of game time, then Play returns
		// even if until never held; in each step only the first listed object that is active and
		// accepts a click gets one.
		for (int i = 0; i < 400 && !until(); i++)
		{
			Host.Wait(0.25f);
			foreach (GameObject g in clickables)
				if (g != null && g.activeInHierarchy && Host.Click(g)) break;
		}
	}

	[Fact]
	public void EventOneTheNightRestaurantDealEndsInStoryTwo()
	{
		M.story = 1; M.killhim = "restrant";
		event1_text text = Dialogue<event1_text>("ossan_text");
		event1 ev = S<event1>("event1", Sprite, Anim);
		event1_tel tel = S<event1_tel>("tel", Poly, Sprite, Anim, Audio);
		tel.event1 = ev.gameObject; tel.tel_ = tel.cha = tel.GetComponent<AudioSource>();
		ev.ossan_text = ev.tel_text = text.gameObject; ev.tel = tel.gameObject;
		text.event1 = ev.gameObject;
		Wire(text); Wire(ev); Wire(tel);
		Go();
		// The three tables are expected to be 1, 2 and 3 as soon as Go has run.
		Assert.Equal((1, 2, 3), (M.table1, M.table2, M.table3));
		Play(() => Level != "", text.gameObject, tel.gameObject);
		Assert.Equal(("room-night", 2, "tel", "on"), (Level, M.story, M.killhim, M.switch_));
	}

	event2_text text2;
	event2_ghost ghost2;
	tsubo_yes pot;

	// event 2 played up to the ghost's "つぼを じゅんびしな" (the menu loaded for the bag)
	void EventTwoUpToThePot()
	{
		M.story = 2; M.killhim = "bed"; M.time = "night";
		text2 = Dialogue<event2_text>("ghost_text");
		text2.gameObject.AddComponent<RectTransform>();
		event2 ev = S<event2>("event2", Audio);
		ghost2 = S<event2_ghost>("ghost", Poly, Sprite, Anim);
		ghost2.ghost_text = text2.gameObject;
		ev.ghost_text = text2.gameObject; ev.ghost = ghost2.gameObject;
		text2.event2 = ev.gameObject;
		O("MENU");
		pot = S<tsubo_yes>("tsubo_yes", Box);
		Wire(text2); Wire(ev); Wire(pot);
		Go();
		// Story 2 has already become 4 during Go, and it stays 4 until the ghost loads the menu
		// and hands input back.
		Assert.Equal(4, M.story);
		Play(() => Loaded("menu"), text2.gameObject);
		Assert.Equal(4, M.story);
		Assert.True(M.clickable && M.menu);
	}

	/// <summary>
	/// Counts the loads of one level, used to check that the menu was loaded only once.
	/// </summary>
	static int Loads(string level) { return System.Linq.Enumerable.Count(Host.Levels, l => l == level); }

	[Fact]
	public void EventTwoTheGhostNeedsThePotAndEndsInStoryFive()
	{
		EventTwoUpToThePot();
		// the pot, used from the bag as the ghost asked; once the ghost has gone in, the hidden ghost takes no click
		pot.SendMessage("on");
		Assert.True(Host.Click(pot.gameObject));
		Host.Wait(2f);
		Play(() => Level != "", text2.gameObject, ghost2.gameObject);
		// Ends in the night room at story 5, with the light off and the ghost placed left.
		Assert.Equal(("room-night", 5, "entrance", "off", "left"), (Level, M.story, M.killhim, M.switch_, M.ghost_posi));
		Assert.Equal(1, Loads("menu"));
	}

	[Fact]
	public void EventTwoTheGhostClickedInsteadOfThePotAsksForItAgain()
	{
		EventTwoUpToThePot();
		Assert.True(Tap(ghost2));
		Host.Wait(1f);
		Assert.Equal("つぼを\nじゅんびしな。", TextOf(text2));
		Assert.True(Host.Click(text2.gameObject));
		Host.Wait(0.5f);
		Assert.True(M.clickable && M.menu);
		Assert.Equal(1, Loads("menu"));
	}

	void EventThree()
	{
		M.story = 7;
		event3_ghost_text text = Dialogue<event3_ghost_text>("ghost_text");
		event3 ev = S<event3>("event3", Audio, typeof(sound_Fade));
		ev.ghost_text = text.gameObject; ev.ghost = O("ghost", Sprite, Anim);
		text.event3 = ev.gameObject;
		Wire(text); Wire(ev);
		Go();
		Play(() => Level != "", text.gameObject);
	}

	[Fact]
	public void EventThreeEndsTheTrial()
	{
		EventThree();
		// With trial not set to false, event three loads trial_end and leaves story at 7.
		Assert.Equal(("trial_end", 7), (Level, M.story));
	}

	[Fact]
	public void EventThreeWithoutTheTrialOpensChapterTwo()
	{
		M.trial = false;
		EventThree();
		// Without the trial it opens story 8 in the dark night room with ghost emptied.
		Assert.Equal(("room-night", 8, "", "off"), (Level, M.story, M.ghost, M.switch_));
	}

	[Fact]
	public void TheTrialEndThanksThePlayerAndGoesBackToTheTitle()
	{
		trial_end_text text = Dialogue<trial_end_text>("trial_end_text");
		Wire(text);
		Go();
		Host.Wait(1.5f);
		Assert.Equal("体験版は\nここまでです！", TextOf(text));
		Play(() => Level != "", text.gameObject);
		// The trial end expects a level named "title" in lower case, while the bad end and
		// saving's end expect "Title".
		Assert.Equal("title", Level);
		Assert.Null(GameObject.Find("Manager"));
	}

	[Fact]
	public void TheBadEndDestroysTheManagerAndLoadsTheTitle()
	{
		W<event_badend>("event_badend");
		Go();
		Host.Wait(13f);
		// Nothing is loaded during the first 13 seconds; the title follows within 3 more.
		Assert.Empty(Host.Levels);
		Host.Wait(3f);
		Assert.Equal("Title", Level);
		Assert.Null(GameObject.Find("Manager"));
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void RestartingFromTheBeginningExistsOnlyInTheTrialAndBeginsANewGame(bool trial)
	{
		M.trial = trial; M.menu = M.clickable = true;
		M.story = 5; M.money = 2300; M.item1 = "anpan"; M.anpan = 2; M.item_int = 1; M.data = "save1"; M.speed = 3;
		O("MENU");
		hajimekara_yes yes = S<hajimekara_yes>("yes", Box);
		hajimekara icon = S<hajimekara>("hajimekara", Box);
		icon.yes = yes.gameObject; yes.hajimekara_ico = icon.gameObject;
		Wire(yes); Wire(icon);
		Go();
		Host.Frame();
		if (!trial)
		{
			// Outside the trial the restart icon is destroyed by the first frame.
			Assert.Null(GameObject.Find("hajimekara"));
			return;
		}
		Assert.True(Tap(icon));
		// The tap blocks menu and input until yes, which destroys MENU; OP loads 1.85 seconds
		// later.
		Assert.False(M.menu || M.clickable);
		Assert.True(Host.Click(yes.gameObject));
		Assert.Null(GameObject.Find("MENU"));
		Host.Wait(1.85f);
		Assert.Equal("OP", Level);
		// the OP level begins a new game; the options and the trial stay
		Fades(); S<OP>("OP"); Go();
		// The new game's values are story 1, money 1000, an empty bag without anpan, and data
		// "nodata".
		Assert.Equal((1, 1000, "", 0, 0, "nodata"), (M.story, M.money, M.item1, M.anpan, M.item_int, M.data));
		Assert.Equal(3, M.speed);
		Assert.True(M.trial);
	}
}
