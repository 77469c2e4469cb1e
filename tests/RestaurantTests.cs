/*
 * Covers entering the restaurant from town and a meal inside. The entry theory checks that time,
 * money and story choose either the level to load or a refusal line. Inside builds the waiter, his
 * day or night window, one dish button and the seated player, then clicks through the greeting to
 * the menu. The dish tests then click the dish and check payment, hiding and the waiter's replies,
 * and the guest test adds a table whose two guests talk while the order is on its way.
 */
using System;
using UnityEngine;
using Xunit;

// J27: going in, the waiter, ordering, the meal, the guests
public class RestaurantTests : World
{
	public RestaurantTests() { Fades(); }

	[Theory]
	[InlineData("day", 1000, 3, "restrant-day", "")]
	[InlineData("day", 299, 3, "", "おかねが\nたりない。")]
	[InlineData("night", 1000, 3, "restrant-night", "")]
	[InlineData("night", 1000, 2, "", "今日は\nへい店のようだ。")]
	[InlineData("night", 100, 1, "event1_night-restrant", "")]
	public void GoingInFromTheTownDependsOnTimeMoneyAndStory(string time, int money, int story, string level, string said)
	{
		// By day 299 is too little money; at night story 2 finds the place closed; at night story
		// 1 goes to event1 even with only 100 money.
		M.time = time; M.money = money; M.story = story; M.killhim = "room"; M.clickable = true;
		S<story>("story");
		restrant_text text = Dialogue<restrant_text>("restrant_text");
		Wire(text);
		to_restrant door = Trigger<to_restrant>("restrant", d => { d.restrant_text = text.gameObject; d.restrant_killhim = O("restrant_killhim", Sprite); });
		Go();
		Assert.True(Tap(door));
		Host.Wait(6f);
		Assert.Equal(level, Level);
		if (said != "")
		{
			Assert.Equal(said, TextOf(text));
			Assert.Equal(("restrant", false), (M.killhim, M.clickable));
			Host.Click(text.gameObject);
			Host.Wait(0.5f);
			// Clicking the refusal away gives input and the menu back.
			Assert.True(M.clickable && M.menu);
		}
	}

	// the restaurant scene: the waiter, his window and text, one dish button, the player at the table
	(GameObject window, Component dish, waiter_text text, killhim_eat killhim) Inside(bool night, Type dishType)
	{
		M.killhim = "restrant";
		W<Restrant>("Restrant");
		waiter_text text = Dialogue<waiter_text>("waiter_text");
		GameObject window = O("waiter_window", Sprite, Box, night ? typeof(waiter_window_n) : typeof(waiter_window));
		text.waiter_window = window;
		killhim_eat killhim = S<killhim_eat>("killhim", Sprite, Anim);
		Component dish = O(dishType.Name, Text, Box, dishType).GetComponent(dishType);
		// Every dish type declares these three fields, so reflection fills them for whichever type
		// the case passes.
		foreach (string f in new[] { "waiter_window", "waiter_text", "killhim" })
			dishType.GetField(f).SetValue(dish, f == "waiter_window" ? window : f == "waiter_text" ? text.gameObject : killhim.gameObject);
		Component ww = window.GetComponent(night ? typeof(waiter_window_n) : typeof(waiter_window));
		// The window's field named after the dish type points at the dish button.
		ww.GetType().GetField(dishType.Name).SetValue(ww, dish.gameObject);
		ww.GetType().GetField("waiter_text").SetValue(ww, text.gameObject);
		ww.GetType().GetField("killhim").SetValue(ww, killhim.gameObject);
		waiter w = S<waiter>("waiter", Sprite, Anim);
		w.waiter_window = window; w.waiter_text = text.gameObject; w.se = text.se;
		Wire(ww); Wire(w); Wire(dish); Wire(text);
		Go();
		// The greeting shows after 3.5 s.
		Host.Wait(3.5f);
		Assert.Equal("いらっしゃい\nませ。", TextOf(text));
		Assert.True(Host.Click(window));
		Host.Wait(1f);
		Assert.Equal("メニューを\nどうぞ。", TextOf(text));
		Assert.True(Host.Click(window));
		Host.Frame();
		return (window, dish, text, killhim);
	}

	[Theory]
	[InlineData(false, typeof(omelet), 1, 600, 14f, "town-day")]
	[InlineData(true, typeof(beefstroganoff), 2, 1000, 0f, "town-night")]
	public void AnOrderedDishIsPaidServedAndEaten(bool night, Type dishType, int menu, int price, float wait, string town)
	{
		// restrant_menu 1 and 2 keep the omelet and the stroganoff on the menu, and 7 hides the
		// omelet below.
		M.money = 1500; M.restrant_menu = menu;
		var (window, dish, text, killhim) = Inside(night, dishType);
		Assert.True(dish.GetComponent<UnityEngine.UI.Text>().enabled);
		Assert.True(Host.Click(dish.gameObject));
		// 1500 - 600 = 900 for the omelet, and 1500 - 1000 = 500 for the stroganoff.
		Assert.Equal(1500 - price, M.money);
		Assert.Equal(dishType.Name, killhim.menu);
		Host.Wait(1f);
		Assert.Equal("かしこまり\nました。", TextOf(text));
		Host.Click(window);
		Host.Wait(2.3f);
		Assert.True(M.clickable);
		// By day the wait is the case's 14 s plus 3; at night it is 20 s.
		Host.Wait(night ? 20f : wait + 3f);
		Assert.Equal("おまたせ\nしました。", TextOf(text));
		Assert.True(Host.Click(window));
		Host.Wait(3.3f);
		Assert.Equal((town, "restrant"), (Level, M.killhim));
	}

	[Fact]
	public void WithoutTheMoneyTheWaiterSaysSoAndTheMenuOpensAgain()
	{
		M.money = 500;
		var (window, dish, text, killhim) = Inside(false, typeof(omelet));
		Host.Click(dish.gameObject);
		// 500 is below the omelet's 600, so nothing is charged and the dish button stays disabled
		// until the waiter's line is clicked away.
		Assert.Equal(500, M.money);
		Host.Wait(1f);
		Assert.Equal("おかねが\n足りない。", TextOf(text));
		Assert.False(dish.GetComponent<BoxCollider2D>().enabled);
		Host.Click(window);
		Host.Frame();
		Assert.True(dish.GetComponent<BoxCollider2D>().enabled);
	}

	[Fact]
	public void ADishOffTodaysMenuIsHiddenAndTakesNoClick()
	{
		M.restrant_menu = 7;
		var (window, dish, text, killhim) = Inside(false, typeof(omelet));
		Assert.False(dish.GetComponent<UnityEngine.UI.Text>().enabled);
		Assert.False(Host.Click(dish.gameObject));
	}

	[Fact]
	public void AGuestTalksWhileTheDishIsComing()
	{
		M.money = 1500;
		var (window, dish, text, killhim) = Inside(false, typeof(omelet));
		guest_text left = Dialogue<guest_text>("Window1text");
		guest_text right = Dialogue<guest_text>("Window2text");
		left.table = right.table = 1;
		// The guest texts point at each other, so the left guest's lines hand over to the right.
		left.g_text = right.gameObject; right.g_text = left.gameObject;
		left.waiter_window = right.waiter_window = window;
		table1 table = Trigger<table1>("table1", t => { t.Window1text = left.gameObject; t.Window2text = right.gameObject; t.waiter_window = window; });
		Wire(left); Wire(right);
		Go();
		Host.Click(dish.gameObject);
		Host.Wait(1f);
		Host.Click(window);
		Host.Wait(2.3f);
		Assert.True(Tap(table));
		// Tapping the table marks the waiter's window as busy talking until the guests finish.
		Assert.True(window.GetComponent<waiter_window>().now_talking);
		Host.Wait(1f);
		Assert.Equal("今日はいい\n天気だね。", TextOf(left));
		Host.Click(left.gameObject);
		Host.Wait(1f);
		Assert.Equal("さんぼ日和だ", TextOf(left));
		Host.Click(left.gameObject);
		Host.Wait(1f);
		Assert.Equal("そうだねぇ。", TextOf(right));
		Host.Click(right.gameObject);
		Host.Wait(1f);
		Host.Click(right.gameObject);
		Host.Wait(0.2f);
		Assert.False(window.GetComponent<waiter_window>().now_talking);
		Assert.True(M.clickable);
	}
}
