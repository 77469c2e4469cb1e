/*
 * Exercises the title scene end to end. The constructor builds the music fader, the title sprite
 * and the first, continue, option, form and killhim objects, links each button to the others it
 * must disable, and starts the scene. Each test then advances simulated time and clicks, checking
 * animation state, fade alpha, music volume, stored game fields and which levels were loaded. The
 * last test checks the source layout instead of behaviour.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// J01, J07 (open), J03 (open), J11, J43: the title screen as its scene joins it
public class TitleTests : World
{
	GameObject first, continue_, option, form, killhim;
	sound_Fade bgm;
	Title title;

	public TitleTests()
	{
		Fades();
		bgm = S<sound_Fade>("BGM", Audio);
		bgm.Fadetime = 1.2f;
		bgm.GetComponent<AudioSource>().volume = 0.5f;
		title = S<Title>("Title", Sprite);
		title.title = new UnityEngine.Sprite(); title.title_trial = new UnityEngine.Sprite();
		first = O("first", Box, typeof(first));
		continue_ = O("continue", Box, typeof(cotinue));
		option = O("option", Box, typeof(option));
		form = O("form", Box, typeof(form_link));
		killhim = O("killhim", Anim, typeof(killhim_title));
		title.first = first; title.continue_ = continue_; title.option = option;
		first f = first.GetComponent<first>();
		f.continue_ = continue_; f.option = option; f.killhim = killhim; f.form = form;
		cotinue c = continue_.GetComponent<cotinue>();
		c.first = first; c.option = option;
		option o = option.GetComponent<option>();
		o.first = first; o.continue_ = continue_;
		Go();
	}

	[Fact]
	public void NewGameLoadsOpAfterTheFade()
	{
		// The first 1.2 s let the opening fade finish. After the click, between 1.0 and 1.25 s,
		// the fade is nearly opaque, the music is below 0.2 and then OP loads.
		Host.Wait(1.2f);
		Assert.True(Host.Click(first));
		Assert.Equal("killhim_title_walk", killhim.GetComponent<Animator>().state);
		Host.Wait(1.0f);
		Assert.True(GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().color.a > 0.7f);
		Assert.True(bgm.GetComponent<AudioSource>().volume < 0.2f);
		Assert.Empty(Host.Levels);
		Host.Wait(0.25f);
		Assert.Equal("OP", Level);
		Assert.Equal("nodata", M.data);
		// the Manager outlives the load, the title's objects do not
		Assert.NotNull(GameObject.Find("Manager"));
		Assert.Null(GameObject.Find("first"));
		// the OP level: the opening, then the room, killhim at the telephone
		Fades(); S<OP>("OP"); Go();
		Host.Wait(4.1f);
		Assert.Equal("OP", Level);
		Host.Wait(0.15f);
		Assert.Equal("room-day", Level);
		Assert.Equal("opening", M.killhim);
		Assert.Equal(1, M.story);
		Assert.Equal(1000, M.money);
	}

	[Fact]
	public void ButtonsIgnoreClicksUntilTheFadeOutEnds()
	{
		Host.Wait(1.0f);
		Assert.False(Host.Click(first));
		Assert.False(Host.Click(continue_));
		Assert.False(Host.Click(option));
		Host.Wait(2.0f);
		Assert.Empty(Host.Levels);
		Assert.Equal("", M.data);
	}

	[Fact]
	public void ContinueOpensTheLoadScreen()
	{
		Host.Wait(1.2f);
		Host.Click(continue_);
		Assert.False(M.clickable);
		Assert.False(first.GetComponent<BoxCollider2D>().enabled);
		Host.Wait(1.2f);
		Assert.Equal(new[] { "load" }, Host.Levels);
		Assert.NotNull(GameObject.Find("Title"));
	}

	[Fact]
	public void OptionOpensTheOptionScreenAndLowersTheMusic()
	{
		Host.Wait(1.2f);
		Host.Click(option);
		Host.Wait(1.2f);
		Assert.Equal(new[] { "option" }, Host.Levels);
		// Option lowers the music from 0.5 to between 0.15 and 0.21 rather than silencing it.
		Assert.InRange(bgm.GetComponent<AudioSource>().volume, 0.15f, 0.21f);
	}

	[Fact]
	public void FormLinkOpensItsAddress()
	{
		Host.Click(form);
		Assert.Equal("http://contact.example/mailform.html", Application.openedURL);
	}

	[Fact]
	public void TitleShowsTheTrialPictureWhileTrialIsOn()
	{
		Assert.True(M.trial);
		Assert.Same(title.title_trial, title.GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void BackButtonFadesToTheTitleThroughFadeManager()
	{
		GameObject back = O("back", Box, typeof(back));
		Go();
		Host.Click(back);
		// The back fade is near half alpha at 0.6 s, loads title by 1.25 s and is fully clear 1.2
		// s later.
		Host.Wait(0.6f);
		Assert.InRange(FadeManager.Instance.fadeAlpha, 0.4f, 0.6f);
		Assert.Empty(Host.Levels);
		Host.Wait(0.65f);
		Assert.Equal("title", Level);
		Host.Wait(1.2f);
		Assert.Equal(0f, FadeManager.Instance.fadeAlpha);
	}

	[Fact]
	public void ASecondManagerBroughtByTheTitleDestroysItself()
	{
		M.money = 5;
		Application.LoadLevel("title");
		Host.Frame();
		new GameObject("Manager").AddComponent<Manager>();
		Host.Frame();
		Assert.Equal(5, GameObject.Find("Manager").GetComponent<Manager>().money);
		Assert.Same(M, Object.FindObjectOfType(typeof(Manager)));
	}

	// The engine binds a script to an object by its file: each behaviour's class must stand in a file of its name.
	[Fact]
	public void EveryScriptStandsInAFileOfItsClassName()
	{
		// Walks up from the test binary's folder until one containing src is found, then gathers
		// every .cs file name beneath it.
		string dir = System.AppContext.BaseDirectory;
		while (!Directory.Exists(Path.Combine(dir, "src"))) dir = Path.GetDirectoryName(dir);
		var files = Directory.GetFiles(Path.Combine(dir, "src"), "*.cs", SearchOption.AllDirectories).Select(Path.GetFileNameWithoutExtension).ToHashSet();
		// Generic type names carry a backtick and arity, so only the part before the backtick is
		// compared with file names.
		Assert.Empty(typeof(Manager).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !files.Contains(t.Name.Split('`')[0])).Select(t => t.Name));
	}
}
