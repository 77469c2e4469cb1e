/*
 * Sets up one dish sprite on a table for a seated guest, reading everything it needs from the
 * object named "Manager". Awake turns the inspector-set guest number into a table value, a left or
 * right side, and an ordered menu number, all copied from Manager fields. Start then uses
 * Manager.restrant_menu to decide which dish each menu number 1 to 4 stands for, stores that dish
 * name in menu_, swaps in the matching sprite and nudges the object by a per-dish offset. A second
 * pass adds a further offset chosen by table, dish name and side, so the final position is the sum
 * of both moves. Start relies on Awake having filled table, turn and menu, and Unity always calls
 * Awake before Start on the same component.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Nothing here runs after Start, so a later change to Manager's fields neither moves nor redraws
/// the dish.
/// </summary>
public class guest_dish_n : MonoBehaviour {
    /// <summary>
    /// Must be set in the inspector before play, because Awake reads it at once; a value outside 1
    /// to 6 leaves table, turn and menu as they were.
    /// </summary>
    public int guest;      // 앉은 손님 번호
    /// <summary>
    /// Copied from Manager in Awake. Start only recognises 1 to 4, and any other value leaves the
    /// sprite, menu_ and the first-pass position unchanged.
    /// </summary>
    public int menu;       // 주문한 메뉴 번호
    /// <summary>
    /// Overwritten in Awake for guests 1 to 6 with whatever the matching Manager table field holds.
    /// Start's second pass has branches for the values 1 to 6 and moves nothing for any other
    /// value.
    /// </summary>
    public int table;      //0=미정, 1=table1,2=table2,3=table3 | 각각 책상 위치
    /// <summary>
    /// Start only tests for "l"; every other value, "r" included, takes the right-side branch.
    /// </summary>
    public string turn;    // l= left, r= right | table_left / table_right 
    /// <summary>
    /// Written only in Start. The second pass compares it by string value, so these spellings must
    /// match those tests exactly. If no menu case matches, it keeps whatever value it already held.
    /// </summary>
    public string menu_;     // 피자,스테이크 등 메뉴
    public Sprite steak;   // 주문한 메뉴를 이미지로
    /// <summary>
    /// Only the sprites that the active restrant_menu can reach are ever assigned; a null one left
    /// in the inspector would leave the renderer with no sprite to draw.
    /// </summary>
    public Sprite pizza;
    public Sprite fishpie;
    public Sprite beefstroganoff;
    public Sprite pudding;
    public Sprite chocopafe;
    public Sprite wine;
    public Sprite beer;

    /// <summary>
    /// Guests pair up on the Manager table fields: 1 and 2 share table1, 3 and 4 share table2, and
    /// 5 and 6 share table3, with the odd number on the left and the even number on the right. For
    /// example, guest 4 gets table = table2, turn = "r" and menu = guest_menu4.
    /// </summary>
    void Awake()  // 테이블 결정
    {
        if (guest == 1)
        {
            // Each branch looks up the Manager by name again. If no object is named "Manager", or
            // it lacks that component, the call throws before this branch sets anything.
            table = GameObject.Find("Manager").GetComponent<Manager>().table1;
            turn = "l";
            // The menu number is copied now, so Manager's guest_menu fields must already hold
            // their values when this Awake runs.
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu1;
        }
        else if (guest == 2)
        {
            table = GameObject.Find("Manager").GetComponent<Manager>().table1;
            turn = "r";
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu2;
        }
        else if (guest == 3)
        {
            table = GameObject.Find("Manager").GetComponent<Manager>().table2;
            turn = "l";
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu3;
        }
        else if (guest == 4)
        {
            table = GameObject.Find("Manager").GetComponent<Manager>().table2;
            turn = "r";
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu4;
        }
        else if (guest == 5)
        {
            table = GameObject.Find("Manager").GetComponent<Manager>().table3;
            turn = "l";
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu5;
        }
        else if (guest == 6)
        {
            table = GameObject.Find("Manager").GetComponent<Manager>().table3;
            turn = "r";
            menu = GameObject.Find("Manager").GetComponent<Manager>().guest_menu6;
        }
    }
    // Use this for initialization
    void Start () {
        // First pass: restrant_menu picks the dishes that menu numbers 1 to 4 mean. Slot 1 is
        // steak for menus 1 to 6 and pizza for 7 to 12. Slot 2 is fishpie or beefstroganoff, slot
        // 3 is pudding or chocopafe, and slot 4 is wine or beer. Each else-if repeats the Find
        // lookup, so up to twelve lookups run before a match. A value outside 1 to 12 skips this
        // pass entirely, leaving menu_ and the sprite as they were.
        if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 1)
        {
            // Menu 1 offers steak, fishpie, pudding and wine. Steak is the only dish with no
            // first-pass offset; it moves only in the second pass.
            if(menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                // Translate works along the object's local axes and adds to the current position.
                // These per-dish nudges therefore stack with the second pass instead of replacing
                // it. Fishpie also steps z by -1 here.
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                // Pudding is raised 0.06 on y in every menu that offers it.
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "wine";
                // Wine gets the largest lift, 0.17 on y, and the same value in every menu that
                // offers it.
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 2)
        {
            // Menu 2 offers steak, beefstroganoff, pudding and wine.
            if (menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                // Beefstroganoff gets this same small nudge in every menu except 8, whose version
                // also steps z by -1.
                this.transform.Translate(-0.01f, 0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                // The wine offset matches menu 1's, so the dish's first-pass position depends only
                // on which dish is picked, not on which menu picked it.
                menu_ = "wine";
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 3)
        {
            // Menu 3 offers steak, fishpie, chocopafe and beer.
            if (menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                // Chocopafe is raised 0.15. Worked example: with restrant_menu 3, menu 3, table 3
                // and turn "r", the second pass adds (-0.08, 0, -1), giving a total move of
                // (-0.08, 0.15, -1).
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                // Beer is raised only 0.04, far less than wine's 0.17, although both fill slot 4.
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 4)
        {
            // Menu 4 offers steak, fishpie, pudding and beer.
            if (menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                // Fishpie's z step of -1 here adds to the second pass's -2 on tables 2, 3, 5 and
                // 6, so it ends at -3 there, the furthest back of any dish.
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 5)
        {
            // Menu 5 offers steak, beefstroganoff, chocopafe and beer.
            if (menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                this.transform.Translate(-0.01f, 0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 6)
        {
            // Menu 6 offers steak, beefstroganoff, pudding and beer, the last menu whose slot 1 is
            // steak.
            if (menu == 1) // 스팩
            {
                menu_ = "steak";
                this.GetComponent<SpriteRenderer>().sprite = steak;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                this.transform.Translate(-0.01f, 0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 7)
        {
            // From menu 7 onward, slot 1 is pizza, the only dish the first pass moves downward (y
            // -0.02). Menu 7 offers pizza, fishpie, chocopafe and wine.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "wine";
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 8)
        {
            // Menu 8 offers pizza, beefstroganoff, chocopafe and wine.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                // Unlike the other menus, this beefstroganoff offset also moves z by -1, so its
                // final depth is one unit lower than the same dish under menus 2, 5, 6, 11 and 12.
                this.transform.Translate(-0.01f, 0.02f, -1);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "wine";
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 9)
        {
            // Menu 9 offers pizza, fishpie, chocopafe and beer.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 10)
        {
            // Menu 10 offers pizza, fishpie, pudding and beer.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "fishpie";
                this.transform.Translate(-0.02f, 0.04f, -1);
                this.GetComponent<SpriteRenderer>().sprite = fishpie;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "beer";
                this.transform.Translate(0f, 0.04f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beer;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 11)
        {
            // Menu 11 offers pizza, beefstroganoff, chocopafe and wine.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                this.transform.Translate(-0.01f, 0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "chocopafe";
                this.transform.Translate(0f, 0.15f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = chocopafe;
            }
            else if (menu == 4) // 음료수
            {
                menu_ = "wine";
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }
        else if (GameObject.Find("Manager").GetComponent<Manager>().restrant_menu == 12)
        {
            // Menu 12 offers pizza, beefstroganoff, pudding and wine.
            if (menu == 1)
            {
                menu_ = "pizza";
                this.transform.Translate(0f, -0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pizza;
            }
            else if (menu == 2)
            {
                menu_ = "beefstroganoff";
                this.transform.Translate(-0.01f, 0.02f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = beefstroganoff;
            }
            else if (menu == 3)
            {
                menu_ = "pudding";
                this.transform.Translate(0f, 0.06f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = pudding;
            }
            else if (menu == 4) // 음료수
            {
                // If menu is not 1 to 4 for the active restrant_menu, no branch runs. menu_ then
                // keeps its earlier value, and the second pass still applies that value's table
                // offset if it matches one.
                menu_ = "wine";
                this.transform.Translate(0f, 0.17f, 0f);
                this.GetComponent<SpriteRenderer>().sprite = wine;
            }
        }

        // Second pass: a further move chosen by table, dish name and side. The branch depends on
        // the dish name rather than the menu number, so a dish gets the same table correction
        // under any restrant_menu. Worked example: restrant_menu 1, menu 2, table 1 and turn "l"
        // gives fishpie, moved first by (-0.02, 0.04, -1) and then by (-0.04, 0, -2), for a total
        // of (-0.06, 0.04, -3). A table value outside 1 to 6 skips this pass.
        if (table == 1)
        {
            if (menu_ == "steak")
            {
                // On table 1 the two sides of a dish mostly differ in z, usually -1 on the left
                // and +1 on the right, so the two guests' dishes end up at different depths.
                if(turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, 1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if(turn == "l")
                {
                    // Pizza on table 1 steps z by +1 on both sides and differs between sides only
                    // in x (-0.04 on the left, -0.02 on the right).
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, 1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -2f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    // Chocopafe is one of the few dishes on table 1 that moves the same way on
                    // both sides.
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
        }
        else if (table == 2)
        {
            // Table 2 moves most dishes back by -1 on both sides. Pizza and beefstroganoff step +1
            // instead, and fishpie -2. Only steak, pizza and beefstroganoff differ between sides,
            // and only in x.
            if (menu_ == "steak")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, 1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -2f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -2f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
        }
        else if (table == 3)
        {
            // Table 3 moves every dish by -1 in z, except fishpie at -2 and pizza on the right at
            // +1. Pudding and chocopafe on the right and beer on the left also shift in x.
            if (menu_ == "steak")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, 1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -2f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -2f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    // This is the largest x correction anywhere, -0.08, applied to chocopafe only
                    // on the right side of table 3.
                    this.transform.Translate(-0.08f, 0f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
        }
        else if (table == 4)
        {
            // Tables 4 to 6 are reached only if the Manager field copied in Awake holds one of
            // those values. Table 4 mostly reverses the side pattern: left dishes step z by +1 and
            // right dishes by -1, with pizza's right (+1) and fishpie's right (-2) as exceptions.
            // Pudding, chocopafe and beer also lift on y.
            if (menu_ == "steak")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, 1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -2f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    // Pudding lifts 0.02 on y on both sides, adding to the first pass's 0.06 for a
                    // total rise of 0.08.
                    this.transform.Translate(0f, 0.02f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0.02f, -1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.03f, 0.02f, 1f);
                }
                else
                {
                    this.transform.Translate(0f,0.02f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    // Worked example: restrant_menu 3, menu 4, table 4 and turn "l" gives beer,
                    // moved by (0, 0.04, 0) and then (-0.03, 0.03, 1), for a total of (-0.03,
                    // 0.07, 1).
                    this.transform.Translate(-0.03f, 0.03f, 1f);
                }
                else
                {
                    this.transform.Translate(0f, 0.03f, -1f);
                }
            }
        }
        else if (table == 5)
        {
            // Table 5 moves every dish by -1 in z except fishpie at -2. Pudding, chocopafe and
            // beer get extra x offsets, and beer also lifts 0.01 on y.
            if (menu_ == "steak")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -2f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -2f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.01f, 0f, -1f);
                }
                else
                {
                    // Chocopafe on table 5 shifts left on both sides, -0.01 on the left and -0.05
                    // on the right.
                    this.transform.Translate(-0.05f, 0f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.03f, 0.01f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0.01f, -1f);
                }
            }
        }
        else if (table == 6)
        {
            // Table 6 matches table 5 in z: -1 for every dish except fishpie at -2. Unlike table
            // 5, chocopafe moves by the same (-0.02, 0.02) on both sides.
            if (menu_ == "steak")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }

            }
            else if (menu_ == "pizza")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0f, -1f);
                }
            }
            else if (menu_ == "fishpie")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -2f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -2f);
                }
            }
            else if (menu_ == "beefstroganoff")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "pudding")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    // As on tables 3 and 5, pudding shifts x only on the right side.
                    this.transform.Translate(-0.04f, 0f, -1f);
                }
            }
            else if (menu_ == "chocopafe")
            {
                if (turn == "l")
                {
                    this.transform.Translate(-0.02f, 0.02f, -1f);
                }
                else
                {
                    this.transform.Translate(-0.02f, 0.02f, -1f);
                }
            }
            else if (menu_ == "wine")
            {
                if (turn == "l")
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0f, -1f);
                }
            }
            else if (menu_ == "beer")
            {
                if (turn == "l")
                {
                    // Worked example: restrant_menu 9, menu 4, table 6 and turn "l" gives beer,
                    // moved by (0, 0.04, 0) and then (-0.04, 0.01, -1), for a total of (-0.04,
                    // 0.05, -1).
                    this.transform.Translate(-0.04f, 0.01f, -1f);
                }
                else
                {
                    this.transform.Translate(0f, 0.01f, -1f);
                }
            }
        }
    }
	
}
