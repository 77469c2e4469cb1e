/*
 * Runs the evening waiter dialogue with the same turn sequence as the daytime window, but with its
 * own eight dishes and preparation times. It returns to the town-night scene. Each step waits for
 * click_on from waiter_text. Manager.clickable opens while the dish is prepared and closes when
 * the waiter returns. The table guest scripts set now_talking here when a guest conversation
 * starts, and that flag holds back the waiter's serving line.
 */
using UnityEngine;

public class waiter_window_n : MonoBehaviour {
	
	public string turn;
	public GameObject waiter, waiter_text, waiter_canvas, menu_window, menu_canvas, linebreak;
	public GameObject steak, pizza, fishpie, beefstroganoff, pudding, chocopafe, wine, beer;
	public bool now_talking;
	public bool waiter_coming;
	public bool service_ready;
	public GameObject waiter_service;
	public GameObject killhim;
	public GameObject money;

	void Awake () {
		this.GetComponent<Renderer>().enabled=false;
		this.GetComponent<BoxCollider2D>().enabled=false;
		turn="first";
		now_talking=false;
		service_ready=false;
	}

	void click_on () {
		this.GetComponent<BoxCollider2D>().enabled=true;
	}
	
	void OnMouseDown () {
		// Turning the collider off at each click means only one turn advances per finished line.
		this.GetComponent<BoxCollider2D>().enabled=false;
		if (turn=="first"){
			waiter_text.SendMessage("Text2");
			turn="second";
		}
		else if (turn=="second"){
			this.GetComponent<Renderer>().enabled=false;
			waiter_canvas.SendMessage("close");
			waiter_text.SendMessage("close");
			linebreak.SendMessage("off");
			this.Invoke("menu_open",0f);
		}
		else if (turn=="third"){
			this.GetComponent<Renderer>().enabled=false;
			waiter_canvas.SendMessage("close");
			waiter_text.SendMessage("close");
			linebreak.SendMessage("off");
			waiter.SendMessage("left");
			base.Invoke("wait_time",2.2f);
		}
		else if (turn=="over"){
			this.GetComponent<Renderer>().enabled=false;
			waiter_canvas.SendMessage("close");
			waiter_text.SendMessage("close");
			linebreak.SendMessage("off");
			this.Invoke("menu_open",0f);
		}
		
		else if (turn=="end"){
			GetComponent<Renderer>().enabled=false;
			waiter_canvas.SendMessage("close");
			linebreak.SendMessage("off");
			waiter_text.SendMessage("close");
			waiter.SendMessage("service");
			waiter_service.SendMessage("on");
			killhim.SendMessage("eat");
			Invoke("end",2f);
		}
	}

	void wait_time () {
		GameObject.Find("Manager").GetComponent<Manager>().clickable=true;
		// For example, fishpie calls come after 19 seconds and service follows 2.3 seconds later,
		// 21.3 seconds in all. An unlisted menu value leaves the waiter away.
		switch (killhim.GetComponent<killhim_eat>().menu){
			case "steak" :
			base.Invoke ("come",16f);
			break;
			case "pizza" :
			base.Invoke ("come",18f);
			break;
			case "fishpie" :
			base.Invoke ("come",19f);
			break;
			case "beefstroganoff" :
			base.Invoke ("come",17f);
			break;
			case "pudding":
			base.Invoke ("come",16f);
			break;
			case "chocopafe":
			base.Invoke ("come",15f);
			break;
			case "wine" :
			base.Invoke ("come",15f);
			break;
			case "beer" :
			base.Invoke ("come",15f);
			break;

		}
	}

	void come () {
		// Clicks are locked again before the waiter walks back in.
		GameObject.Find("Manager").GetComponent<Manager>().clickable=false;
		waiter_coming=true;
		waiter.SendMessage("right");
		Invoke ("service",2.3f);
	}

	void service_ () {
		base.Invoke ("service",0.3f);
	}

	void service () {
		service_ready=true;
		// now_talking comes from the table guest scripts. While it is true, service only sets
		// service_ready and turn keeps its current value.
		if (!now_talking){
			turn = "end";
			SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text4");
		}
	}

	void end () {
		GameObject.Find ("FadeIN").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("FadeIN").GetComponent<TweenAlphaSprite> ().enabled = true;
		// The fade runs 2 seconds after the end-turn click, and the town-night scene loads 1.2
		// seconds after that.
		base.Invoke ("ToTown",1.2f);
	}
	
	void ToTown(){
		GameObject.Find("Manager").GetComponent<Manager>().killhim="restrant";
		Application.LoadLevel ("town-night");
	}
	
	void open () {
		GetComponent<Renderer>().enabled=true;
	}

	void close () {
		this.GetComponent<Renderer>().enabled=false;
	}

	/// <summary>
	/// Sends on to all eight dish objects and shows money. menu_close reverses exactly these steps.
	/// </summary>
	void menu_open () {
		menu_window.SendMessage("open");
		menu_canvas.SendMessage("open");
		steak.SendMessage("on");
		pizza.SendMessage("on");
		fishpie.SendMessage("on");
		beefstroganoff.SendMessage("on");
		pudding.SendMessage("on");
		chocopafe.SendMessage("on");
		wine.SendMessage("on");
		beer.SendMessage("on");
		money.SetActive(true);
	}	

	void menu_close () {
		menu_window.SendMessage("close");
		menu_canvas.SendMessage("close");
		steak.SendMessage("off");
		pizza.SendMessage("off");
		fishpie.SendMessage("off");
		beefstroganoff.SendMessage("off");
		pudding.SendMessage("off");
		chocopafe.SendMessage("off");
		wine.SendMessage("off");
		beer.SendMessage("off");
		money.SetActive(false);
	}
}
