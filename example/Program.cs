// The start: the host's part for the title screen. It makes the objects the title scene holds,
// runs frames until the buttons take clicks, clicks "first" (new game) and lets 1.2 s pass;
// then it builds what the OP level holds and lets the opening pass into the room.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		new GameObject("Manager").AddComponent<Manager>();
		Fade("FadeIN", 0f, 1f, false);
		Fade("FadeOUT", 1f, 0f, true);
		GameObject bgm = new GameObject("BGM");
		bgm.AddComponent<AudioSource>().volume = 0.5f;
		bgm.AddComponent<sound_Fade>().Fadetime = 1.2f;

		GameObject title = new GameObject("Title");
		title.AddComponent<SpriteRenderer>();
		GameObject first = Button("first"), continue_ = Button("continue"), option = Button("option"), form = Button("form");
		GameObject killhim = new GameObject("killhim");
		killhim.AddComponent<Animator>();
		killhim.AddComponent<killhim_title>();
		form.AddComponent<form_link>();
		cotinue c = continue_.AddComponent<cotinue>();
		c.first = first; c.option = option;
		option o = option.AddComponent<option>();
		o.first = first; o.continue_ = continue_;
		first f = first.AddComponent<first>();
		f.continue_ = continue_; f.option = option; f.killhim = killhim; f.form = form;
		Title t = title.AddComponent<Title>();
		t.first = first; t.continue_ = continue_; t.option = option;

		while (!first.GetComponent<BoxCollider2D>().enabled) Host.Frame();
		Console.WriteLine("title shown, buttons on after " + Time.time.ToString("0.00") + " s");
		Host.Click(first);
		Host.Wait(1.2f);
		Console.WriteLine("level loaded: " + Application.loadedLevelName);
		Console.WriteLine("Manager.data: " + GameObject.Find("Manager").GetComponent<Manager>().data);

		Fade("FadeIN", 0f, 1f, false);
		Fade("FadeOUT", 1f, 0f, true);
		new GameObject("OP").AddComponent<OP>();
		Host.Wait(4.2f);
		Console.WriteLine("level loaded: " + Application.loadedLevelName);
		Console.WriteLine("Manager.killhim: " + GameObject.Find("Manager").GetComponent<Manager>().killhim);
	}

	static void Fade(string name, float from, float to, bool on)
	{
		GameObject g = new GameObject(name);
		g.AddComponent<SpriteRenderer>().enabled = on;
		TweenAlphaSprite tween = g.AddComponent<TweenAlphaSprite>();
		tween.from = from; tween.to = to;
		tween.enabled = on;
	}

	static GameObject Button(string name)
	{
		GameObject g = new GameObject(name);
		g.AddComponent<BoxCollider2D>();
		return g;
	}
}
