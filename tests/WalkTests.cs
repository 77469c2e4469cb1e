/*
 * Covers arriving in the room, town and bakery, walking between places through map targets, and
 * the move map. Each test builds objects with World's helpers and wakes them with Go: Trigger
 * makes a target with both colliders, and Wire fills public GameObject fields with plain sprites.
 * It then sets the Manager's killhim, time, clickable and menu, taps, and advances time. The
 * Manager is the shared state: the scripts read killhim's spot and the time from it and write back
 * scene, killhim and input flags.
 */
using System;
using UnityEngine;
using Xunit;

// J12-J18: arriving in a place, walking between places, the move map
public class WalkTests : World
{
	/// <summary>
	/// Every test needs FadeIN and FadeOUT, built first so they join the same load as the scene.
	/// </summary>
	public WalkTests() { Fades(); }

	[Fact]
	public void ArrivingInTheRoomByDayTurnsStartIntoEntranceAndInputComesBackAfterTheFade()
	{
		// "start" is the value that arrival turns into "entrance".
		M.killhim = "start";
		Room_day room = S<Room_day>("room", Sprite);
		room.room_day = new UnityEngine.Sprite();
		room.killhim_entrance = O("killhim_entrance", Sprite, Anim, typeof(killhim_entrance));
		Wire(room);
		Go();
		Assert.Equal(("room-day", "day", "entrance", "on"), (M.scene, M.time, M.killhim, M.switch_));
		Assert.Same(room.room_day, room.GetComponent<SpriteRenderer>().sprite);
		// Arriving also loads the menu level.
		Assert.Equal(new[] { "menu" }, Host.Levels);
		// Input stays off while the fade runs; 1.2 s later both flags are on.
		Assert.False(M.clickable || M.menu);
		Host.Wait(1.2f);
		Assert.True(M.clickable && M.menu);
	}

	[Fact]
	public void ArrivingInTheRoomByNightWithTheLightOffShowsTheDarkRoom()
	{
		// At night, with the switch off, the room shows the dark picture and hides killhim in
		// favour of killhim_night.
		M.killhim = "bed"; M.switch_ = "off";
		RoomNight room = S<RoomNight>("room", Sprite);
		room.room_nightoff = new UnityEngine.Sprite();
		room.killhim_bed_n = O("killhim_bed_n", Sprite);
		Wire(room);
		Go();
		Assert.Equal(("room-night", "night", "bed", "off"), (M.scene, M.time, M.killhim, M.switch_));
		Assert.Same(room.room_nightoff, room.GetComponent<SpriteRenderer>().sprite);
		Assert.False(room.killhim.activeSelf);
		Assert.True(room.killhim_night.activeSelf);
		Host.Wait(1.2f);
		Assert.True(M.clickable && M.menu);
	}

	/// <summary>
	/// For example, the first row taps to_town with killhim at "entrance" by day, plays
	/// killhim_entrance_to_entrance, loads town-day and leaves M.killhim as "room_out".
	/// </summary>
	[Theory]
	// trigger, where killhim stands, time, its walk script and the walk it plays, the level loaded, where he stands after
	[InlineData(typeof(to_town), "entrance", "day", typeof(killhim_entrance), "killhim_entrance_to_entrance", "town-day", "room_out")]
	[InlineData(typeof(to_room), "room", "night", typeof(killhim_room), "killhim_room_to_room", "room-night", "room_to_room")]
	[InlineData(typeof(to_station), "room", "day", typeof(killhim_room), "killhim_room_to_station", "station-day", "room_to_station")]
	[InlineData(typeof(to_town_s), "station_left", "night", typeof(killhim_left_s), "killhim_left_to_town", "town-night", "right")]
	[InlineData(typeof(to_town_s), "manhole", "day", typeof(killhim_manhole), "killhim_manhole_to_town", "town-day", "right")]
	[InlineData(typeof(to_port), "room", "night", typeof(killhim_room), "killhim_room_to_port", "port-night", "room_to_port")]
	[InlineData(typeof(to_town_p), "port_right", "day", typeof(killhim_right_p), "killhim_right_to_town", "town-day", "left")]
	[InlineData(typeof(to_bakery), "room", "day", typeof(killhim_room), "killhim_room_to_bakery", "bakery", "bakery_entrance")]
	[InlineData(typeof(to_bakery_entrance), "bakery_entrance", "day", typeof(killhim_bakery_entrance), "killhim_entrance_to_entrance", "town-day", "bakery")]
	[InlineData(typeof(to_balcony), "entrance", "night", typeof(killhim_entrance), "killhim_entrance_to_balcony", "balcony-night", "ahead")]
	[InlineData(typeof(to_room_bal), "bal_center", "day", typeof(killhim_bal_center), "killhim_ahead_to_room", "room-day", "balcony")]
	public void WalkingToAPlaceLoadsItByTheTime(Type trigger, string from, string time, Type walker, string walk, string level, string after)
	{
		Component t = Trigger(trigger, "target");
		GameObject killhim = O("killhim", Sprite, Anim, walker);
		Wire(killhim.GetComponent(walker));
		Go();
		// These values are set after Go, so they are what the scripts read at the tap.
		M.killhim = from; M.time = time; M.clickable = M.menu = true;
		Assert.True(Tap(t));
		Assert.False(M.clickable || M.menu);
		// Right after the tap, killhim holds a walking value that starts with the spot, but four
		// spots use a shorter prefix: "port_right" gives a value starting "right", and
		// "bal_center" one starting "center".
		Assert.StartsWith(from == "station_left" ? "left" : from == "port_right" ? "right" : from == "bal_center" ? "center" : from == "bakery_entrance" ? "entrance" : from, M.killhim);
		// One frame lets the walker pick up the new value and start its walk.
		Host.Frame();
		Assert.Equal(walk, killhim.GetComponent<Animator>().state);
		// Six seconds is enough for the longest walk and its fade.
		Host.Wait(6f);
		Assert.Equal(level, Level);
		Assert.Equal(after, M.killhim);
	}

	[Fact]
	public void WalkingToThePointOrAcrossTheBalconyGivesInputBack()
	{
		Component point = Trigger(typeof(to_point), "point");
		Component left = Trigger(typeof(to_left_bal), "left");
		Component right = Trigger(typeof(to_right_bal), "right");
		Go();
		M.killhim = "room"; M.clickable = true;
		Assert.True(Tap(point));
		Host.Wait(3.5f);
		// These walks give input back without loading a level: the point within 3.5 s, bal_left
		// within 0.6 s and bal_right within 1 s.
		Assert.Equal(("point", true), (M.killhim, M.clickable));
		M.killhim = "bal_center";
		Assert.True(Tap(left));
		Host.Wait(0.6f);
		Assert.Equal(("bal_left", true), (M.killhim, M.clickable));
		Assert.True(Tap(right));
		Host.Wait(1f);
		Assert.Equal(("bal_right", true), (M.killhim, M.clickable));
		Assert.Empty(Host.Levels);
	}

	[Fact]
	public void TheTownAfterTheRoomDoorAndTheBakeryArrival()
	{
		M.killhim = "room_out";
		Town_day town = W<Town_day>("town");
		town.hotel_d = O("hotel_d", Sprite, typeof(hotel));
		Go();
		Host.Wait(1.2f);
		// On arrival "room_out" becomes "room".
		Assert.Equal(("town-day", "room", true), (M.scene, M.killhim, M.clickable));
		Application.LoadLevel("bakery");
		Host.Frame();
		M.killhim = "bakery_entrance";
		Fades();
		S<Bakery>("bakery");
		Go();
		// The bakery also arrives with input off until its fade ends.
		Assert.Equal(("bakery", false), (M.scene, M.clickable));
		Host.Wait(1.2f);
		Assert.True(M.clickable && M.menu);
	}

	[Fact]
	public void AClickWhileInputIsOffOrFromASpotTheTargetDoesNotTakeDoesNothing()
	{
		Component t = Trigger(typeof(to_station), "station");
		Go();
		M.killhim = "room"; M.clickable = false;
		// With clickable off, the click itself returns false.
		Assert.False(Tap(t));
		M.clickable = true;
		M.killhim = "entrance";
		// From "entrance" the click registers, but to_station ignores that spot: nothing moves or
		// loads in 5 s.
		Assert.True(Tap(t));
		Host.Wait(5f);
		Assert.Equal(("entrance", true), (M.killhim, M.clickable));
		Assert.Empty(Host.Levels);
	}

	[Fact]
	public void TheMoveMapOpensAndClosesForTheSceneInTheManager()
	{
		// The scene "town-day" selects the map object named town_day.
		M.scene = "town-day"; M.killhim = "room"; M.clickable = M.menu = true;
		O("mob_null", Sprite);
		GameObject boy = O("boy", Sprite);
		shoe s = S<shoe>("shoe", Poly, Sprite, Audio);
		GameObject map = O("town_day", Sprite, typeof(move_map));
		map.SetActive(false);
		s.town_day = map;
		pointer p = S<pointer>("pointer", Sprite, Anim);
		p.shoe = s.gameObject;
		S<Camera>("Main Camera");
		Wire(s);
		Go();
		Host.Frame();
		// The shoe activates the map but leaves its renderer off until a press.
		Assert.True(map.activeSelf);
		Assert.False(map.GetComponent<SpriteRenderer>().enabled);
		Host.Press();
		Host.Frame();
		Assert.True(map.GetComponent<SpriteRenderer>().enabled);
		Host.Frame();
		// While the map shows, boy is drawn at sorting order 6.
		Assert.Equal(6, boy.GetComponent<SpriteRenderer>().sortingOrder);
		Host.Press();
		Host.Frame();
		Assert.False(map.GetComponent<SpriteRenderer>().enabled);
		// Opening and closing each played the sound once.
		Assert.Equal(2, s.GetComponent<AudioSource>().plays);
		// walking away closes it
		Host.Press();
		Host.Frame();
		// A walking value while the map is open closes it.
		M.killhim = "room_to_station";
		Host.Frame();
		Assert.False(map.GetComponent<SpriteRenderer>().enabled);
		// no input, no map
		M.killhim = "room"; M.clickable = false;
		// Without input, a press does not open the map.
		Host.Press();
		Host.Frame();
		Assert.False(map.GetComponent<SpriteRenderer>().enabled);
	}

	[Fact]
	public void TheUpArrowBouncesAroundItsPlace()
	{
		move_map up = S<move_map>("up", Sprite);
		up.allow_u = true;
		Go();
		Host.Frame();
		// The arrow is 0.02 below its place on the first frame, and back at 0 at both 0.5 s and
		// 1.5 s.
		Assert.Equal(-0.02f, up.transform.localPosition.y, 4);
		Host.Wait(0.5f);
		Assert.Equal(0f, up.transform.localPosition.y, 4);
		Host.Wait(1f);
		Assert.Equal(0f, up.transform.localPosition.y, 4);
	}
}
