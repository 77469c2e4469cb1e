/*
 * Plays the room's light switch, telephone, bed, heart objective and ghost through taps, clicks
 * and waits, then checks the game fields and the list of loaded levels. Each test sets the fields
 * its scene reads, builds and wires the objects it needs, calls Go, and usually lets time pass
 * before the first tap. Room and Bed put the room and the bed dialogue in place so several tests
 * can share them. The bed tests differ only in time of day and story, and those two values decide
 * between the question, a refusal, the night room or the next day.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J19-J22, J37: the light, the telephone, the bed, the objective and the ghost in the room
public class RoomTests : World
{
	public RoomTests()
	{
		Fades();
		S<story>("story");
	}

	// the room as Room_day / RoomNight make it, input on
	void Room(string time, string killhim)
	{
		M.time = time; M.killhim = killhim;
		GameObject bed = O("killhim_bed", Sprite);
		// The bed object goes to whichever room component matches the time, so any value other
		// than "day" gets the RoomNight component.
		if (time == "day") W<Room_day>("room", Sprite).killhim_bed = bed; else W<RoomNight>("room", Sprite).killhim_bed = bed;
	}

	[Fact]
	public void TheSwitchTurnsTheLightOffAndOn()
	{
		Room("day", "entrance");
		switch_ sw = Trigger<switch_>("switch", s => s.room = GameObject.Find("room"));
		sw.gameObject.AddComponent<AudioSource>();
		Go();
		Host.Wait(1.2f);
		// The tap first moves killhim to "entrance_to_switch"; only after three more seconds is
		// the light off, killhim "switch" and input back on.
		Assert.True(Tap(sw));
		Assert.Equal("entrance_to_switch", M.killhim);
		Host.Wait(3f);
		Assert.Equal(("switch", "off", true), (M.killhim, M.switch_, M.clickable));
		Assert.True(Tap(sw));
		Host.Wait(0.25f);
		Assert.Equal(("switch", "on"), (M.killhim, M.switch_));
		// Unlike the next test, which uses story 2 at night, turning the light off here must not
		// load the ghost encounter level.
		Assert.Empty(new[] { "event2_ghost-encounter" }.Intersect(Host.Levels));
	}

	[Fact]
	public void TurningTheLightOffAtNightInStoryTwoStartsEventTwo()
	{
		M.story = 2;
		Room("night", "balcony");
		switch_ sw = Trigger<switch_>("switch", s => s.room = GameObject.Find("room"));
		sw.gameObject.AddComponent<AudioSource>();
		Go();
		Host.Wait(1.2f);
		Assert.True(Tap(sw));
		Host.Wait(2.4f);
		// With story 2 at night, the ghost encounter level is the one loaded 2.4 seconds after the
		// tap.
		Assert.Equal("event2_ghost-encounter", Level);
	}

	[Fact]
	public void TheTelephoneCallGoesThroughItsVolumePanelAndEnds()
	{
		M.data = "save1";
		Room("day", "entrance");
		tel_text text = Dialogue<tel_text>("tel_text");
		text.killhim_tel = O("killhim_tel", Sprite);
		text.volume = O("volume");
		vol3 v3 = S<vol3>("vol3", Sprite, Box);
		// Parenting vol3 under the panel makes the panel's active flag, switched off below, hide
		// the button too until the first dialogue click reopens the panel.
		v3.transform.parent = text.volume.transform;
		v3.se = Se(); v3.Audio_Source_1 = O("Audio Source", Audio);
		text.volume.SetActive(false);
		tel_ok ok = S<tel_ok>("ok", Box);
		ok.volume = text.volume; ok.tel_text = text.gameObject;
		text.ok = ok.gameObject;
		Wire(text); Wire(v3);
		tel t = Trigger<tel>("tel", x => { x.tel_text = text.gameObject; x.killhim_tel = text.killhim_tel; });
		t.gameObject.AddComponent<AudioSource>();
		t.tel_ = t.GetComponent<AudioSource>(); t.cha = t.tel_;
		Go();
		Host.Wait(1.2f);
		Assert.True(Tap(t));
		Host.Wait(4f);
		// Four seconds after the tap, the first line shows and killhim has been emptied.
		Assert.Equal(("", "なんの用だ？"), (M.killhim, TextOf(text)));
		Assert.True(Host.Click(text.gameObject));
		Assert.True(text.volume.activeSelf);
		Assert.True(Tap(v3));
		Assert.Equal(3, M.volume);
		// Tapping vol3 sets volume to 3 and plays its sound exactly once.
		Assert.Equal(1, v3.Audio_Source_1.GetComponent<AudioSource>().plays);
		Assert.True(Host.Click(ok.gameObject));
		Assert.False(text.volume.activeSelf);
		Host.Wait(2f);
		Assert.Equal("用はそれだけか\nしっかりやれよ。", TextOf(text));
		Assert.True(Host.Click(text.gameObject));
		Host.Wait(0.3f);
		// The last click ends the call after 0.3 seconds with killhim "tel" and both menu and
		// input handed back.
		Assert.Equal(("tel", true, true), (M.killhim, M.clickable, M.menu));
	}

	// the bed with its question and yes / no
	(bed, bed_text, bed_yes, bed_no) Bed()
	{
		bed_text text = Dialogue<bed_text>("bed_text");
		bed_yes yes = S<bed_yes>("bed_yes", Box);
		bed_no no = S<bed_no>("bed_no", Box);
		text.bed_yes = yes.gameObject; text.bed_no = no.gameObject;
		yes.bed_text = no.bed_text = text.gameObject;
		yes.bed_no = no.gameObject; no.bed_yes = yes.gameObject;
		yes.linebreak = no.linebreak = Linebreak();
		Wire(text); Wire(yes); Wire(no);
		bed b = Trigger<bed>("bed", x => { x.bed_text = text.gameObject; x.killhim_bed = GameObject.Find("killhim_bed"); });
		Go();
		Host.Wait(1.2f);
		return (b, text, yes, no);
	}

	[Fact]
	public void SleepingByDayLeadsToTheNight()
	{
		Room("day", "bed");
		var (b, text, yes, no) = Bed();
		Assert.True(Tap(b));
		Host.Wait(1f);
		Assert.Equal("よるまで\nねるとするか。", TextOf(text));
		Assert.True(Host.Click(text.gameObject));
		Assert.True(Host.Click(yes.gameObject));
		Host.Wait(1.25f);
		// By day, yes loads the night room after 1.25 seconds and leaves day at 1.
		Assert.Equal(("room-night", 1), (Level, M.day));
	}

	[Fact]
	public void SleepingAtNightStartsTheNextDayWithNewMenus()
	{
		M.story = 2; M.boy_stomach = 4; M.homeless_stomach = 5;
		Room("night", "bed");
		var (b, text, yes, no) = Bed();
		Tap(b);
		Host.Wait(1f);
		Assert.Equal("あさまで\nねるとするか。", TextOf(text));
		Host.Click(text.gameObject);
		Host.Click(yes.gameObject);
		Host.Wait(1.25f);
		// At night in story 2 the test expects day 1 to 2, story 2 to 3, boy_stomach 4 to 0 and
		// homeless_stomach 5 to 2, plus fresh rolls for the checks that follow.
		Assert.Equal(("room-day", 2, 3, 0, 2), (Level, M.day, M.story, M.boy_stomach, M.homeless_stomach));
		Assert.InRange(M.restrant_menu, 1, 12);
		Assert.InRange(M.bakery_guest, 1, 3);
		// The three tables must differ from each other, so the Distinct count is 3, and each must
		// lie between 1 and 6.
		Assert.Equal(3, new[] { M.table1, M.table2, M.table3 }.Distinct().Count());
		Assert.All(new[] { M.table1, M.table2, M.table3 }, t => Assert.InRange(t, 1, 6));
		Assert.All(new[] { M.guest_menu1, M.guest_menu2, M.guest_menu3, M.guest_menu4, M.guest_menu5, M.guest_menu6, M.flowermenu1, M.flowermenu2, M.flowermenu3, M.flowermenu4 }, g => Assert.InRange(g, 1, 4));
		Assert.Contains(M.ghost_posi, new[] { "left", "right" });
	}

	[Fact]
	public void TheBedRefusesInStoryOneAndNoClosesTheQuestion()
	{
		Room("night", "bed");
		var (b, text, yes, no) = Bed();
		Tap(b);
		Host.Wait(1f);
		// With story left unset, the night bed answers with two refusal lines instead of the
		// question; yes keeps a disabled collider and day stays at 1.
		Assert.Equal("レストランで\nとりひきだ。", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(1f);
		Assert.Equal("ねてる場合\nではない。", TextOf(text));
		Host.Click(text.gameObject);
		Host.Wait(0.2f);
		Assert.False(yes.GetComponent<BoxCollider2D>().enabled);
		Assert.True(M.clickable && M.menu);
		Assert.Equal(1, M.day);
		// by day the question opens, and "no" closes it
		M.time = "day";
		// The same trigger is tapped again after time is switched in place, without rebuilding the
		// room.
		Tap(b);
		Host.Wait(1f);
		Host.Click(text.gameObject);
		Assert.True(Host.Click(no.gameObject));
		Host.Wait(0.3f);
		Assert.True(M.clickable && M.menu);
		Assert.DoesNotContain("room-night", Host.Levels);
	}

	[Fact]
	public void TheHeartShowsTheObjectiveOfTheStory()
	{
		M.story = 5;
		heart_text text = S<heart_text>("heart_text", Text);
		heart_window window = W<heart_window>("heart_window", Sprite, Box);
		heart h = S<heart>("heart", Poly, Audio);
		h.heart_window = window.gameObject;
		Wire(h);
		Go();
		M.menu = M.clickable = true;
		Assert.True(Tap(h));
		Assert.True(window.GetComponent<SpriteRenderer>().enabled);
		// Story 5 selects this objective text; clicking the window hands menu and input back after
		// 0.2 seconds.
		Assert.Equal("ゴーストのねがい\nおなかいっぱい", TextOf(text));
		Assert.True(Host.Click(window.gameObject));
		Host.Wait(0.2f);
		Assert.True(M.menu && M.clickable);
	}

	[Fact]
	public void TheGhostShowsInTheDarkAndTalksFromStoryFive()
	{
		M.story = 5; M.switch_ = "off"; M.ghost_posi = "left";
		ghost_text text = Dialogue<ghost_text>("ghost_text");
		Wire(text);
		ghost_room g = S<ghost_room>("ghost", Sprite, Poly, Anim);
		g.ghost_text = text.gameObject;
		Wire(g);
		Go();
		// ghost_posi "left" picks the active float child and the animator state as soon as Go has
		// run; the sprite itself shows only after one frame.
		Assert.False(g.ghostfloat_right.activeSelf);
		Assert.True(g.ghostfloat_left.activeSelf);
		Assert.Equal("ghost-float_left", g.GetComponent<Animator>().state);
		Host.Frame();
		Assert.True(g.GetComponent<SpriteRenderer>().enabled);
		// While clickable is false, a click on the ghost is refused.
		Assert.False(Host.Click(g.gameObject));
		M.clickable = true;
		Assert.True(Tap(g));
		Host.Wait(1f);
		Assert.Equal("あーあ、\nヒマだなー", TextOf(text));
		Assert.True(Host.Click(text.gameObject));
		Assert.True(M.clickable && M.menu);
		M.switch_ = "on";
		Host.Frame();
		// Turning the light back on hides the ghost's sprite by the next frame, so its visibility
		// follows switch_ being "off".
		Assert.False(g.GetComponent<SpriteRenderer>().enabled);
	}
}
