/*
 * Runs a scripted restaurant tutorial as a chain of numbered stages (turn 1 to 14). Each stage
 * enables or disables scene controls, moves and opens the waiter dialog, and updates shared state
 * on the Manager object and on the part_time component. The stages are reached by name through
 * Invoke and SendMessage: Start schedules tutorial1, tutorial8 schedules tutorial9, and tutorial14
 * schedules Town_Day. Alongside the stages, helper chains draw random seats, menus and dishes.
 * Several helpers call themselves again through SendMessage until a condition holds, so each of
 * those loops runs synchronously in one frame.
 */
using UnityEngine;
using System;

public class part_time_tutorial : MonoBehaviour {

		/// <summary>
		/// Object that holds the part_time component; this script writes that component's tutorial
		/// flag and per-seat menu and dish fields, so both components see the same tutorial order.
		/// </summary>
		public GameObject part_time;
		public bool tutorial = true;
		public GameObject waiter_window;
		public GameObject waiter_canvas;
		public GameObject waiter_text;
		/// <summary>
		/// Current stage number, set first thing in each tutorialN method; change_to_Kitchen checks
		/// it for stage 3.
		/// </summary>
		public int turn;
		public int menu_count;
		public int dish_count;
		public string dish;
		public string dish1;
		public string dish2;
		public string dish3;
		public string dish4;
		public string dish5;
		public string tray = "";
		/// <summary>
		/// Seat number from 1 to 6 that Random_table4 and Random_table4_2 redraw until it differs
		/// from Manager's table1, table2 and table3.
		/// </summary>
		public int table4;
		public GameObject UI;
		public GameObject UI_android;
		public GameObject count_menu;
		public GameObject count_menu_android;
		public GameObject count_dish;
		public GameObject count_dish_android;
		public GameObject android_frame;
		public GameObject Hall;
		public GameObject Kitchen;
		public GameObject kitchen_dish;
		public GameObject guest_dish;
		public GameObject reaction;
		/// <summary>
		/// Eight seats, 1a to 4b, each with an order flag, a menu and a dish. Random_ sets the
		/// menu. The dish_empty chain treats an empty dish as a free seat and writes "dish" to mark
		/// a seat whose dish is ready to clear.
		/// </summary>
		public bool table1a_order = false;public string table1a_menu;public string table1a_dish;
		public bool table1b_order = false;public string table1b_menu;public string table1b_dish;
		public bool table2a_order = false;public string table2a_menu;public string table2a_dish;
		public bool table2b_order = false;public string table2b_menu;public string table2b_dish;
		public bool table3a_order = false;public string table3a_menu;public string table3a_dish;
		public bool table3b_order = false;public string table3b_menu;public string table3b_dish;
		public bool table4a_order = false;public string table4a_menu;public string table4a_dish;
		public bool table4b_order = false;public string table4b_menu;public string table4b_dish;

		/// <summary>
		/// Seat code "1a" to "4b" chosen by order_Random; Random_ and tutorial9 use it to pick
		/// which seat fields to write.
		/// </summary>
		public string table;
		/// <summary>
		/// Menu item chosen by Random_; change_to_Kitchen hands it to the kitchen during stage 3.
		/// </summary>
		public string menu;
		public string boy_table;
		public string cock;

		/// <summary>
		/// Eight order slots that order() fills from the first empty one; an empty string marks a
		/// free slot, and dish_Random empties a slot when it takes from it.
		/// </summary>
		public string order1;
		public string order2;
		public string order3;
		public string order4;
		public string order5;
		public string order6;
		public string order7;
		public string order8;
		public GameObject killhim_Kitchen;
		public GameObject killhim_Hall;
		public GameObject toHall;
		public GameObject toKitchen;
		public GameObject sink;
		public GameObject allow_toHall;
		
	/// <summary>
	/// Sets up the tutorial's first view: kitchen shown, hall hidden, Manager menu and clicks off,
	/// FadeOUT sprite shown, and Manager.killhim set to "dish". In android mode it swaps in the
	/// android UI and hides the frame. Then it draws table4.
	/// </summary>
	private void Awake(){
		part_time.GetComponent<part_time>().tutorial = true;
		Hall.SetActive(false);
		UI.SetActive(true);
		Kitchen.SetActive(true);
		GameObject.Find("Manager").GetComponent<Manager>().menu = false;
		GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
		GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("Manager").GetComponent<Manager>().killhim = "dish";
		if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
			UI_android.SetActive(true);
			UI.SetActive(false);
			android_frame.SetActive(false);
		}
		// SendMessage runs Random_table4 at once, on this GameObject's components, before Awake
		// returns.
		SendMessage("Random_table4");
	}

	void Random_table4(){
		// The int overload of Random.Range excludes the upper bound, so this yields 1 to 6.
		table4 = UnityEngine.Random.Range(1,7);
		SendMessage("Random_table4_2");
	}

	/// <summary>
	/// Redraws through Random_table4 while table4 matches any of the Manager's three tables. For
	/// example, with tables 2, 5 and 6 the loop ends only on 1, 3 or 4. It can end only if at least
	/// one number from 1 to 6 is unused by the three.
	/// </summary>
	void Random_table4_2(){
		if(GameObject.Find("Manager").GetComponent<Manager>().table1 == table4 || GameObject.Find("Manager").GetComponent<Manager>().table2 == table4 || GameObject.Find("Manager").GetComponent<Manager>().table3 == table4){SendMessage("Random_table4");}
	}
		void Start () {
			// The first stage runs 1.8 seconds after Start.
			Invoke("tutorial1",1.8f);
		}

		/// <summary>
		/// Stage 1 disables the sink, opens the waiter dialog and draws the tutorial's order.
		/// </summary>
		void tutorial1(){
			turn = 1;
			sink.GetComponent<sink>().enabled = false;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
			// Sets table and menu; tutorial9 and change_to_Kitchen rely on both later in the
			// chain.
			SendMessage("order_Random");
		}

		/// <summary>
		/// Stage 2 blocks going to the kitchen and all clicks while the dialog is shown.
		/// </summary>
		void tutorial2(){
			turn = 2;
			toKitchen.GetComponent<to_Kitchen>().enabled = false;
			// The window takes one of two positions: (-1.2, 1.02) in stages 2, 6 and 10, and
			// (-0.77, 0.79) in stages 4, 9 and 12.
			waiter_window.transform.localPosition = new Vector3(-1.2f,1.02f,0);
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 3 allows going to the kitchen again; change_to_Kitchen then passes the ordered
		/// menu to the kitchen while turn is 3.
		/// </summary>
		void tutorial3(){
			turn = 3;
			toKitchen.GetComponent<to_Kitchen>().enabled = true;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 4 blocks going to the hall and all clicks while its dialog is shown.
		/// </summary>
		void tutorial4(){
			turn = 4;
			toHall.GetComponent<to_Hall>().enabled = false;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.transform.localPosition = new Vector3(-0.77f,0.79f,0);
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 5 opens no dialog; it allows going to the hall and shows the allow_toHall sprite.
		/// </summary>
		void tutorial5(){
			turn = 5;
			toHall.GetComponent<to_Hall>().enabled = true;
			allow_toHall.GetComponent<Renderer>().enabled = true;
		}
		/// <summary>
		/// Stage 6 allows clicks but blocks going back to the kitchen.
		/// </summary>
		void tutorial6(){
			turn = 6;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
			toKitchen.GetComponent<to_Kitchen>().enabled = false;
			waiter_window.transform.localPosition = new Vector3(-1.2f,1.02f,0);
		}
		/// <summary>
		/// Stage 7 blocks clicks again and shows the next dialog.
		/// </summary>
		void tutorial7(){
			turn = 7;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 8 starts the FadeIN tween and runs stage 9 after 1.2 seconds.
		/// </summary>
		void tutorial8(){
			turn = 8;
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("tutorial9",1.2f);
		}
		/// <summary>
		/// Stage 9 runs after the fade. It returns to the kitchen view, clears the tray through
		/// killhim_Kitchen, sets Manager.killhim to "entrance", opens the dialog and marks the
		/// ordered seat's dish in part_time.
		/// </summary>
		void tutorial9(){
			turn = 9;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
			Hall.SetActive(false);
			Kitchen.SetActive(true);
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){
				android_frame.SetActive(true);
			}
			waiter_window.transform.localPosition = new Vector3(-0.77f,0.79f,0);
			killhim_Kitchen.SendMessage("tray_null");
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "entrance";
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
			// The switch has no default case, so a table value other than "1a" to "4b" marks no
			// seat.
			switch(table){
				case "1a": part_time.GetComponent<part_time>().table1a_dish = "dish";break;
				case "1b": part_time.GetComponent<part_time>().table1b_dish = "dish";break;
				case "2a": part_time.GetComponent<part_time>().table2a_dish = "dish";break;
				case "2b": part_time.GetComponent<part_time>().table2b_dish = "dish";break;
				case "3a": part_time.GetComponent<part_time>().table3a_dish = "dish";break;
				case "3b": part_time.GetComponent<part_time>().table3b_dish = "dish";break;
				case "4a": part_time.GetComponent<part_time>().table4a_dish = "dish";break;
				case "4b": part_time.GetComponent<part_time>().table4b_dish = "dish";break;
			}
		}
		/// <summary>
		/// Stage 10 blocks going to the hall and all clicks while its dialog is shown.
		/// </summary>
		void tutorial10(){
			turn = 10;
			waiter_window.transform.localPosition = new Vector3(-1.2f,1.02f,0);
			toHall.GetComponent<to_Hall>().enabled = false;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 11 allows clicks and going to the kitchen again.
		/// </summary>
		void tutorial11(){
			turn = 11;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
			toKitchen.GetComponent<to_Kitchen>().enabled = true;
		}
		/// <summary>
		/// Stage 12 enables the sink again, which has been off since stage 1, and blocks clicks
		/// during the dialog.
		/// </summary>
		void tutorial12(){
			turn = 12;
			sink.GetComponent<sink>().enabled = true;
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.transform.localPosition = new Vector3(-0.77f,0.79f,0);
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 13 sends killhim_r to the kitchen waiter before its dialog.
		/// </summary>
		void tutorial13(){
			turn = 13;
			killhim_Kitchen.SendMessage("killhim_r");
			GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
		}
		/// <summary>
		/// Stage 14 shows the last dialog, starts the FadeIN tween and loads the town after 1.2
		/// seconds.
		/// </summary>
		void tutorial14(){
			turn = 14;
			waiter_window.SendMessage("open");
			waiter_canvas.SendMessage("open");
			waiter_text.SendMessage("Text");
			GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
			Invoke("Town_Day",1.2f);
		}
		void Town_Day(){
			// Manager.killhim is written before LoadLevel starts the scene change.
			GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
			Application.LoadLevel("town-day");
		}
		/// <summary>
		/// Switches from the kitchen to the hall. If killhim_Kitchen's stop is false, it shows the
		/// hall, starts the FadeOUT_change tween, stops FadeIN_change, sends MENU twice to
		/// guest_dish, and shows the frame in android mode. If stop is true, it only hides the
		/// kitchen and does not show the hall. In every case it broadcasts "call" to reaction.
		/// </summary>
		void change_to_Hall(){
			if(killhim_Kitchen.GetComponent<killhim_waiter>().stop == false){
				Hall.SetActive(true);
				Kitchen.SetActive(false);
				GameObject.Find("FadeOUT_change").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("FadeOUT_change").GetComponent<TweenAlphaSprite>().enabled = true;
				GameObject.Find("FadeIN_change").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("FadeIN_change").GetComponent<TweenAlphaSprite>().enabled = false;
				guest_dish.BroadcastMessage("MENU");
				guest_dish.BroadcastMessage("MENU");
				if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){android_frame.SetActive(true);}
			}
			else if(killhim_Kitchen.GetComponent<killhim_waiter>().stop == true){
				Kitchen.SetActive(false);
			}
			reaction.BroadcastMessage("call");
		}

		/// <summary>
		/// Mirror of change_to_Hall, driven by killhim_Hall's stop flag; the android frame is
		/// hidden in the kitchen. If stop is true, it only hides the hall.
		/// </summary>
		void change_to_Kitchen(){
			if(killhim_Hall.GetComponent<killhim_waiter>().stop == false){
				Hall.SetActive(false);
				Kitchen.SetActive(true);
				GameObject.Find("FadeOUT_change").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("FadeOUT_change").GetComponent<TweenAlphaSprite>().enabled = true;
				GameObject.Find("FadeIN_change").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("FadeIN_change").GetComponent<TweenAlphaSprite>().enabled = false;
				if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android"){android_frame.SetActive(false);}
			}
			else if(killhim_Hall.GetComponent<killhim_waiter>().stop == true){
				Hall.SetActive(false);
			}
			// During stage 3 it copies the ordered menu into part_time.dish and then tells
			// kitchen_dish to refresh. The order of these two steps matters, because MENU comes
			// after the dish is set.
			if(turn == 3){
				part_time.GetComponent<part_time>().dish = menu;
				kitchen_dish.SendMessage("MENU");
			}
		}

		void order_Random(){
			// Range(1,9) yields 1 to 8, and each value maps to one seat, so all eight seats are
			// equally likely; Random_ then picks the menu for that seat.
			switch(UnityEngine.Random.Range(1,9)){
				case 1: table="1a";
						SendMessage("Random_");break;
				case 2: table="1b";
						SendMessage("Random_");break;
				case 3: table="2a";
						SendMessage("Random_");break;
				case 4: table="2b";
						SendMessage("Random_");break;
				case 5: table="3a";
						SendMessage("Random_");break;
				case 6: table="3b";
						SendMessage("Random_");break;
				case 7: table="4a";
						SendMessage("Random_");break;
				case 8: table="4b";
						SendMessage("Random_");break;
			}
		}

		void Random_(){
			// Manager.restrant_menu picks one of 12 four-item menus. Item 1 is omelet for menus 1
			// to 6 and gratin for 7 to 12. Item 2 is hamburg or naporitan. Item 3 is hotcake,
			// shortcake or creamsoda. Item 4 is always coffee. For example, restrant_menu 5 with a
			// roll of 3 gives shortcake. Any other restrant_menu leaves menu unchanged.
			switch(GameObject.Find("Manager").GetComponent<Manager>().restrant_menu){
					case 1: 
						switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="hamburg";break;
								case 3: menu="hotcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 2: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="naporitan";break;
								case 3: menu="hotcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 3: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="hamburg";break;
								case 3: menu="shortcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 4: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="hamburg";break;
								case 3: menu="creamsoda";break;
								case 4: menu="coffee";break;
							}
						break;
						case 5: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="naporitan";break;
								case 3: menu="shortcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 6: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="omelet";break;
								case 2: menu="naporitan";break;
								case 3: menu="creamsoda";break;
								case 4: menu="coffee";break;
							}
						break;
						case 7: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="hamburg";break;
								case 3: menu="hotcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 8: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="naporitan";break;
								case 3: menu="hotcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 9: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="hamburg";break;
								case 3: menu="shortcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 10: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="hamburg";break;
								case 3: menu="creamsoda";break;
								case 4: menu="coffee";break;
							}
						break;
						case 11: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="naporitan";break;
								case 3: menu="shortcake";break;
								case 4: menu="coffee";break;
							}
						break;
						case 12: 
							switch(UnityEngine.Random.Range(1,5)){
								case 1: menu="gratin";break;
								case 2: menu="naporitan";break;
								case 3: menu="creamsoda";break;
								case 4: menu="coffee";break;
							}
						break;
					}
					// Writes the menu to this script's seat field and to the same seat on
					// part_time, using the seat held in table.
					switch(table){
						case "1a": table1a_menu = menu;part_time.GetComponent<part_time>().table1a_menu = menu;break;
						case "1b": table1b_menu = menu;part_time.GetComponent<part_time>().table1b_menu = menu;break;
						case "2a": table2a_menu = menu;part_time.GetComponent<part_time>().table2a_menu = menu;break;
						case "2b": table2b_menu = menu;part_time.GetComponent<part_time>().table2b_menu = menu;break;
						case "3a": table3a_menu = menu;part_time.GetComponent<part_time>().table3a_menu = menu;break;
						case "3b": table3b_menu = menu;part_time.GetComponent<part_time>().table3b_menu = menu;break;
						case "4a": table4a_menu = menu;part_time.GetComponent<part_time>().table4a_menu = menu;break;
						case "4b": table4b_menu = menu;part_time.GetComponent<part_time>().table4b_menu = menu;break;
					}
		}

		/// <summary>
		/// Fills the first empty slot from order1 to order8 with the menu of the seat named by
		/// Manager.killhim. When all eight slots are filled, it does nothing.
		/// </summary>
		void order(){
			if(order1 == ""){
				// For order1 only, table1a_menu is assigned first, so a killhim value that is not
				// a seat code still fills order1; later slots stay empty in that case.
				order1 = table1a_menu;
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order1 = table1a_menu;break;
					case "1b": order1 = table1b_menu;break;
					case "2a": order1 = table2a_menu;break;
					case "2b": order1 = table2b_menu;break;
					case "3a": order1 = table3a_menu;break;
					case "3b": order1 = table3b_menu;break;
					case "4a": order1 = table4a_menu;break;
					case "4b": order1 = table4b_menu;break;
				}
			}
			else if(order2 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order2 = table1a_menu;break;
					case "1b": order2 = table1b_menu;break;
					case "2a": order2 = table2a_menu;break;
					case "2b": order2 = table2b_menu;break;
					case "3a": order2 = table3a_menu;break;
					case "3b": order2 = table3b_menu;break;
					case "4a": order2 = table4a_menu;break;
					case "4b": order2 = table4b_menu;break;
				}
			}
			else if(order3 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order3 = table1a_menu;break;
					case "1b": order3 = table1b_menu;break;
					case "2a": order3 = table2a_menu;break;
					case "2b": order3 = table2b_menu;break;
					case "3a": order3 = table3a_menu;break;
					case "3b": order3 = table3b_menu;break;
					case "4a": order3 = table4a_menu;break;
					case "4b": order3 = table4b_menu;break;
				}
			}
			else if(order4 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order4 = table1a_menu;break;
					case "1b": order4 = table1b_menu;break;
					case "2a": order4 = table2a_menu;break;
					case "2b": order4 = table2b_menu;break;
					case "3a": order4 = table3a_menu;break;
					case "3b": order4 = table3b_menu;break;
					case "4a": order4 = table4a_menu;break;
					case "4b": order4 = table4b_menu;break;
				}
			}
			else if(order5 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order5 = table1a_menu;break;
					case "1b": order5 = table1b_menu;break;
					case "2a": order5 = table2a_menu;break;
					case "2b": order5 = table2b_menu;break;
					case "3a": order5 = table3a_menu;break;
					case "3b": order5 = table3b_menu;break;
					case "4a": order5 = table4a_menu;break;
					case "4b": order5 = table4b_menu;break;
				}
			}
			else if(order6 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order6 = table1a_menu;break;
					case "1b": order6 = table1b_menu;break;
					case "2a": order6 = table2a_menu;break;
					case "2b": order6 = table2b_menu;break;
					case "3a": order6 = table3a_menu;break;
					case "3b": order6 = table3b_menu;break;
					case "4a": order6 = table4a_menu;break;
					case "4b": order6 = table4b_menu;break;
				}
			}
			else if(order7 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order7 = table1a_menu;break;
					case "1b": order7 = table1b_menu;break;
					case "2a": order7 = table2a_menu;break;
					case "2b": order7 = table2b_menu;break;
					case "3a": order7 = table3a_menu;break;
					case "3b": order7 = table3b_menu;break;
					case "4a": order7 = table4a_menu;break;
					case "4b": order7 = table4b_menu;break;
				}
			}
			else if(order8 == ""){
				switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
					case "1a": order8 = table1a_menu;break;
					case "1b": order8 = table1b_menu;break;
					case "2a": order8 = table2a_menu;break;
					case "2b": order8 = table2b_menu;break;
					case "3a": order8 = table3a_menu;break;
					case "3b": order8 = table3b_menu;break;
					case "4a": order8 = table4a_menu;break;
					case "4b": order8 = table4b_menu;break;
				}
			}
		}

		/// <summary>
		/// Runs only while dish is empty. It copies a random slot into dish and runs dish_Random2
		/// at once, before that slot is cleared. For example, with only order3 filled: a roll of 5
		/// leaves dish empty and dish_Random2 draws again; a later roll of 3 sets dish, refreshes
		/// the kitchen and clears order3.
		/// </summary>
		void dish_Random(){
			if(dish == ""){
				switch(UnityEngine.Random.Range(1,9)){
					case 1: dish = order1;SendMessage("dish_Random2");order1="";break;
					case 2: dish = order2;SendMessage("dish_Random2");order2="";break;
					case 3: dish = order3;SendMessage("dish_Random2");order3="";break;
					case 4: dish = order4;SendMessage("dish_Random2");order4="";break;
					case 5: dish = order5;SendMessage("dish_Random2");order5="";break;
					case 6: dish = order6;SendMessage("dish_Random2");order6="";break;
					case 7: dish = order7;SendMessage("dish_Random2");order7="";break;
					case 8: dish = order8;SendMessage("dish_Random2");order8="";break;
				}
			}
		}

		/// <summary>
		/// Finishes a draw. With a dish chosen, or with every slot empty, it refreshes
		/// kitchen_dish. If dish is empty but some slot is filled, it retries through dish_Random,
		/// which can nest several calls deep before it succeeds.
		/// </summary>
		void dish_Random2(){
			if(dish == ""){
				if(order1 == "" & order2 == "" & order3 == "" & order4 == "" & order5 == "" & order6 == "" & order7 == "" & order8 == ""){
					kitchen_dish.SendMessage("MENU");
				}
				else{
					SendMessage("dish_Random");
				}
			}
			else{
				kitchen_dish.SendMessage("MENU");
			}

		}

/// <summary>
/// Starts a chain that visits seats 1a to 4b in order, each step calling the next through
/// SendMessage, and ends in dish_empty_Random2.
/// </summary>
void dish_empty_Random(){
	SendMessage("dish_empty_table1a");
}

void dish_empty_table1a(){
	if(table1a_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			// An occupied seat is marked "dish" when the roll is 0. For seat 1a, level 1 uses
			// Range(0,6), a 1 in 6 chance. Levels 2 and 3 give 1 in 5, and level 4 gives 1 in 3. A
			// part_time_lv outside 1 to 4 leaves the seat unchanged.
			case 1:int rand1 = UnityEngine.Random.Range(0,6);
				if(rand1 == 0){table1a_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table1a_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table1a_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table1a_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table1b");
}

void dish_empty_table1b(){
	if(table1b_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			// On the other seats, level 1 uses Range(0,5), a 1 in 5 chance, the same as levels 2
			// and 3.
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table1b_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table1b_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table1b_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table1b_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table2a");
}

void dish_empty_table2a(){
	// Only a seat with a non-empty dish is rolled; an empty seat is passed over and the chain
	// moves on.
	if(table2a_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table2a_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table2a_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table2a_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table2a_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table2b");
}

void dish_empty_table2b(){
	if(table2b_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table2b_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table2b_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table2b_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table2b_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table3a");
}

void dish_empty_table3a(){
	if(table3a_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table3a_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table3a_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table3a_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table3a_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table3b");
}

void dish_empty_table3b(){
	if(table3b_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table3b_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table3b_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table3b_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table3b_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table4a");
}

void dish_empty_table4a(){
	// Same odds as seats 1b to 3b: 1 in 5 at levels 1 to 3 and 1 in 3 at level 4.
	if(table4a_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table4a_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table4a_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table4a_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table4a_dish = "dish";}
				break;
		}
	}
	SendMessage("dish_empty_table4b");
}

void dish_empty_table4b(){
	if(table4b_dish != ""){
		switch(GameObject.Find("Manager").GetComponent<Manager>().part_time_lv){
			case 1:int rand1 = UnityEngine.Random.Range(0,5);
				if(rand1 == 0){table4b_dish = "dish";}
				break;
			case 2:int rand2 = UnityEngine.Random.Range(0,5);
				if(rand2 == 0){table4b_dish = "dish";}
				break;
			case 3:int rand3 = UnityEngine.Random.Range(0,5);
				if(rand3 == 0){table4b_dish = "dish";}
				break;
			case 4:int rand4 = UnityEngine.Random.Range(0,3);
				if(rand4 == 0){table4b_dish = "dish";}
				break;
		}
	}
	// After the last seat, control passes to the check that decides whether the whole chain runs
	// again.
	SendMessage("dish_empty_Random2");
}

void dish_empty_Random2(){
	// If any seat's dish is empty, it refreshes guest_dish at once. If every seat is occupied, it
	// refreshes only once at least one seat is "dish"; otherwise the whole chain runs again. For
	// example, at level 4 with eight occupied seats, each pass marks each seat with chance 1 in 3,
	// and the loop repeats until one is marked.
	if(table1a_dish != "" & table1b_dish != "" & table2a_dish != "" & table2b_dish != "" & table3a_dish != "" & table3b_dish != "" & table4a_dish != "" & table4b_dish != ""){
		// This inner test is true only when no seat holds "dish", which is what sends control back
		// to dish_empty_Random.
		if(table1a_dish != "dish" & table1b_dish != "dish" & table2a_dish != "dish" & table2b_dish != "dish" & table3a_dish != "dish" & table3b_dish != "dish" & table4a_dish != "dish" & table4b_dish != "dish"){
			SendMessage("dish_empty_Random");
		}
		else{
			guest_dish.BroadcastMessage("MENU");
		}
	}
	else{
		guest_dish.BroadcastMessage("MENU");
	}
}

}
