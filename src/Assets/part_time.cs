/*
 * Runs one timed work shift in a restaurant scene: an opening banner and countdown, a stretch in
 * which the player moves between a Kitchen view and a Hall view, then a time-up banner, a fade, a
 * result panel and finally pay and a move to the town scene. Seat orders are rolled at random from
 * lists that depend on the Manager's level and restaurant number, queued into eight order slots,
 * and handed one at a time to the kitchen. Guests' dishes are also emptied at random. Control
 * passes along chains of methods that call the next by name through SendMessage, and along Invoke
 * timers for the timed steps. State is shared with an object named Manager, found again on each
 * use (mode, part_time_lv, restrant_menu, killhim, clickable, money), and kept in one set of
 * fields per seat, from 1a to 4b.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nearly every step calls the next with SendMessage on its own GameObject, which in Unity runs the
/// named method at once, on every component there that has one, before returning. The chains below
/// therefore behave as plain nested calls, and where a line sits relative to a SendMessage decides
/// what the called method sees. Each Manager access repeats GameObject.Find("Manager"), so the
/// scene needs an object of exactly that name, holding a Manager component, for any of these
/// methods to get past that lookup.
/// </summary>
public class part_time : MonoBehaviour
{
    /// <summary>
    /// When true, Awake leaves both Result panels in whatever state the scene gives them, and Start
    /// doesn't schedule game_start, so this class then never plays the START banner, starts the
    /// timer or turns clicks on.
    /// </summary>
    public bool tutorial;

    /// <summary>
    /// Zeroed in Awake and copied into the on-screen counters every frame by Update; nothing in
    /// this class raises either count.
    /// </summary>
    public int menu_count;
    public int dish_count;
    public string tray = "";
    /// <summary>
    /// Item taken from the order slots for the kitchen. dish_Random only makes a pick while this is
    /// the empty string.
    /// </summary>
    public string dish;
    public string dish1;
    public string dish2;
    public string dish3;
    public string dish4;
    public string dish5;

    /// <summary>
    /// Number from 1 to 6, drawn in Awake so that it differs from the Manager's table1, table2 and
    /// table3; Start only checks whether it equals 2.
    /// </summary>
    public int table4;

    /// <summary>
    /// Each on-screen element comes as a pair: the _android one is used when Manager.mode equals
    /// "android", the plain one in every other mode.
    /// </summary>
    public GameObject UI;
    public GameObject UI_android;

    /// <summary>
    /// Banner objects whose Animator is switched on to play; part_time_1 switches the START
    /// Animator back off once the opening is over.
    /// </summary>
    public GameObject START;
    public GameObject START_android;

    public GameObject TIMEUP;
    public GameObject TIMEUP_android;

    /// <summary>
    /// Timer objects; part_time_1 sends count_start to the one for the current mode.
    /// </summary>
    public GameObject time;
    public GameObject time_android;

    /// <summary>
    /// Objects whose Text component Update overwrites every frame with menu_count and dish_count.
    /// </summary>
    public GameObject count_menu;
    public GameObject count_menu_android;

    public GameObject count_dish;
    public GameObject count_dish_android;

    /// <summary>
    /// Shown in android mode only while the Hall is active; it is hidden in Awake, on each switch
    /// to the Kitchen, at time-up and on the result screen.
    /// </summary>
    public GameObject android_frame;

    /// <summary>
    /// The two views that change_to_Hall and change_to_Kitchen swap. Awake starts in the Kitchen,
    /// and change_to_Result hides both.
    /// </summary>
    public GameObject Hall;
    public GameObject Kitchen;
    /// <summary>
    /// Activated by change_to_Result for the current mode and then sent Result.
    /// </summary>
    public GameObject Result;
    public GameObject Result_android;

    /// <summary>
    /// kitchen_dish gets MENU through SendMessage when a dish pick ends; guest_dish gets MENU
    /// through BroadcastMessage, which also reaches its children; reaction gets call, also
    /// broadcast, when table_re finds a seat to call out.
    /// </summary>
    public GameObject kitchen_dish;
    public GameObject guest_dish;
    public GameObject reaction;

    /// <summary>
    /// Each seat from 1a to 4b has three fields. _order is read by table_re to tell whether the
    /// seat's order counts as taken; nothing in this class assigns it. _menu is the item the seat
    /// wants, the empty string meaning it wants none. _dish is turned to "dish" at random by the
    /// dish_empty chain while it holds anything. The seat codes "1a" to "4b" select these fields in
    /// every switch below.
    /// </summary>
    public bool table1a_order;
    public string table1a_menu;
    public string table1a_dish;

    public bool table1b_order;
    public string table1b_menu;
    public string table1b_dish;

    public bool table2a_order;
    public string table2a_menu;
    public string table2a_dish;

    public bool table2b_order;
    public string table2b_menu;
    public string table2b_dish;

    public bool table3a_order;
    public string table3a_menu;
    public string table3a_dish;

    public bool table3b_order;
    public string table3b_menu;
    public string table3b_dish;

    public bool table4a_order;
    public string table4a_menu;
    public string table4a_dish;

    public bool table4b_order;
    public string table4b_menu;
    public string table4b_dish;

    /// <summary>
    /// Seat code that the order pass is currently on. Random_lv1 to Random_lv4 write to the seat it
    /// names, so each table method sets it before it may call them.
    /// </summary>
    public string table;
    /// <summary>
    /// Last item rolled. It keeps its value between rolls, so a switch with no matching case leaves
    /// the previous item here, and that item is what gets stored.
    /// </summary>
    public string menu;
    /// <summary>
    /// Seat code set in Start to "1b", "2b", "3b" or "4b"; with no table number equal to 2 it keeps
    /// its prior value. When Random_lv3 or Random_lv4 rolls wine or beer for this seat, the roll
    /// goes to boy_menu instead of being stored.
    /// </summary>
    public string boy_table;
    /// <summary>
    /// One of "omelet", "cream" or "pot"; cock_Random draws it again in Awake and on every full
    /// switch to the Kitchen.
    /// </summary>
    public string cock;

    /// <summary>
    /// Queue of eight taken orders. order fills the first empty one, counting from order1, and
    /// dish_Random empties the one it picks; the empty string marks a free slot.
    /// </summary>
    public string order1;
    public string order2;
    public string order3;
    public string order4;
    public string order5;
    public string order6;
    public string order7;
    public string order8;

    /// <summary>
    /// change_to_Hall reads the stop flag of killhim_Kitchen's killhim_waiter, and
    /// change_to_Kitchen reads the one on killhim_Hall, to decide whether the switch does its full
    /// work. TIME_UP sends STOP to both.
    /// </summary>
    public GameObject killhim_Kitchen;
    public GameObject killhim_Hall;

    /// <summary>
    /// Added to Manager.money by END; this class never sets it.
    /// </summary>
    public int wages;

    /// <summary>
    /// Puts the scene into its opening state before Start runs: counters at zero, Kitchen shown and
    /// Hall hidden, clicks off, and the FadeOUT sprite visible. It also sets Manager.killhim to
    /// "dish"; order's switch has no case for that string, so while it holds that value order only
    /// ever fills order1, with table1a_menu.
    /// </summary>
    void Awake()
    {
        menu_count = 0;
        dish_count = 0;
        // The Hall stays inactive until the first full change_to_Hall.
        Hall.SetActive(false);

        // In the tutorial the Result panels are left alone, so their state comes from the scene.
        if (!tutorial)
        {
            Result.SetActive(false);
            Result_android.SetActive(false);
        }
        // The plain UI is switched on first and, in android mode, switched straight back off just
        // below in favour of UI_android.
        UI.SetActive(true);
        Kitchen.SetActive(true);
        // Clicks stay off through the opening banner; part_time_1 turns them on again.
        GameObject.Find("Manager").GetComponent<Manager>().menu = false;
        GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
        GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Manager").GetComponent<Manager>().killhim = "dish";
        // In android mode the frame starts hidden because the game starts in the Kitchen, where
        // change_to_Kitchen also hides it.
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            UI_android.SetActive(true);
            UI.SetActive(false);
            android_frame.SetActive(false);
        }

        // Both run at once through SendMessage, so cock and table4 already hold their values when
        // Start reads table4.
        SendMessage("cock_Random"); // 担当の料理のランダム
        SendMessage("Random_table4"); // 男ウェイターの場所
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so (1, 7) gives 1 to 6.
    /// Random_table4 and Random_table4_2 call each other until table4 matches none of the Manager's
    /// three table numbers. Example: with table1 = 2, table2 = 5 and table3 = 6, a draw of 5 is
    /// redrawn and a draw of 3 ends the chain.
    /// </summary>
    void Random_table4()
    {
        table4 = Random.Range(1, 7);
        SendMessage("Random_table4_2");
    }

    /// <summary>
    /// With no clash this returns without a call and the chain ends; after a clash it calls
    /// Random_table4, which draws again and comes back here.
    /// </summary>
    void Random_table4_2()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().table1 == table4 || GameObject.Find("Manager").GetComponent<Manager>().table2 == table4 || GameObject.Find("Manager").GetComponent<Manager>().table3 == table4) { SendMessage("Random_table4"); } // かぶったら
    }

    /// <summary>
    /// Start runs after Awake, so table4 is already final. The first table number equal to 2,
    /// tested in the order table1, table2, table3, table4, sets boy_table to "1b", "3b", "4b" or
    /// "2b" respectively.
    /// </summary>
    void Start()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().table1 == 2) { boy_table = "1b"; }
        else if (GameObject.Find("Manager").GetComponent<Manager>().table2 == 2) { boy_table = "3b"; }
        else if (GameObject.Find("Manager").GetComponent<Manager>().table3 == 2) { boy_table = "4b"; }
        else if (table4 == 2) { boy_table = "2b"; }

        // Outside the tutorial the opening starts 0.4 s later; with game_start's own 1.6 s delay,
        // clicks turn on about 2 s after Start.
        if (!tutorial) { Invoke("game_start", 0.4f); }
    }

    /// <summary>
    /// Plays the START banner for the current mode by enabling its Animator, then schedules
    /// part_time_1 to stop it and start the timer.
    /// </summary>
    void game_start()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") { START_android.GetComponent<Animator>().enabled = true; }
        else { START.GetComponent<Animator>().enabled = true; }

        // 1.6 s is how long the START Animator stays enabled before part_time_1 disables it.
        Invoke("part_time_1", 1.6f);
    }

    /// <summary>
    /// Ends the shift; nothing in this class calls it. Clicks turn off before anything else, then
    /// both killhim_waiter objects get STOP and the TIMEUP banner plays. TIME_UP2 follows after 1.6
    /// s and change_to_Result 1.2 s after that, 2.8 s in all.
    /// </summary>
    void TIME_UP()
    {
        // Passing null as the texture brings back the system's default cursor.
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto); // とりあえず消しとく
        GameObject.Find("Manager").GetComponent<Manager>().clickable = false;
        // These are the same objects whose stop flags change_to_Hall and change_to_Kitchen read,
        // so a switch made after this point goes through their stop branches.
        killhim_Kitchen.SendMessage("STOP");
        killhim_Hall.SendMessage("STOP");
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") { TIMEUP_android.GetComponent<Animator>().enabled = true; }
        else { TIMEUP.GetComponent<Animator>().enabled = true; }
        // The banner Animator is left running; change_to_Result hides the UI around it later.
        Invoke("TIME_UP2", 1.6f);
    }

    /// <summary>
    /// The UI is hidden in both modes, and the android frame too in android mode. Then both the
    /// sprite and the TweenAlphaSprite on FadeIN are enabled to start the fade, and the result
    /// screen is scheduled for 1.2 s later.
    /// </summary>
    void TIME_UP2()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            UI.SetActive(false);
            android_frame.SetActive(false);
        }
        else
        {
            UI.SetActive(false);
        }
        // The sprite has to be visible as well as the tween enabled, or the fade would run on a
        // hidden sprite.
        GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
        Invoke("change_to_Result", 1.2f);
    }

    /// <summary>
    /// Second half of the opening. It stops the START Animator for the mode, sends count_start to
    /// the matching timer, and only then turns on Manager.clickable, so no click can land before
    /// the timer starts.
    /// </summary>
    void part_time_1()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            START_android.GetComponent<Animator>().enabled = false;
            time_android.SendMessage("count_start");
        }
        else
        {
            START.GetComponent<Animator>().enabled = false;
            time.SendMessage("count_start");
        }
        GameObject.Find("Manager").GetComponent<Manager>().clickable = true;
    }

    /// <summary>
    /// Updates both counters on every frame. Concatenating with "" turns the int into text, so a
    /// count of 3 shows as "3". Only the pair for the current mode is written.
    /// </summary>
    void Update()
    {
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            count_menu_android.GetComponent<Text>().text = "" + menu_count;
            count_dish_android.GetComponent<Text>().text = "" + dish_count;
        }
        else
        {
            count_menu.GetComponent<Text>().text = "" + menu_count;
            count_dish.GetComponent<Text>().text = "" + dish_count;
        }
    }

    void change_to_Hall()
    {
        // With the kitchen waiter not stopped, the Hall opens and new orders and emptied dishes
        // are rolled. Once stopped, the only effect is hiding the Kitchen, so no view is left
        // showing during the time-up sequence.
        if (killhim_Kitchen.GetComponent<killhim_waiter>().stop == false)
        {
            Hall.SetActive(true);
            Kitchen.SetActive(false);

            // FadeOUT_change is started and FadeIN_change stopped, the same pair change_to_Kitchen
            // sets, so each switch replays the same fade.
            GameObject.Find("FadeOUT_change").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("FadeOUT_change").GetComponent<TweenAlphaSprite>().enabled = true;
            GameObject.Find("FadeIN_change").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("FadeIN_change").GetComponent<TweenAlphaSprite>().enabled = false;
            // order_Random returns only once its pass ends in a call to reaction, so every seat's
            // new order is in place before the lines below.
            SendMessage("order_Random"); // 注文もらってくるのランダム化
            // The dish_empty chain ends with one MENU broadcast to guest_dish, so together with
            // the two below guest_dish receives MENU three times on this path.
            SendMessage("dish_empty_Random");
            // Broadcast after both chains, so the MENU handlers under guest_dish see the seats'
            // new _menu and _dish values.
            guest_dish.BroadcastMessage("MENU");
            guest_dish.BroadcastMessage("MENU");

            // The frame is shown only in the Hall; change_to_Kitchen hides it again.
            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") { android_frame.SetActive(true); }
        }
        else if (killhim_Kitchen.GetComponent<killhim_waiter>().stop == true) { Kitchen.SetActive(false); }
    }

    void change_to_Kitchen()
    {
        // Mirror of change_to_Hall, keyed on the Hall waiter's stop flag. Once stopped, the only
        // effect is hiding the Hall.
        if (killhim_Hall.GetComponent<killhim_waiter>().stop == false)
        {
            Hall.SetActive(false);
            Kitchen.SetActive(true);
            GameObject.Find("FadeOUT_change").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("FadeOUT_change").GetComponent<TweenAlphaSprite>().enabled = true;
            GameObject.Find("FadeIN_change").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("FadeIN_change").GetComponent<TweenAlphaSprite>().enabled = false;
            // dish_Random does nothing while dish already holds an item, and in that case
            // kitchen_dish gets no MENU on this switch.
            SendMessage("dish_Random");
            // cock is drawn again on every full entry to the Kitchen, not only when a new dish is
            // picked.
            SendMessage("cock_Random"); // 調理をするのランダム化
            if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android") { android_frame.SetActive(false); }
        }
        else if (killhim_Hall.GetComponent<killhim_waiter>().stop == true) { Hall.SetActive(false); }
    }

    /// <summary>
    /// Final view. Both play views are hidden, FadeOUT is started and FadeIN stopped, and then the
    /// result panel for the mode is activated and sent Result. The UI for the mode is hidden here
    /// as well; in android mode the frame goes too.
    /// </summary>
    void change_to_Result()
    {
        // Hiding both views directly also covers a switch that was cut short by a stopped waiter.
        Hall.SetActive(false);
        Kitchen.SetActive(false);
        GameObject.Find("FadeOUT").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("FadeOUT").GetComponent<TweenAlphaSprite>().enabled = true;
        GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = false;

        // In android mode UI_android has stayed visible up to this point, because TIME_UP2 only
        // hides the plain UI.
        if (GameObject.Find("Manager").GetComponent<Manager>().mode == "android")
        {
            Result_android.SetActive(true);
            UI_android.SetActive(false);
            android_frame.SetActive(false);
            Result_android.SendMessage("Result");
        }
        else
        {
            Result.SetActive(true);
            UI.SetActive(false);
            Result.SendMessage("Result"); // リザルト画面
        }
    }

    /// <summary>
    /// Starts one pass over the eight seats, 1a through 4b, each seat method calling the next by
    /// SendMessage, with table_re judging the outcome at the end.
    /// </summary>
    void order_Random()
    {
        SendMessage("table1a"); // 注文もらってくる先をランダムにする 1a
    }
    
    /// <summary>
    /// Sets table first so that a Random_lv call below writes to this seat.
    /// </summary>
    void table1a() // 注文、テーブル1a
    {
        table = "1a";
        // A seat that already wants something keeps it, so a pending order is never overwritten by
        // a new roll.
        if (table1a_menu == "")
        {
            // One roll decides whether the empty seat orders on this pass. Random.Range(0, n)
            // gives 0 to n − 1 and only 0 succeeds: 1 in 8 at levels 1 and 2, 1 in 6 at level 3, 1
            // in 4 at level 4. Any other level has no case, so the seat never orders.
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6);  // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4);  // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        // Always passes on to the next seat, whether or not this one ordered.
        SendMessage("table1b"); // 注文、テーブル1b
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 1b, which is also a seat Start can pick as boy_table.
    /// </summary>
    void table1b() // 注文、テーブル1b
    {
        table = "1b";
        if (table1b_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table2a"); // 注文、テーブル2a
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 2a.
    /// </summary>
    void table2a() // 注文、テーブル2a
    {
        table = "2a";
        if (table2a_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table2b"); // 注文、テーブル2b
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 2b.
    /// </summary>
    void table2b() // 注文、テーブル2b
    {
        table = "2b";
        if (table2b_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table3a"); // 注文、テーブル3a
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 3a.
    /// </summary>
    void table3a() // 注文、テーブル3a
    {
        table = "3a";
        if (table3a_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table3b"); // 注文、テーブル3b
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 3b.
    /// </summary>
    void table3b() // 注文、テーブル3b
    {
        table = "3b";
        if (table3b_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table4a"); // 注文、テーブル4a
    }

    /// <summary>
    /// Same rule as table1a, applied to seat 4a.
    /// </summary>
    void table4a() // 注文、テーブル4a
    {
        table = "4a";
        if (table4a_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table4b"); // 注文、テーブル4b
    }

    /// <summary>
    /// Last seat of the pass; instead of another seat it calls table_re to judge the pass as a
    /// whole.
    /// </summary>
    void table4b() // 注文、テーブル4b
    {
        table = "4b";
        if (table4b_menu == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 8); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { SendMessage("Random_lv1"); } break;
                case 2:
                    int count2 = Random.Range(0, 8); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { SendMessage("Random_lv2"); } break;
                case 3:
                    int count3 = Random.Range(0, 6); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { SendMessage("Random_lv3"); } break;
                case 4:
                    int count4 = Random.Range(0, 4); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { SendMessage("Random_lv4"); } break;
            }
        }
        SendMessage("table_re");
    }

    /// <summary>
    /// The existing comment marks this as a rethink step. The checks run in order. If no seat wants
    /// anything, a new pass starts. Otherwise the first seat, from 1a to 4b, that wants something
    /// but whose _order is still false makes reaction broadcast call. All eight seats wanting
    /// something and all taken also gives call. What remains is some seats empty and every filled
    /// seat taken, and that starts a new pass, so the chain repeats until a new order appears.
    /// </summary>
    void table_re() // 注文、再考
    {
        // The single & on bools evaluates both sides but gives the same truth value as &&.
        if (table1a_menu == "" & table1b_menu == "" & table2a_menu == "" & table2b_menu == "" &
            table3a_menu == "" & table3b_menu == "" & table4a_menu == "" & table4b_menu == "")
        {
            // A new pass starts from order_Random, so every empty seat rolls again. Example: 1a
            // taken and 2b new with the rest empty skips the first branch and 1a's, then 2b's
            // branch sends call.
            SendMessage("order_Random");
        }
        else if (table1a_menu != "" & table1a_order == false) { reaction.BroadcastMessage("call"); }
        else if (table1b_menu != "" & table1b_order == false) { reaction.BroadcastMessage("call"); }
        else if (table2a_menu != "" & table2a_order == false) { reaction.BroadcastMessage("call"); }
        else if (table2b_menu != "" & table2b_order == false) { reaction.BroadcastMessage("call"); }
        else if (table3a_menu != "" & table3a_order == false) { reaction.BroadcastMessage("call"); }
        else if (table3b_menu != "" & table3b_order == false) { reaction.BroadcastMessage("call"); }
        else if (table4a_menu != "" & table4a_order == false) { reaction.BroadcastMessage("call"); }
        else if (table4b_menu != "" & table4b_order == false) { reaction.BroadcastMessage("call"); }
        else if (table1a_menu != "" & table1b_menu != "" & table2a_menu != "" & table2b_menu != "" &
                table3a_menu != "" & table3b_menu != "" & table4a_menu != "" & table4b_menu != "" &
                table1a_order == true & table1b_order == true & table2a_order == true & table2b_order == true &
                table3a_order == true & table3b_order == true & table4a_order == true & table4b_order == true)
        { reaction.BroadcastMessage("call"); }
        else { SendMessage("order_Random"); }
    }

    /// <summary>
    /// Level 1 roll: four items for the restaurant in Manager.restrant_menu, picked by
    /// Random.Range(1, 5), which gives 1 to 4. Restaurants 1 to 6 start with omelet and 7 to 12
    /// with gratin. Within each half, the second and third items run hamburg with hotcake,
    /// naporitan with hotcake, hamburg with shortcake, hamburg with creamsoda, naporitan with
    /// shortcake, and naporitan with creamsoda. The fourth item is always coffee.
    /// </summary>
    void Random_lv1()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu)
        {
            case 1: // restrant1
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "hotcake"; break;
                    case 4: menu = "coffee"; break; }
                break;
            case 2: // restrant2
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "hotcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 3: // restrant3
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "shortcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 4: // restrant4
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "creamsoda"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 5: // restrant5
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "shortcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 6: // restrant6
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "creamsoda"; break;
                    case 4: menu = "coffee"; break;
                } break;

            case 7: // restrant7
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "hotcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 8: // restrant8
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "hotcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 9: // restrant9
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "shortcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 10: // restrant10
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "hamburg"; break;
                    case 3: menu = "creamsoda"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 11: // restrant11
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "shortcake"; break;
                    case 4: menu = "coffee"; break;
                } break;
            case 12: // restrant12
                switch (Random.Range(1, 5))
                {
                    case 1: menu = "gratin"; break;
                    case 2: menu = "naporitan"; break;
                    case 3: menu = "creamsoda"; break;
                    case 4: menu = "coffee"; break;
                } break;
        }

        // None of the level 1 lists holds wine or beer, so the roll is stored without checking
        // boy_table.
        switch (table)
        {
            case "1a": table1a_menu = menu; break;
            case "1b": table1b_menu = menu; break;
            case "2a": table2a_menu = menu; break;
            case "2b": table2b_menu = menu; break;
            case "3a": table3a_menu = menu; break;
            case "3b": table3b_menu = menu; break;
            case "4a": table4a_menu = menu; break;
            case "4b": table4b_menu = menu; break;
        }

    }

    /// <summary>
    /// Level 2 ignores the restaurant. Random.Range(1, 9) gives 1 to 8, so each of the eight items
    /// found in the level 1 lists has a chance of 1 in 8.
    /// </summary>
    void Random_lv2()
    {
            switch (Random.Range(1, 9))
            {
                case 1: menu = "omelet"; break;
                case 2: menu = "gratin"; break;
                case 3: menu = "hamburg"; break;
                case 4: menu = "naporitan"; break;
                case 5: menu = "hotcake"; break;
                case 6: menu = "shortcake"; break;
                case 7: menu = "creamsoda"; break;
                case 8: menu = "coffee"; break;
            }

        // As at level 1 there is no alcohol here, so the boy_table check is skipped.
        switch (table)
        {
            case "1a": table1a_menu = menu; break;
            case "1b": table1b_menu = menu; break;
            case "2a": table2a_menu = menu; break;
            case "2b": table2b_menu = menu; break;
            case "3a": table3a_menu = menu; break;
            case "3b": table3b_menu = menu; break;
            case "4a": table4a_menu = menu; break;
            case "4b": table4b_menu = menu; break;
        }
    }

    /// <summary>
    /// Level 3: twelve items per restaurant, picked by Random.Range(1, 13), which gives 1 to 12.
    /// The first eight are the same in every list; the last four vary. Item 9 is steak for
    /// restaurants 1 to 6 and pizza for 7 to 12, then come fishpie or beefstroganoff, pudding or
    /// chocopafe, and wine or beer. Example: restaurant 3 ends steak, fishpie, chocopafe, beer.
    /// </summary>
    void Random_lv3()
    {
        switch (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu)
        {
            case 1: // restrant1
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "wine"; break;
                } break;
            case 2: // restrant2
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "wine"; break;
                } break;
            case 3: // restrant3
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "beer"; break;
                } break;
            case 4: // restrant4
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "beer"; break;
                } break;
            case 5: // restrant5
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "beer"; break;
                } break;
            case 6: // restrant6
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "steak"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "beer"; break;
                } break;

            case 7: // restrant7
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "wine"; break;
                } break;
            case 8: // restrant8
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "wine"; break;
                } break;
            case 9: // restrant9
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "beer"; break;
                } break;
            case 10: // restrant10
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "fishpie"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "beer"; break;
                } break;
            case 11: // restrant11
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "chocopafe"; break;
                    case 12: menu = "wine"; break;
                } break;
            case 12: // restrant12
                switch (Random.Range(1, 13))
                {
                    case 1: menu = "omelet"; break;
                    case 2: menu = "gratin"; break;
                    case 3: menu = "hamburg"; break;
                    case 4: menu = "naporitan"; break;
                    case 5: menu = "hotcake"; break;
                    case 6: menu = "shortcake"; break;
                    case 7: menu = "creamsoda"; break;
                    case 8: menu = "coffee"; break;
                    case 9: menu = "pizza"; break;
                    case 10: menu = "beefstroganoff"; break;
                    case 11: menu = "pudding"; break;
                    case 12: menu = "wine"; break;
                } break;
        }

        // For the seat named by boy_table, a wine or beer roll goes to boy_menu, which rerolls and
        // writes that seat itself. Any other seat or any other item is stored as rolled. Start
        // only puts b seats in boy_table, so after Start the a cases always take their first
        // branch.
        switch (table)
        {
            case "1a":
                if (boy_table != "1a") { table1a_menu = menu; }
                else if ( menu == "beer" || menu == "wine" ) { SendMessage("boy_menu"); }
                else { table1a_menu = menu; } break;
            case "1b":
                if (boy_table != "1b") { table1b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table1b_menu = menu; } break;
            case "2a":
                if (boy_table != "2a") { table2a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table2a_menu = menu; } break;
            case "2b":
                if (boy_table != "2b") { table2b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table2b_menu = menu; } break;
            case "3a":
                if (boy_table != "3a") { table3a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table3a_menu = menu; } break;
            case "3b":
                if (boy_table != "3b") { table3b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table3b_menu = menu; } break;
            case "4a":
                if (boy_table != "4a") { table4a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table4a_menu = menu; } break;
            case "4b":
                if (boy_table != "4b") { table4b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table4b_menu = menu; } break;
        }
    }

    /// <summary>
    /// Level 4 ignores the restaurant. Random.Range(1, 17) gives 1 to 16, an equal chance for each
    /// of the sixteen items, with wine and beer as the last two.
    /// </summary>
    void Random_lv4()
    {
        switch (Random.Range(1, 17))
        {
            case 1: menu = "omelet"; break;
            case 2: menu = "gratin"; break;
            case 3: menu = "hamburg"; break;
            case 4: menu = "naporitan"; break;
            case 5: menu = "hotcake"; break;
            case 6: menu = "shortcake"; break;
            case 7: menu = "creamsoda"; break;
            case 8: menu = "coffee"; break;
            case 9: menu = "steak"; break;
            case 10: menu = "pizza"; break;
            case 11: menu = "fishpie"; break;
            case 12: menu = "beefstroganoff"; break;
            case 13: menu = "pudding"; break;
            case 14: menu = "chocopafe"; break;
            case 15: menu = "wine"; break;
            case 16: menu = "beer"; break;
        }

        // Same boy_table rule as in Random_lv3: a wine or beer roll for that seat goes to
        // boy_menu.
        switch (table)
        {
            case "1a":
                if (boy_table != "1a") { table1a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table1a_menu = menu; }
                break;
            case "1b":
                if (boy_table != "1b") { table1b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table1b_menu = menu; }
                break;
            case "2a":
                if (boy_table != "2a") { table2a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table2a_menu = menu; }
                break;
            case "2b":
                if (boy_table != "2b") { table2b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table2b_menu = menu; }
                break;
            case "3a":
                if (boy_table != "3a") { table3a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table3a_menu = menu; }
                break;
            case "3b":
                if (boy_table != "3b") { table3b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table3b_menu = menu; }
                break;
            case "4a":
                if (boy_table != "4a") { table4a_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table4a_menu = menu; }
                break;
            case "4b":
                if (boy_table != "4b") { table4b_menu = menu; }
                else if (menu == "beer" || menu == "wine") { SendMessage("boy_menu"); }
                else { table4b_menu = menu; }
                break;
        }
    }

    /// <summary>
    /// Reached only from Random_lv3 or Random_lv4 when the seat being filled is boy_table and the
    /// roll was wine or beer. At level 3 it rolls again from the same twelve-item list for the
    /// restaurant as Random_lv3 uses. At level 4 it rolls from the first fourteen of the sixteen
    /// level 4 items.
    /// </summary>
    void boy_menu()
    {
        Debug.Log("お酒ダメ！");
        // At this level the list is the same one Random_lv3 uses, chosen again by
        // Manager.restrant_menu.
        if (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv == 3)
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu)
            {
                case 1: // restrant1
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "wine"; break;
                    }
                    break;
                case 2: // restrant2
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "wine"; break;
                    }
                    break;
                case 3: // restrant3
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;
                case 4: // restrant4
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;
                case 5: // restrant5
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;
                case 6: // restrant6
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "steak"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;


                case 7: // restrant7
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "wine"; break;
                    }
                    break;
                case 8: // restrant8
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "wine"; break;
                    }
                    break;
                case 9: // restrant9
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;
                case 10: // restrant10
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "fishpie"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "beer"; break;
                    }
                    break;
                case 11: // restrant11
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "chocopafe"; break;
                        case 12: menu = "wine";  break;
                    }
                    break;
                case 12: // restrant12
                    switch (Random.Range(1, 13))
                    {
                        case 1: menu = "omelet"; break;
                        case 2: menu = "gratin"; break;
                        case 3: menu = "hamburg"; break;
                        case 4: menu = "naporitan"; break;
                        case 5: menu = "hotcake"; break;
                        case 6: menu = "shortcake"; break;
                        case 7: menu = "creamsoda"; break;
                        case 8: menu = "coffee"; break;
                        case 9: menu = "pizza"; break;
                        case 10: menu = "beefstroganoff"; break;
                        case 11: menu = "pudding"; break;
                        case 12: menu = "wine"; break;
                    }
                    break;
            }
        }
        // Random.Range(1, 15) stops at 14, so wine and beer, numbers 15 and 16 in Random_lv4,
        // cannot come up here.
        if (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv == 4)
        {
            switch (Random.Range(1, 15))
            {
                case 1: menu = "omelet"; break;
                case 2: menu = "gratin"; break;
                case 3: menu = "hamburg"; break;
                case 4: menu = "naporitan"; break;
                case 5: menu = "hotcake"; break;
                case 6: menu = "shortcake"; break;
                case 7: menu = "creamsoda"; break;
                case 8: menu = "coffee"; break;
                case 9: menu = "steak"; break;
                case 10: menu = "pizza"; break;
                case 11: menu = "fishpie"; break;
                case 12: menu = "beefstroganoff"; break;
                case 13: menu = "pudding"; break;
                case 14: menu = "chocopafe"; break;
            }

        }
        // boy_menu is called only when table equals boy_table, so this writes the same seat the
        // caller was filling.
        switch(boy_table)
        {
            case "1a": table1a_menu = menu; break;
            case "1b": table1b_menu = menu; break;
            case "2a": table2a_menu = menu; break;
            case "2b": table2b_menu = menu; break;
            case "3a": table3a_menu = menu; break;
            case "3b": table3b_menu = menu; break;
            case "4a": table4a_menu = menu; break;
            case "4b": table4b_menu = menu; break;
        }
    }

    /// <summary>
    /// Queues the item of the seat named in Manager.killhim into the first empty slot, from order1
    /// to order8; with all eight full, the call changes nothing. Nothing in this class calls it.
    /// Each slot copies the seat's _menu at the moment of the call.
    /// </summary>
    void order() // 注文配列
    {
        if (order1 == "")
        {
            // If killhim holds no seat code, as with the "dish" set in Awake, this copy of
            // table1a_menu is what stays in order1.
            order1 = table1a_menu; // 一番最初は無条件でorder.1に放り込まれる
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order1 = table1a_menu; break;
                case "1b": order1 = table1b_menu; break;
                case "2a": order1 = table2a_menu; break;
                case "2b": order1 = table2b_menu; break;
                case "3a": order1 = table3a_menu; break;
                case "3b": order1 = table3b_menu; break;
                case "4a": order1 = table4a_menu; break;
                case "4b": order1 = table4b_menu; break;
            }
        }
        else if (order2 == "")
        {
            // From order2 on there is no default, so a killhim without a seat code leaves the slot
            // empty and the next call tries the same slot again.
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order2 = table1a_menu; break;
                case "1b": order2 = table1b_menu; break;
                case "2a": order2 = table2a_menu; break;
                case "2b": order2 = table2b_menu; break;
                case "3a": order2 = table3a_menu; break;
                case "3b": order2 = table3b_menu; break;
                case "4a": order2 = table4a_menu; break;
                case "4b": order2 = table4b_menu; break;
            }
        }
        else if (order3 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order3 = table1a_menu; break;
                case "1b": order3 = table1b_menu; break;
                case "2a": order3 = table2a_menu; break;
                case "2b": order3 = table2b_menu; break;
                case "3a": order3 = table3a_menu; break;
                case "3b": order3 = table3b_menu; break;
                case "4a": order3 = table4a_menu; break;
                case "4b": order3 = table4b_menu; break;
            }
        }
        else if (order4 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order4 = table1a_menu; break;
                case "1b": order4 = table1b_menu; break;
                case "2a": order4 = table2a_menu; break;
                case "2b": order4 = table2b_menu; break;
                case "3a": order4 = table3a_menu; break;
                case "3b": order4 = table3b_menu; break;
                case "4a": order4 = table4a_menu; break;
                case "4b": order4 = table4b_menu; break;
            }
        }
        else if (order5 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order5 = table1a_menu; break;
                case "1b": order5 = table1b_menu; break;
                case "2a": order5 = table2a_menu; break;
                case "2b": order5 = table2b_menu; break;
                case "3a": order5 = table3a_menu; break;
                case "3b": order5 = table3b_menu; break;
                case "4a": order5 = table4a_menu; break;
                case "4b": order5 = table4b_menu; break;
            }
        }
        else if (order6 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order6 = table1a_menu; break;
                case "1b": order6 = table1b_menu; break;
                case "2a": order6 = table2a_menu; break;
                case "2b": order6 = table2b_menu; break;
                case "3a": order6 = table3a_menu; break;
                case "3b": order6 = table3b_menu; break;
                case "4a": order6 = table4a_menu; break;
                case "4b": order6 = table4b_menu; break;
            }
        }
        else if (order7 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order7 = table1a_menu; break;
                case "1b": order7 = table1b_menu; break;
                case "2a": order7 = table2a_menu; break;
                case "2b": order7 = table2b_menu; break;
                case "3a": order7 = table3a_menu; break;
                case "3b": order7 = table3b_menu; break;
                case "4a": order7 = table4a_menu; break;
                case "4b": order7 = table4b_menu; break;
            }
        }
        else if (order8 == "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().killhim) // 判定
            {
                case "1a": order8 = table1a_menu; break;
                case "1b": order8 = table1b_menu; break;
                case "2a": order8 = table2a_menu; break;
                case "2b": order8 = table2b_menu; break;
                case "3a": order8 = table3a_menu; break;
                case "3b": order8 = table3b_menu; break;
                case "4a": order8 = table4a_menu; break;
                case "4b": order8 = table4b_menu; break;
            }
        }
    }

    /// <summary>
    /// Picks the kitchen's next dish only while dish is empty. Random.Range(1, 9) chooses one of
    /// the eight slots. dish_Random2 runs before the chosen slot is cleared, so kitchen_dish gets
    /// MENU while the slot still holds the item. Example: with only order3 = "coffee", a roll of 5
    /// gives dish "" and dish_Random2 rolls again; a roll of 3 sets dish to "coffee" and
    /// kitchen_dish gets MENU; then order3 and, on the way back, order5 are set to "".
    /// </summary>
    void dish_Random()
    {       
        if (dish == "")
        {
            switch (Random.Range(1, 9))
            {
                case 1:
                    dish = order1;
                    SendMessage("dish_Random2");
                    // Cleared only after dish_Random2 returns, which is after kitchen_dish has
                    // already handled MENU.
                    order1 = "";
                    break;
                case 2:
                    dish = order2;
                    SendMessage("dish_Random2");
                    order2 = "";
                    break;
                case 3:
                    dish = order3;
                    SendMessage("dish_Random2");
                    order3 = "";
                    break;
                case 4:
                    dish = order4;
                    SendMessage("dish_Random2");
                    order4 = "";
                    break;
                case 5:
                    dish = order5;
                    SendMessage("dish_Random2");
                    order5 = "";
                    break;
                case 6:
                    dish = order6;
                    SendMessage("dish_Random2");
                    order6 = "";
                    break;
                case 7:
                    dish = order7;
                    SendMessage("dish_Random2");
                    order7 = "";
                    break;
                case 8:
                    dish = order8;
                    SendMessage("dish_Random2");
                    order8 = "";
                    break;
            }
        }
    }

    /// <summary>
    /// Ends the pick or asks for another. An empty pick while some slot still holds an order rolls
    /// again; an empty pick with all eight empty, or any real pick, ends with MENU to kitchen_dish.
    /// Each roll hits a filled slot with a chance of filled slots out of 8, so with one filled slot
    /// it takes eight rolls on average.
    /// </summary>
    void dish_Random2()
    {
        if (dish == "")
        {
            // With every slot empty, kitchen_dish still gets MENU, while dish stays empty.
            if (order1 == "" & order2 == "" & order3 == "" & order4 == "" & order5 == "" & order6 == "" & order7 == "" & order8 == "")
            {
                kitchen_dish.SendMessage("MENU");
            }
            else { SendMessage("dish_Random"); }
        }
        else { kitchen_dish.SendMessage("MENU"); }
    }

    /// <summary>
    /// Starts a pass over the eight seats' _dish values, 1a to 4b, each step calling the next, with
    /// dish_empty_Random2 deciding at the end whether to run another pass.
    /// </summary>
    void dish_empty_Random()
    {
        SendMessage("dish_empty_table1a");
    }

    /// <summary>
    /// A seat whose _dish holds anything may be set to "dish"; an empty seat is skipped. At level
    /// 1, seat 1a rolls Random.Range(0, 6), a chance of 1 in 6, while every other seat has 1 in 5.
    /// Levels 2 and 3 give 1 in 5 and level 4 gives 1 in 3. A seat already at "dish" can be rolled
    /// again but stays "dish".
    /// </summary>
    void dish_empty_table1a()
    {
        if (table1a_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 6); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table1a_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table1a_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table1a_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table1a_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table1b");
    }

    /// <summary>
    /// Same rule as dish_empty_table1a, for seat 1b, except that level 1 uses 1 in 5 here.
    /// </summary>
    void dish_empty_table1b()
    {
        if (table1b_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table1b_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table1b_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table1b_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table1b_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table2a");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 2a.
    /// </summary>
    void dish_empty_table2a()
    {
        if (table2a_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table2a_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table2a_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table2a_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table2a_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table2b");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 2b.
    /// </summary>
    void dish_empty_table2b()
    {
        if (table2b_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table2b_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table2b_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table2b_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table2b_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table3a");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 3a.
    /// </summary>
    void dish_empty_table3a()
    {
        if (table3a_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table3a_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table3a_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table3a_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table3a_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table3b");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 3b.
    /// </summary>
    void dish_empty_table3b()
    {
        if (table3b_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table3b_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table3b_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table3b_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table3b_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table4a");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 4a.
    /// </summary>
    void dish_empty_table4a()
    {
        if (table4a_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table4a_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table4a_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table4a_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table4a_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_table4b");
    }

    /// <summary>
    /// Same rule as dish_empty_table1b, for seat 4b, the last seat; it passes control to
    /// dish_empty_Random2.
    /// </summary>
    void dish_empty_table4b()
    {
        if (table4b_dish != "")
        {
            switch (GameObject.Find("Manager").GetComponent<Manager>().part_time_lv)
            {
                case 1:
                    int count1 = Random.Range(0, 5); // レベル1のとき懐石探すランダムを作る
                    if (count1 == 0) { table4b_dish = "dish"; } break;
                case 2:
                    int count2 = Random.Range(0, 5); // レベル2のとき懐石探すランダムを作る
                    if (count2 == 0) { table4b_dish = "dish"; } break;
                case 3:
                    int count3 = Random.Range(0, 5); // レベル3のとき懐石探すランダムを作る
                    if (count3 == 0) { table4b_dish = "dish"; } break;
                case 4:
                    int count4 = Random.Range(0, 3); // レベル4のとき懐石探すランダムを作る
                    if (count4 == 0) { table4b_dish = "dish"; } break;
            }
        }
        SendMessage("dish_empty_Random2");
    }

    /// <summary>
    /// Repeats the pass only when every seat holds something and none of them is "dish". If any
    /// seat is empty or any is "dish", one MENU goes to guest_dish and the chain ends. With all
    /// eight seats full and none at "dish", a level 4 pass sets no dish with a chance of (2/3)^8,
    /// about 3.9 percent, so a repeat is rare at that level.
    /// </summary>
    void dish_empty_Random2()
    {
        if (table1a_dish != "" & table1b_dish != "" & table2a_dish != "" & table2b_dish != "" & 
            table3a_dish != "" & table3b_dish != "" & table4a_dish != "" & table4b_dish != "")
        {
            if (table1a_dish != "dish" & table1b_dish != "dish" & table2a_dish != "dish" & table2b_dish != "dish" &
                table3a_dish != "dish" & table3b_dish != "dish" & table4a_dish != "dish" & table4b_dish != "dish")
            {
                // A new pass rolls every seat again, including ones that failed this time.
                SendMessage("dish_empty_Random");
            }
            else { guest_dish.BroadcastMessage("MENU"); }
        }
        else { guest_dish.BroadcastMessage("MENU"); }
    }

    /// <summary>
    /// Random.Range(1, 4) gives 1 to 3, so "omelet", "cream" and "pot" each have a chance of 1 in
    /// 3. It runs from Awake and from every full change_to_Kitchen.
    /// </summary>
    void cock_Random()
    {
        switch (Random.Range(1, 4))
        {
            case 1: cock = "omelet"; break;
            case 2: cock = "cream"; break;
            case 3: cock = "pot"; break;
        }
    }

    /// <summary>
    /// Pays wages into Manager.money, starts the FadeIN fade, and schedules Town_Day for 1.2 s
    /// later, when the fade has had time to run. Nothing in this class calls it.
    /// </summary>
    void END()
    {
        // The money is added at once, before the fade and the scene load.
        GameObject.Find("Manager").GetComponent<Manager>().money += wages;
        GameObject.Find("FadeIN").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("FadeIN").GetComponent<TweenAlphaSprite>().enabled = true;
        Invoke("Town_Day", 1.2f);
    }

    /// <summary>
    /// Sets Manager.killhim to "restrant" and then loads the scene named "town-day" with
    /// Application.LoadLevel, so the new value is set before the load begins.
    /// </summary>
    void Town_Day()
    {
        GameObject.Find("Manager").GetComponent<Manager>().killhim = "restrant";
        Application.LoadLevel("town-day");
    }
}
