/*
 * Plays five characters' dialogues through from start to finish. Each test sets story flags and
 * builds the dialogue, trigger and button objects it needs, wires them and starts the scene with
 * Go. It then taps or clicks and waits simulated time, and asserts on the text shown and the flags
 * left afterwards. The constructor stocks a single selected anpan and a give button that Give
 * reuses, while FeedTheBoy and KnockAtNight hold the setups shared by the boy and night-guard
 * tests. References must be linked and Wire called before Go, and Seed must be set just before the
 * click whose roll it decides.
 */
using UnityEngine;
using Xunit;

// J32-J36: the boy, the station guard, the taxi driver, the homeless man, the woman at the port
public class CharacterTests : World
{
	/// <summary>
	/// Built by the constructor; xUnit creates a new class instance for each test, so every test
	/// gets a fresh button.
	/// </summary>
	GameObject give;

	public CharacterTests()
	{
		Fades();
		// Speed 1 types text out over time, and clickable starts true so the first tap is
		// accepted.
		M.speed = 1; M.clickable = true;
		// Exactly one anpan sits in the bag and is selected, so feeding the boy or the homeless
		// man leaves M.anpan at 0, as those tests assert.
		M.item1 = "anpan"; M.anpan = 1; M.item_int = 1; M.item = "anpan";
		give = O("わたす", Box, typeof(give));
	}

	// the give button of the open bag (the bag has taken input away)
	void Give()
	{
		M.clickable = false;
		// Give sends the open message before clicking, and the click must hit, so a dead button
		// fails here rather than at a later text check.
		Wire(give.GetComponent<give>());
		give.SendMessage("open");
		Assert.True(Host.Click(give));
	}

	// the boy at 4 breads with the ghost where it is: talked to, then given his 5th
	boy_text FeedTheBoy(string ghostIn, string says, out ghost_town_text ghost)
	{
		// With stomach 4 the gift is the fifth bread; ghostIn decides whether the ghost scene
		// follows ("boy") or not ("taxi").
		M.story = 3; M.killhim = "room"; M.boy_stomach = 4; M.ghost = ghostIn;
		boy_text text = Dialogue<boy_text>("boy_text");
		ghost = Dialogue<ghost_town_text>("ghost_text");
		// The two dialogues hold each other, so the boy's talk can hand over to the ghost's after
		// the fifth bread.
		ghost.boy_text = text.gameObject;
		text.ghost_text = ghost.gameObject;
		Wire(ghost); Wire(text);
		to_boy boy = Trigger<to_boy>("to_boy", b => b.boy_text = text.gameObject);
		Go();
		Assert.True(Tap(boy));
		Host.Wait(2.5f);
		Assert.Equal(says, TextOf(text));
		Through(text, () => M.clickable);
		// killhim still reads boy once input is back, so Give below is aimed at him.
		Assert.Equal("boy", M.killhim);
		Give();
		Host.Wait(1f);
		Assert.Equal("くれるの？", TextOf(text));
		// The gift must raise boy_stomach from 4 to 5 and use up the single anpan.
		Through(text, () => M.boy_stomach == 5);
		Assert.Equal(0, M.anpan);
		return text;
	}

	[Fact]
	public void TheBoyWithTheGhostInHimEatsAndAtFiveTheGhostComesOut()
	{
		FeedTheBoy("boy", "ううー・・", out ghost_town_text ghost);
		// With the ghost inside the boy, the fifth bread brings it out: its line shows 3.5 s later
		// and the ghost stays recorded as boy.
		Host.Wait(3.5f);
		Assert.Equal("うえ・・っ", TextOf(ghost));
		Through(ghost, () => M.ghost == "boy");
		Assert.Equal("boy", M.ghost);
	}

	[Fact]
	public void TheBoysFifthBreadWithTheGhostElsewhereOnlyFillsHim()
	{
		FeedTheBoy("taxi", "ん？", out ghost_town_text ghost);
		Host.Wait(3.5f);
		// With the ghost in the taxi driver there is no hand-over: the ghost text stays empty, and
		// input returns with killhim still boy.
		Assert.Equal("", TextOf(ghost));
		Assert.Equal(("taxi", "boy", true), (M.ghost, M.killhim, M.clickable));
	}

	[Fact]
	public void TheGuardWelcomesByDay()
	{
		M.killhim = "check";
		check_text text = Dialogue<check_text>("check_text");
		Wire(text);
		check guard = Trigger<check>("check", c => { c.check_text = text.gameObject; });
		Go();
		Assert.True(Tap(guard));
		Host.Wait(1f);
		Assert.Equal("ようこそ！\nハーバーサイド\nへ！", TextOf(text));
		// a double click shows the next line, not the one after
		Host.Click(text.gameObject);
		// One frame between the clicks makes them two separate clicks; the 2 s wait lets the
		// second line finish typing.
		Host.Frame();
		Host.Click(text.gameObject);
		Host.Wait(2f);
		Assert.Equal("おだやかな人々が\nつどうそぼくな\nみなと町です！", TextOf(text));
		Through(text, () => M.clickable);
		Assert.Equal("check", M.killhim);
	}

	[Fact]
	public void AtNightAFlowerForTheGuardIsRefusedAndTheTalkEnds()
	{
		// the reply's lines are empty: shown at once (speed 0)
		M.killhim = "check"; M.time = "night"; M.speed = 0; M.item = "rose_red"; M.rose_red = 1; M.item2 = "rose_red"; M.item_int = 2;
		check_text_n text = Dialogue<check_text_n>("check_text");
		// check_text_n is created under the check_text name, and its sound object's speed_0 slot
		// is filled with an AudioSource because speed is 0 here.
		text.se.GetComponent<text_se>().speed_0 = text.se.AddComponent<AudioSource>();
		Wire(text);
		Go();
		Give();
		Through(text, () => M.clickable);
		// The refused rose stays in the bag (rose_red still 1).
		Assert.Equal(("check", true, 1), (M.killhim, M.clickable, M.rose_red));
	}

	// the guard's booth at night, the question's yes/no button under window2; a knock under this roll
	check_text_n KnockAtNight(int roll, string answer)
	{
		M.killhim = "check"; M.time = "night";
		check_text_n text = Dialogue<check_text_n>("check_text");
		text.window2 = O("window2");
		// The answer button is named after its answer and parented under window2, so it follows
		// that window's active state and GameObject.Find can locate it by name.
		window_yesno button = S<window_yesno>(answer, Box);
		button.transform.parent = text.window2.transform;
		button.yes_no = answer; button.text = text.gameObject;
		Wire(text); Wire(button);
		check_night guard = S<check_night>("check", Box);
		// Each collider the night guard holds refers to a real BoxCollider2D: pc_col to the one
		// from Box, android_col to a second one added here.
		guard.pc_col = guard.GetComponent<BoxCollider2D>(); guard.android_col = (BoxCollider2D)guard.gameObject.AddComponent(typeof(BoxCollider2D));
		guard.check_text = text.gameObject;
		Wire(guard);
		Go();
		Host.Frame();
		// The seeded roll decides the knock: in these tests 2 brings the sleepy answer, 5 brings
		// silence and 1 leads to the question.
		Seed(1, 6, roll);
		Assert.True(Host.Click(guard.gameObject));
		Host.Wait(2.5f);
		return text;
	}

	[Theory]
	[InlineData(2, "ん～‥\nなんですか、\nこんな時間に")]
	[InlineData(5, "")]
	public void AtNightTheGuardAnswersTheKnockOrNot(int roll, string said)
	{
		check_text_n text = KnockAtNight(roll, "yes");
		Assert.Equal(said, TextOf(text));
		// When nobody answers, input must come straight back.
		if (said == "") Assert.True(M.clickable);
	}

	[Theory]
	[InlineData("yes")]
	[InlineData("no")]
	public void AtNightTheGuardsQuestionEndsTheTalkWhateverTheAnswer(string answer)
	{
		check_text_n text = KnockAtNight(1, answer);
		// The talk is run on until its type switches to window2, which is when the question is
		// showing.
		Through(text, () => text.type == "window2");
		Assert.Equal("わたしの内しょく\n　を てつだって\nくれるんですか？", TextOf(text));
		Host.Click(text.gameObject);
		Assert.True(Host.Click(GameObject.Find(answer)));
		Host.Frame();
		// Either answer ends the talk the same way: killhim stays check, and both clickable and
		// menu are true.
		Assert.Equal(("check", true, true), (M.killhim, M.clickable, M.menu));
	}

	[Fact]
	public void TheTaxiDriverGrowsFondAndHisQuestionLeadsToTheBadEnd()
	{
		// story 5 with the ghost in the boy makes the later talk able to ask the question.
		M.killhim = "taxi"; M.story = 5; M.ghost = "boy";
		taxi_text text = Dialogue<taxi_text>("taxi_text");
		GameObject yesno = O("window2");
		window_yesno yes = S<window_yesno>("yes", Box);
		yes.transform.parent = yesno.transform;
		yes.yes_no = "yes"; yes.text = text.gameObject;
		text.window2 = yesno; text.MENU = O("MENU");
		Wire(text); Wire(yes);
		taxi cab = Trigger<taxi>("taxi", t => t.taxi_text = text.gameObject);
		Go();
		// the first talk, before he knows you
		Assert.True(Tap(cab));
		Host.Wait(1f);
		Assert.Equal("・・今休けい中\nなんですよ、\nお客さん。", TextOf(text));
		Through(text, () => M.clickable);
		// The first talk raises taxi_likable from 0 to 1.
		Assert.Equal(1, M.taxi_likable);
		// later, with the ghost in someone: one roll in five asks the question
		Seed(1, 6, 5);
		Assert.True(Tap(cab));
		Host.Wait(1f);
		Assert.Equal("ん？\nもうかたづいた\nか？", TextOf(text));
		Host.Click(text.gameObject);
		// The 0.2 s wait lets the yes/no window open before yes is clicked.
		Host.Wait(0.2f);
		Assert.True(Host.Click(yes.gameObject));
		Host.Wait(1f);
		Assert.Equal("そうか\nじゃあ本部に\nもどるぞ。", TextOf(text));
		Host.Click(text.gameObject);
		Host.Frame();
		// MENU is gone as soon as the bad end starts; the event_badend scene loads within the next
		// 5 s.
		Assert.Null(GameObject.Find("MENU"));
		Host.Wait(5f);
		Assert.Equal("event_badend", Level);
	}

	[Fact]
	public void TheTaxiDriverFondOfYouTakesTheChococorone()
	{
		// taxi_likable starts at 50, and the chococorone raises it by 11 to 61 while using one of
		// the two.
		M.killhim = "taxi"; M.taxi_likable = 50; M.item = "chococorone"; M.chococorone = 2; M.item2 = "chococorone"; M.item_int = 2;
		taxi_text text = Dialogue<taxi_text>("taxi_text");
		Wire(text);
		Go();
		Give();
		Through(text, () => M.clickable);
		Assert.Equal((1, 61), (M.chococorone, M.taxi_likable));
	}

	[Fact]
	public void TheHomelessManFedWhilePossessedClearsTheGhostsFirstWish()
	{
		// With homeless_stomach at 9, this anpan is the tenth.
		M.killhim = "manhole"; M.story = 7; M.ghost = "manhole"; M.homeless_stomach = 9;
		homeless_text text = Dialogue<homeless_text>("homeless_text");
		homeless man = Trigger<homeless>("homeless", h => { h.homeless_text = text.gameObject; });
		text.homeless = man.gameObject;
		Wire(text);
		manhole hole = Trigger<manhole>("manhole", h => h.homeless_ = man.gameObject);
		Go();
		Assert.True(Tap(hole));
		Host.Wait(2f);
		// Tapping the manhole brings the man out (appear_) and starts his talk.
		Assert.True(man.appear_);
		Assert.Equal("いやぁ\nだいぶんよく\nなりましたよ！", TextOf(text));
		Through(text, () => M.clickable);
		Give();
		Through(text, () => M.homeless_stomach == 10);
		Assert.Equal(0, M.anpan);
		// The limit of 20 lets the long talk run on until a level loads; the second-wish event
		// then starts with the ghost cleared.
		Through(text, () => Level != "", 20);
		Assert.Equal(("event3_ghost_second_wish", ""), (Level, M.ghost));
	}

	[Fact]
	public void TheWomanAcceptsABouquetOnceSheIsWon()
	{
		// (at speed 1 her two empty lines would never finish typing: the first frame already passes the 0.01 s interval)
		// chapter 2 comes only after the trial (event 3 with trial off)
		M.trial = false; M.killhim = "woman"; M.story = 8; M.flag_bool1 = true; M.flag_int1 = 6; M.speed = 5;
		M.item1 = "rose_bouquet_red"; M.rose_bouquet_red = 1; M.item = "rose_bouquet_red";
		woman_text text = Dialogue<woman_text>("woman_text");
		text.woman = Trigger<woman>("woman", w => w.woman_text = text.gameObject).gameObject;
		bouquet b = S<bouquet>("bouquet", Sprite, Anim);
		text.bouquet = b.gameObject;
		Wire(text);
		Go();
		Give();
		Host.Wait(1f);
		Assert.Equal("花束・・", TextOf(text));
		// The talk runs until the bouquet's animator reaches throw, while killhim reads give_null.
		Through(text, () => b.GetComponent<Animator>().state == "throw", 20);
		Assert.Equal(("throw", "give_null"), (text.motion, M.killhim));
		// the bouquet has left the bag; after the throw the talk ends
		Host.Frame();
		// One frame later the bag slot is emptied: count 0, item1 empty, item_int 0.
		Assert.Equal((0, "", 0), (M.rose_bouquet_red, M.item1, M.item_int));
		Host.Wait(2f);
		Assert.Equal(("woman", true), (M.killhim, M.clickable));
	}

	[Fact]
	public void ThePortGhostSpotsTheWomanOnce()
	{
		M.story = 8; M.flag_bool1 = true; M.flag_int1 = 0; M.ghost = "";
		ghost_port_text text = Dialogue<ghost_port_text>("ghost_text");
		Port_day port = S<Port_day>("Port_day");
		port.ghost_text = text.gameObject; text.Port_day = port.gameObject;
		Wire(text); Wire(port);
		Go();
		Host.Wait(1.2f);
		// Input is already taken away 1.2 s in, well before the ghost speaks at about 5.2 s.
		Assert.False(M.clickable);
		Host.Wait(4f);
		Assert.Equal("お～っすげぇ\n美人じゃん！", TextOf(text));
		Through(text, () => M.flag_int1 == 1);
		Host.Wait(1.2f);
		// flag_int1 is still 1 another 1.2 s after the talk ends, and input is back.
		Assert.Equal((1, true), (M.flag_int1, M.clickable));
	}
}
