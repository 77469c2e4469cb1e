/*
 * Covers saving from the in-game menu into slot two, the continue and end buttons shown
 * afterwards, loading back, a new game from an empty slot, closing the load screen and deleting a
 * slot. For every test the constructor builds the menu's save icon, question window and yes
 * button, and fills a known game state (money 777, day 4, night, one anpan slot). The save and
 * load tests look for those values in PlayerPrefs and back in the fields. OpenSaveScene walks the
 * menu into the "save" level and builds its slot; OpenLoadScreen builds the load slot and waits
 * before returning it.
 */
using UnityEngine;
using Xunit;

// J03-J06: save from the in-game menu, what follows, load, delete and the slot labels
public class SaveLoadTests : World
{
	save icon;
	save_window window;
	save_yes yes;

	public SaveLoadTests()
	{
		Fades();
		S<sound_Fade>("BGM", Audio).Fadetime = 1.2f;
		O("MENU");
		icon = S<save>("save", Poly, Audio);
		window = S<save_window>("save_window", Sprite, Box);
		yes = S<save_yes>("save_yes", Box);
		icon.save_window = window.gameObject;
		window.save_yes = yes.gameObject;
		Wire(icon); Wire(window); Wire(yes);
		Go();
		M.menu = M.clickable = true;
		// With data "nodata", tapping a slot saves at once; the overwrite test sets "save1" and a
		// taken slot to get the confirmation instead.
		M.data = "nodata"; M.story = 3; M.money = 777; M.day = 4; M.time = "night";
		M.item1 = "anpan"; M.item_int = 1; M.anpan = 2; M.rose_red = 7; M.lily_bouquet = 1;
	}

	// the menu's save icon, the question, yes: the additive "save" scene with its three slots
	save2 OpenSaveScene()
	{
		Assert.True(Tap(icon));
		Assert.True(Host.Click(window.gameObject));
		Assert.True(Host.Click(yes.gameObject));
		// The save level must be the one loaded last, read from the end of Host.Levels.
		Assert.Equal("save", Host.Levels[Host.Levels.Count - 1]);
		GameObject SAVE = W<Save>("SAVE").gameObject;
		save2 slot = S<save2>("save2", Poly);
		save2_yes slotYes = S<save2_yes>("save2_yes", Box);
		slotYes.SAVE = SAVE;
		slotYes.saved = W<saved>("saved", Sprite, Box).gameObject;
		slot.save2_yes = slotYes.gameObject;
		Wire(slot); Wire(slotYes);
		Go();
		return slot;
	}

	load_save2 OpenLoadScreen()
	{
		W<Load>("LOAD");
		load_save2 slot = W<load_save2>("load_save2", Poly);
		Go();
		Host.Wait(1.2f);
		return slot;
	}

	[Fact]
	public void SaveToSlotTwoThenLoadItBack()
	{
		save2 slot = OpenSaveScene();
		Assert.True(Tap(slot));
		Assert.Equal("save2", M.data);
		// Saving writes a "save2" marker plus prefixed keys such as "save2_money" and
		// "save2_item1", sets data to the slot's name, destroys SAVE and shows the saved panel.
		Assert.Equal("true", PlayerPrefs.GetString("save2"));
		Assert.Equal(777, PlayerPrefs.GetInt("save2_money"));
		Assert.Equal("anpan", PlayerPrefs.GetString("save2_item1"));
		Assert.Null(GameObject.Find("SAVE"));
		GameObject saved = GameObject.Find("saved");
		Assert.True(saved.GetComponent<SpriteRenderer>().enabled);

		// after saving: continue
		continue_ go = S<continue_>("continue", Box);
		go.saved_ = saved;
		Go();
		saved.GetComponent<saved>().continue_ = go.gameObject;
		Assert.True(Host.Click(saved));
		Assert.True(Host.Click(go.gameObject));
		Host.Wait(0.2f);
		Assert.Null(GameObject.Find("saved"));
		Assert.True(M.menu && M.clickable);

		// Every saved field is overwritten with other values, so the load can pass only by reading
		// them back from PlayerPrefs.
		M.money = 1; M.day = 9; M.time = "day"; M.item1 = ""; M.item_int = 0; M.anpan = 0; M.rose_red = 0; M.lily_bouquet = 0; M.data = "";
		M.killhim = "bed"; M.switch_ = "off";
		load_save2 load = OpenLoadScreen();
		Assert.True(Tap(load));
		Assert.Equal((777, 4, "night", "anpan", 1, 2, 7, 1), (M.money, M.day, M.time, M.item1, M.item_int, M.anpan, M.rose_red, M.lily_bouquet));
		// Loading also sets killhim to "start", switch_ to "on" and in_out to "in" whatever they
		// were, and because the saved time was night it opens the night room after 1.25 seconds.
		Assert.Equal(("save2", "start", "on", "in"), (M.data, M.killhim, M.switch_, M.in_out));
		Host.Wait(1.25f);
		Assert.Equal("room-night", Level);
	}

	[Fact]
	public void OverwriteIsAskedOnlyForASlotOfAnotherGame()
	{
		PlayerPrefs.SetString("save2", "true");
		M.data = "save1";
		save2 slot = OpenSaveScene();
		Assert.True(Tap(slot));
		// A slot already marked "true" while data is "save1" is not written on tap: no money key
		// appears and data stays until save2_yes confirms, with the write landing a frame later.
		Assert.False(PlayerPrefs.HasKey("save2_money"));
		Assert.Equal("save1", M.data);
		Assert.True(Host.Click(slot.save2_yes));
		Host.Frame();
		Assert.Equal(777, PlayerPrefs.GetInt("save2_money"));
		Assert.Equal("save2", M.data);
	}

	[Fact]
	public void SavingIsRefusedDuringStoryFour()
	{
		M.story = 4;
		save_text text = S<save_text>("save_text", Text);
		Go();
		Host.Frame();
		// In story 4 the label shows the refusal after one frame; the window still takes its click
		// but yes does not, the window hides and input returns after 0.2 seconds without loading
		// the save level.
		Assert.Equal("セーブしてる\n場合ではない。", TextOf(text));
		Assert.True(Tap(icon));
		Assert.True(Host.Click(window.gameObject));
		Assert.False(Host.Click(yes.gameObject));
		Assert.False(window.GetComponent<SpriteRenderer>().enabled);
		Host.Wait(0.2f);
		Assert.True(M.menu && M.clickable);
		Assert.DoesNotContain("save", Host.Levels);
	}

	[Fact]
	public void EndAfterSavingDestroysTheManagerAndLoadsTheTitle()
	{
		save2 slot = OpenSaveScene();
		Tap(slot);
		GameObject saved = GameObject.Find("saved");
		end e = S<end>("end", Box);
		e.saved = saved;
		Go();
		saved.GetComponent<saved>().end = e.gameObject;
		Host.Click(saved);
		Assert.True(Host.Click(e.gameObject));
		Host.Frame();
		// After end, MENU is gone on the next frame, and 2.4 seconds later the title is loaded
		// with the Manager object destroyed.
		Assert.Null(GameObject.Find("MENU"));
		Host.Wait(2.4f);
		Assert.Equal("Title", Level);
		Assert.Null(GameObject.Find("Manager"));
	}

	[Fact]
	public void AnEmptySlotOffersANewGame()
	{
		load_save2 slot = OpenLoadScreen();
		load_first first = W<load_first>("save2_yes", Box);
		slot.save2_yes = first.gameObject;
		Go();
		Assert.True(Tap(slot));
		// Tapping an empty slot loads no room; load_first instead starts a new game, reaching OP
		// after 1.85 seconds with data still "nodata".
		Assert.DoesNotContain("room-day", Host.Levels);
		Assert.True(Host.Click(first.gameObject));
		Host.Wait(1.85f);
		Assert.Equal("OP", Level);
		Assert.Equal("nodata", M.data);
	}

	[Fact]
	public void CloseLoadReturnsToTheTitle()
	{
		Title title = S<Title>("Title", Sprite);
		title.first = O("first", Box); title.continue_ = O("continue", Box); title.option = O("option", Box);
		close_load close = S<close_load>("close_load", Box);
		close.LOAD = W<Load>("LOAD").gameObject;
		Go();
		Host.Wait(1.2f);
		Assert.True(Tap(close));
		Host.Wait(1.25f);
		// LOAD is gone 1.25 seconds after the tap, and the title's first button is clickable only
		// after another 1.2 seconds.
		Assert.Null(GameObject.Find("LOAD"));
		Host.Wait(1.2f);
		Assert.True(title.first.GetComponent<BoxCollider2D>().enabled);
	}

	[Fact]
	public void DeleteEmptiesTheSlotAndItsLabels()
	{
		// Saving into slot two first gives the labels and the delete button something to show;
		// clickable is then set again for the delete tap.
		Tap(OpenSaveScene());
		M.clickable = true;
		save2_text label = S<save2_text>("save2_text", Text);
		save2_day day = S<save2_day>("save2_day", Text);
		load_item item = S<load_item>("save2_item1", Sprite);
		// With data 2 and item_int 1 on the item label, the saved item1 "anpan" is expected to
		// show as this sprite.
		item.data = 2; item.item_int = 1; item.anpan = new UnityEngine.Sprite();
		now_save2 now = S<now_save2>("now_save2", Text);
		delete_save2 del = W<delete_save2>("delete_save2", Sprite, Box);
		delete_save1 empty = W<delete_save1>("delete_save1", Sprite, Box);
		delete2_yes yes2 = S<delete2_yes>("delete2_yes", Box);
		delete_no no = W<delete_no>("delete_no", Box);
		del.delete2_yes = yes2.gameObject; del.delete_no = no.gameObject;
		yes2.delete_no = no.gameObject; yes2.save2_item = item.gameObject;
		Go();
		Host.Frame();
		// The slot label keeps ideographic spaces where the day number sits, the day is a separate
		// text, and now_save2 shows its text because data is "save2".
		Assert.Equal(("セーブ２：\u3000\u3000\u3000日目", "4", "現在のデータ"), (TextOf(label), TextOf(day), TextOf(now)));
		Assert.Same(item.anpan, item.GetComponent<SpriteRenderer>().sprite);
		Assert.True(item.GetComponent<SpriteRenderer>().enabled);
		// the empty slot's delete button is hidden and takes no click
		Assert.False(empty.GetComponent<SpriteRenderer>().enabled);
		Assert.False(Host.Click(empty.gameObject));

		Assert.True(Tap(del));
		// The delete tap blocks input until delete2_yes removes the slot's keys.
		Assert.False(M.clickable);
		Assert.True(Host.Click(yes2.gameObject));
		Assert.False(PlayerPrefs.HasKey("save2"));
		Assert.False(PlayerPrefs.HasKey("save2_money"));
		Assert.True(M.clickable);
		Host.Frame();
		// On the next frame the labels read NO DATA with an empty day, and both the item and the
		// delete button are hidden.
		Assert.Equal(("セーブ２：\u3000NO DATA", ""), (TextOf(label), TextOf(day)));
		Assert.False(item.GetComponent<SpriteRenderer>().enabled);
		Assert.False(del.GetComponent<SpriteRenderer>().enabled);
	}
}
