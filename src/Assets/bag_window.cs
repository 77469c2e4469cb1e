/*
 * The bag panel. open shows it and sends open to tubo and item1 to item19, each choosing whether
 * to appear; close hides it and sends close to bag2, tubo and every item. Clicking the panel plays
 * a sound, schedules close, and 0.15 s later sets Manager.menu and clickable back to true, which
 * re-enables bag's collider.
 */
using UnityEngine;

public class bag_window: MonoBehaviour {
	public GameObject bag2,tubo,item1,item2,item3,item4,item5,item6,item7,item8,
	item9,item10,item11,item12,item13,item14,item15,item16,item17,item18,item19;

    void Awake () {
		GetComponent<Renderer>().enabled=false;
		GetComponent<PolygonCollider2D> ().enabled = false;
    }

    /// <summary>
    /// bag2 is not opened here, though close closes it; bag's click opens bag2 itself.
    /// </summary>
    void open () {
		GetComponent<Renderer>().enabled=true;
		GetComponent<PolygonCollider2D> ().enabled = true;
		tubo.SendMessage("open");
		item1.SendMessage("open");
		item2.SendMessage("open");
		item3.SendMessage("open");
		item4.SendMessage("open");
		item5.SendMessage("open");
		item6.SendMessage("open");
		item7.SendMessage("open");
		item8.SendMessage("open");
		item9.SendMessage("open");
		item10.SendMessage("open");
		item11.SendMessage("open");
		item12.SendMessage("open");
		item13.SendMessage("open");
		item14.SendMessage("open");
		item15.SendMessage("open");
		item16.SendMessage("open");
		item17.SendMessage("open");
		item18.SendMessage("open");
		item19.SendMessage("open");
    }

    void close () {
		GetComponent<Renderer> ().enabled = false;
		GetComponent<PolygonCollider2D>().enabled = false;
		bag2.SendMessage("close");
		tubo.SendMessage("close");
		item1.SendMessage("close");
		item2.SendMessage("close");
		item3.SendMessage("close");
		item4.SendMessage("close");
		item5.SendMessage("close");
		item6.SendMessage("close");
		item7.SendMessage("close");
		item8.SendMessage("close");
		item9.SendMessage("close");
		item10.SendMessage("close");
		item11.SendMessage("close");
		item12.SendMessage("close");
		item13.SendMessage("close");
		item14.SendMessage("close");
		item15.SendMessage("close");
		item16.SendMessage("close");
		item17.SendMessage("close");
		item18.SendMessage("close");
		item19.SendMessage("close");
    }



	void OnMouseDown () {
        GetComponent<AudioSource>().Play();
        // Both run through Invoke by method name, so renaming close or clickable breaks them
        // without a compile error.
        Invoke("close", 0);
        // menu and clickable stay false for 0.15 s after the panel closes.
        Invoke("clickable", 0.15f);
	}

	void clickable(){
		GameObject.Find ("Manager").GetComponent<Manager>().menu=true;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = true;

	}

}
