/*
 * Builds the title screen with its background music, then the option screen's objects over it.
 * Each test then checks that an option button stores its setting and gives feedback: speed replays
 * sample text, volume sets the listener and plays a sample, the screen modes set the resolution,
 * and OK closes the screen and wakes the title. Taps made within about 1.2 s of Go are refused, so
 * the tests wait before tapping.
 */
using UnityEngine;
using Xunit;

// J07-J10: the option screen over the title
public class OptionTests : World
{
	Title title;
	sound_Fade bgm;
	option_text text;
	GameObject se;

	public OptionTests()
	{
		Fades();
		bgm = S<sound_Fade>("BGM", Audio);
		bgm.Fadetime = 1.2f;
		// The music starts at 0.2; the OK test expects it above 0.45 once the screen has closed.
		bgm.GetComponent<AudioSource>().volume = 0.2f;
		title = S<Title>("Title", Sprite);
		title.first = O("first", Box); title.continue_ = O("continue", Box); title.option = O("option", Box);
		Go();
		Host.Wait(1.3f);
		// Disabled here so the OK test can see the title turn it back on.
		title.first.GetComponent<BoxCollider2D>().enabled = false;
		// the additive "option" scene
		S<Option>("OPTION").mode = "pc";
		S<Option>("OPTION_android").mode = "android";
		se = Se();
		text = S<option_text>("Text", Text);
		text.se = se;
	}

	/// <summary>
	/// Creates a T button and fills only those of its Text, se and Audio_Source_1 fields that T
	/// declares, using reflection, so one helper serves button types with different fields; each
	/// call gets a new audio object for Audio_Source_1.
	/// </summary>
	T Button<T>(string name) where T : Component
	{
		T b = S<T>(name, Sprite, Box);
		foreach (string f in new[] { "Text", "se", "Audio_Source_1" })
		{
			System.Reflection.FieldInfo fi = typeof(T).GetField(f);
			if (fi != null) fi.SetValue(b, f == "Text" ? text.gameObject : f == "se" ? se : O("Audio Source", Audio));
		}
		return b;
	}

	[Fact]
	public void SpeedSetsTheManagerAndReplaysTheSampleAtThatSpeed()
	{
		s3 slow = Button<s3>("s3");
		s_x instant = Button<s_x>("s_x");
		Go();
		// A tap before the screen has settled is refused.
		Assert.False(Tap(slow));
		Host.Wait(1.2f);
		Assert.True(Tap(slow));
		Assert.Equal(3, M.speed);
		Host.Wait(0.3f);
		// At speed 3, after 0.3 s the sample is only partly typed: between 2 and 10 characters.
		Assert.InRange(TextOf(text).Length, 2, 10);
		Host.Wait(1f);
		Assert.Equal("この設定でよろしいですか？", TextOf(text));
		Assert.True(Host.Click(instant.gameObject));
		Assert.Equal(0, M.speed);
		Host.Wait(0.12f);
		// At speed 0 the whole sample is shown within 0.12 s.
		Assert.Equal("この設定でよろしいですか？", TextOf(text));
		Host.Frame();
		// The chosen button turns white and the others do not.
		Assert.Equal(Color.white, instant.GetComponent<SpriteRenderer>().color);
		Assert.NotEqual(Color.white, slow.GetComponent<SpriteRenderer>().color);
	}

	[Fact]
	public void VolumeSetsTheManagerAndTheListenerAndPlaysTheSample()
	{
		vol3 v3 = Button<vol3>("vol3");
		Go();
		Host.Wait(1.2f);
		Assert.True(Tap(v3));
		Assert.Equal(3, M.volume);
		// Listener volume is the level divided by 5: 3 gives 0.6 here and 5 gives 1.0 below.
		Assert.Equal(0.6f, AudioListener.volume, 3);
		Host.Wait(0.5f);
		Assert.NotEqual("", TextOf(text));
		// in a game (the telephone's panel) the sample is a sound
		M.data = "save1";
		vol5 v5 = Button<vol5>("vol5");
		Go();
		Assert.True(Tap(v5));
		Assert.Equal(5, M.volume);
		Assert.Equal(1f, AudioListener.volume, 3);
		Assert.Equal(1, v5.Audio_Source_1.GetComponent<AudioSource>().plays);
	}

	[Fact]
	public void FullScreenAndWindowSetTheResolution()
	{
		mode_f full = S<mode_f>("mode_f", Sprite, Box);
		mode_w win = S<mode_w>("mode_w", Sprite, Box);
		Go();
		Host.Wait(1.2f);
		Assert.True(Tap(full));
		// Full screen is 1280 wide and windowed is 640.
		Assert.Equal(1280, Screen.width);
		Assert.True(Screen.fullScreen);
		Host.Frame();
		Assert.Equal(Color.white, full.GetComponent<SpriteRenderer>().color);
		Assert.True(Tap(win));
		Assert.Equal(640, Screen.width);
		Assert.False(Screen.fullScreen);
	}

	[Fact]
	public void OkClosesTheOptionScreenAndWakesTheTitle()
	{
		OK ok = S<OK>("OK", Box);
		Go();
		// These references are set after Go and before the first frame runs.
		ok.OPTION = GameObject.Find("OPTION");
		ok.BGM = bgm.gameObject;
		Host.Frame();
		// only the copy for this mode stays
		Assert.Null(GameObject.Find("OPTION_android"));
		Assert.False(Tap(ok));
		Host.Wait(1.2f);
		Assert.True(Tap(ok));
		Host.Wait(1.25f);
		Assert.Null(GameObject.Find("OPTION"));
		Assert.True(bgm.GetComponent<AudioSource>().volume > 0.45f);
		// The title's button comes back only after a further 1.2 s.
		Assert.False(title.first.GetComponent<BoxCollider2D>().enabled);
		Host.Wait(1.2f);
		Assert.True(title.first.GetComponent<BoxCollider2D>().enabled);
	}
}
