/*
 * Places and skins one dish sprite at a guest seat. MENU reads the seat key in guest, takes a
 * table number and a dish name from the "Manager" and "part-time" objects found by name, moves
 * this object to that seat's base local position and sets turn to "l" or "r". The dish name picks
 * a sprite and a small nudge; the name "dish" makes it read a second per-seat field and use the
 * underscore sprite set instead. Last, table, dish and turn pick an offset along local z of 1 or
 * 2, sometimes with an x or y nudge. Each stage reads fields the one before wrote, so their order
 * matters.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a SpriteRenderer on the same GameObject, since MENU calls
/// GetComponent&lt;SpriteRenderer&gt;() for every sprite it sets. It also needs scene objects named
/// exactly "Manager" and "part-time" carrying those components, because GameObject.Find looks them
/// up by name on every call.
/// </summary>
public class part_time_guest_dish : MonoBehaviour
{
    /// <summary>
    /// Seat key read at the start of MENU; the cases handled are "1a" to "4b". Nothing in this
    /// class writes it, so it must be set, as a public field, before MENU runs.
    /// </summary>
    public string guest;
    /// <summary>
    /// Overwritten by MENU from part_time: first from the seat's _dish field, then, if that read
    /// "dish", from the seat's _menu field. The table stage at the end switches on whatever value
    /// is left here.
    /// </summary>
    public string menu;
    /// <summary>
    /// Table number copied from Manager or part_time for the current seat; the final stage has
    /// cases for 1 to 6 only, and any other value adds no offset.
    /// </summary>
    public int table;
    /// <summary>
    /// Set to "l" for "a" seats and "r" for "b" seats; the table stage only tests for "l", so any
    /// other value takes the right-hand offsets.
    /// </summary>
    public string turn;

    /// <summary>
    /// Sprites shown when the seat's _dish field holds a dish name directly.
    /// </summary>
    public Sprite omelet;
    public Sprite gratin;
    public Sprite hamburg;
    public Sprite naporitan;
    public Sprite hotcake;
    public Sprite shortcake;
    public Sprite creamsoda;
    public Sprite coffee;
    public Sprite steak;
    public Sprite pizza;
    public Sprite fishpie;
    public Sprite beefstroganoff;
    public Sprite pudding;
    public Sprite chocopafe;
    public Sprite wine;
    public Sprite beer;

    /// <summary>
    /// Underscore variants, shown only on the "dish" path, where the name comes from the seat's
    /// _menu field instead.
    /// </summary>
    public Sprite omelet_;
    public Sprite gratin_;
    public Sprite hamburg_;
    public Sprite naporitan_;
    public Sprite hotcake_;
    public Sprite shortcake_;
    public Sprite creamsoda_;
    public Sprite coffee_;
    public Sprite steak_;
    public Sprite pizza_;
    public Sprite fishpie_;
    public Sprite beefstroganoff_;
    public Sprite pudding_;
    public Sprite chocopafe_;
    public Sprite wine_;
    public Sprite beer_;

    /// <summary>
    /// Runs three switches in a fixed order: seat, then dish sprite and nudge, then table depth
    /// offset. All later nudges use Translate, which adds to the current position, so they only
    /// stay fixed per call because the seat stage first resets localPosition. If guest matches no
    /// case, the position is not reset and each call adds the nudges again on top of the last ones,
    /// while table, turn and menu keep their earlier values.
    /// </summary>
    void MENU()
    {
        // Seat stage. Every case assigns an absolute localPosition, which is the base the relative
        // Translate calls below build on.
        switch (guest)
        {
            case "1a":
                // Seats 1a and 1b share Manager.table1, so both halves of that seat pair get the
                // same table number.
                table = GameObject.Find("Manager").GetComponent<Manager>().table1;
                turn = "l";
                transform.localPosition = new Vector3(-3.15f, 0.78f, 0f);
                // The value read here may be a dish name, the string "dish", or something else;
                // the next switch branches on each of these three kinds.
                menu = GameObject.Find("part-time").GetComponent<part_time>().table1a_dish;
                break;
            case "1b":
                table = GameObject.Find("Manager").GetComponent<Manager>().table1;
                turn = "r";
                transform.localPosition = new Vector3(-2.65f, 0.78f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table1b_dish;
                break;
            case "2a":
                // Seats 2a and 2b take their table number from part_time's table4 field, not from
                // Manager as the other seats do.
                table = GameObject.Find("part-time").GetComponent<part_time>().table4;
                turn = "l";
                transform.localPosition = new Vector3(-0.46f, 0.77f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table2a_dish;
                break;
            case "2b":
                table = GameObject.Find("part-time").GetComponent<part_time>().table4;
                turn = "r";
                transform.localPosition = new Vector3(0.08f, 0.77f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table2b_dish;
                break;
            case "3a":
                // Seats 3a and 3b use Manager.table2.
                table = GameObject.Find("Manager").GetComponent<Manager>().table2;
                turn = "l";
                transform.localPosition = new Vector3(-3.33f, -0.46f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table3a_dish;
                break;
            case "3b":
                table = GameObject.Find("Manager").GetComponent<Manager>().table2;
                turn = "r";
                // The z argument is the int 0, which converts to 0f, so this sets the same kind of
                // position as the other cases.
                transform.localPosition = new Vector3(-2.84f, -0.46f, 0);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table3b_dish;
                break;
            case "4a":
                // Seats 4a and 4b use Manager.table3.
                table = GameObject.Find("Manager").GetComponent<Manager>().table3;
                turn = "l";
                transform.localPosition = new Vector3(-0.31f, -0.78f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table4a_dish;
                break;
            case "4b":
                table = GameObject.Find("Manager").GetComponent<Manager>().table3;
                turn = "r";
                transform.localPosition = new Vector3(0.22f, -0.78f, 0f);
                menu = GameObject.Find("part-time").GetComponent<part_time>().table4b_dish;
                break;
        }

        // Dish stage. Each named case nudges the object from the seat base and sets the plain
        // sprite. C# checks every case label no matter where default sits, so "dish" placed after
        // default is still matched by name.
        switch (menu)
        {
            case "omelet":
                // A zero Translate leaves the position at the seat base; only the sprite changes
                // for this dish.
                transform.Translate(0f, 0f, 0f);
                GetComponent<SpriteRenderer>().sprite = omelet;
                break;
            case "hamburg":
                transform.Translate(0f, 0f, 0f);
                GetComponent<SpriteRenderer>().sprite = hamburg;
                break;
            case "gratin":
                // Small per-dish y nudges such as this one are repeated with the same values on
                // the "dish" path, so a dish sits the same way with either sprite set.
                transform.Translate(0f, -0.015f, 0f);
                GetComponent<SpriteRenderer>().sprite = gratin;
                break;
            case "naporitan":
                transform.Translate(0f, 0f, 0f);
                GetComponent<SpriteRenderer>().sprite = naporitan;
                break;
            case "hotcake":
                transform.Translate(0f, 0.05f, 0f);
                GetComponent<SpriteRenderer>().sprite = hotcake;
                break;
            case "shortcake":
                transform.Translate(0f, -0.01f, 0f);
                GetComponent<SpriteRenderer>().sprite = shortcake;
                break;
            case "creamsoda":
                transform.Translate(0f, 0.09f, 0f);
                GetComponent<SpriteRenderer>().sprite = creamsoda;
                break;
            case "coffee":
                transform.Translate(0f, 0f, 0f);
                GetComponent<SpriteRenderer>().sprite = coffee;
                break;
            case "steak":
                transform.Translate(0f, 0f, 0f);
                GetComponent<SpriteRenderer>().sprite = steak;
                break;
            case "pizza":
                transform.Translate(0f, -0.02f, 0f);
                GetComponent<SpriteRenderer>().sprite = pizza;
                break;
            case "fishpie":
                // Fishpie also shifts left by 0.02 as well as up 0.04.
                transform.Translate(-0.02f, 0.04f, 0f);
                GetComponent<SpriteRenderer>().sprite = fishpie;
                break;
            case "beefstroganoff":
                transform.Translate(-0.01f, 0.02f, 0f);
                GetComponent<SpriteRenderer>().sprite = beefstroganoff;
                break;
            case "pudding":
                transform.Translate(0f, 0.06f, 0f);
                GetComponent<SpriteRenderer>().sprite = pudding;
                break;
            case "chocopafe":
                transform.Translate(0f, 0.15f, 0f);
                GetComponent<SpriteRenderer>().sprite = chocopafe;
                break;
            case "wine":
                transform.Translate(0f, 0.17f, 0f);
                GetComponent<SpriteRenderer>().sprite = wine;
                break;
            case "beer":
                transform.Translate(0f, 0.04f, 0f);
                GetComponent<SpriteRenderer>().sprite = beer;
                break;     
            // Reached for null or any unrecognised name. The sprite is cleared, and since no
            // table-stage case matches such a name, the object stays at the seat base with z 0.
            default:
                GetComponent<SpriteRenderer>().sprite = null;
                break;
            // The "dish" path: the real dish name is read from the seat's _menu field and shown
            // with the underscore sprite set.
            case "dish":
                // Sets the same seat positions as the first stage, so the nudge below again starts
                // from the seat base. Table and turn are not changed here and keep the values set
                // above.
                switch (guest)
                {
                    case "1a":
                        transform.localPosition = new Vector3(-3.15f, 0.78f, 0f);
                        // Writing the resolved name back into menu is what lets the table stage
                        // below match a real dish instead of "dish".
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table1a_menu;
                        break;
                    case "1b":
                        transform.localPosition = new Vector3(-2.65f, 0.78f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table1b_menu;
                        break;
                    case "2a":
                        transform.localPosition = new Vector3(-0.46f, 0.77f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table2a_menu;
                        break;
                    case "2b":
                        transform.localPosition = new Vector3(0.08f, 0.77f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table2b_menu;
                        break;
                    case "3a":
                        transform.localPosition = new Vector3(-3.33f, -0.46f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table3a_menu;
                        break;
                    case "3b":
                        transform.localPosition = new Vector3(-2.84f, -0.46f, 0);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table3b_menu;
                        break;
                    case "4a":
                        transform.localPosition = new Vector3(-0.31f, -0.78f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table4a_menu;
                        break;
                    case "4b":
                        transform.localPosition = new Vector3(0.22f, -0.78f, 0f);
                        menu = GameObject.Find("part-time").GetComponent<part_time>().table4b_menu;
                        break;
                }
                // Same nudges as the plain path, but with underscore sprites. This switch has no
                // default, so an unknown name keeps whatever sprite was already shown, and the
                // table stage then adds nothing.
                switch (menu)
                {
                    case "omelet":
                        transform.Translate(0f, 0f, 0f);
                        // Example: seat "1a" whose _dish reads "dish" and whose _menu reads
                        // "omelet" ends at (-3.15, 0.78, 0) with omelet_ shown, before the table
                        // stage runs.
                        GetComponent<SpriteRenderer>().sprite = omelet_;
                        break;
                    case "hamburg":
                        transform.Translate(0f, 0f, 0f);
                        GetComponent<SpriteRenderer>().sprite = hamburg_;
                        break;
                    case "gratin":
                        transform.Translate(0f, -0.015f, 0f);
                        GetComponent<SpriteRenderer>().sprite = gratin_;
                        break;
                    case "naporitan":
                        transform.Translate(0f, 0f, 0f);
                        GetComponent<SpriteRenderer>().sprite = naporitan_;
                        break;
                    case "hotcake":
                        transform.Translate(0f, 0.05f, 0f);
                        GetComponent<SpriteRenderer>().sprite = hotcake_;
                        break;
                    case "shortcake":
                        transform.Translate(0f, -0.01f, 0f);
                        GetComponent<SpriteRenderer>().sprite = shortcake_;
                        break;
                    case "creamsoda":
                        transform.Translate(0f, 0.09f, 0f);
                        GetComponent<SpriteRenderer>().sprite = creamsoda_;
                        break;
                    case "coffee":
                        transform.Translate(0f, 0f, 0f);
                        GetComponent<SpriteRenderer>().sprite = coffee_;
                        break;
                    case "steak":
                        transform.Translate(0f, 0f, 0f);
                        GetComponent<SpriteRenderer>().sprite = steak_;
                        break;
                    case "pizza":
                        transform.Translate(0f, -0.02f, 0f);
                        GetComponent<SpriteRenderer>().sprite = pizza_;
                        break;
                    case "fishpie":
                        transform.Translate(-0.02f, 0.04f, 0f);
                        GetComponent<SpriteRenderer>().sprite = fishpie_;
                        break;
                    case "beefstroganoff":
                        transform.Translate(-0.01f, 0.02f, 0f);
                        GetComponent<SpriteRenderer>().sprite = beefstroganoff_;
                        break;
                    case "pudding":
                        transform.Translate(0f, 0.06f, 0f);
                        GetComponent<SpriteRenderer>().sprite = pudding_;
                        break;
                    case "chocopafe":
                        transform.Translate(0f, 0.15f, 0f);
                        GetComponent<SpriteRenderer>().sprite = chocopafe_;
                        break;
                    case "wine":
                        transform.Translate(0f, 0.17f, 0f);
                        GetComponent<SpriteRenderer>().sprite = wine_;
                        break;
                    case "beer":
                        transform.Translate(0f, 0.04f, 0f);
                        GetComponent<SpriteRenderer>().sprite = beer_;
                        break;
                }
                break;
        }

        // Table stage. It picks a z shift of +1, -1 or -2 from table, dish and turn, sometimes
        // with an x or y nudge. Translate moves along the object's own axes, so the worked numbers
        // below assume no rotation and a parent of unit scale.
        switch (table)
        {
            // Table 1 gives most dishes +1 on z, but several give -1 for the "l" seat only.
            case 1:
                switch (menu)
                {
                    case "omelet":
                        // Both branches here are equal; the turn test only makes a difference for
                        // dishes whose two branches differ.
                        if (turn == "l") transform.Translate(0f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "gratin":
                        if (turn == "l") transform.Translate(0f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "creamsoda":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "steak":
                        // Example: seat "1b", steak, table 1. The seat base is (-2.65, 0.78, 0),
                        // the steak nudge is zero, and the "r" branch adds (-0.02, 0, 1), giving
                        // (-2.67, 0.78, 1).
                        if (turn == "l") transform.Translate(-0.04f, 0f, 1f);
                        else transform.Translate(-0.02f, 0f, 1f);
                        break;
                    case "pizza":
                        if (turn == "l") transform.Translate(-0.04f, 0f, 1f);
                        else transform.Translate(-0.02f, 0f, 1f);
                        break;
                    case "fishpie":
                        // Fishpie is the only dish given a -2 z shift, here on the "l" side only.
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "chocopafe":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "beer":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                }
                break;
            // Table 2 gives -1 on z for most dishes, with +1 for pizza and beefstroganoff.
            case 2:
                switch (menu)
                {
                    case "omelet":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "gratin":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "creamsoda":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "steak":
                        // Steak and pizza shift left by 0.04 on the "l" side and 0.02 on the "r"
                        // side, at every table from 1 to 6.
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "pizza":
                        // At table 2, pizza gets +1 on z, unlike the -1 given to most other dishes
                        // at this table.
                        if (turn == "l") transform.Translate(-0.04f, 0f, 1f);
                        else transform.Translate(-0.02f, 0f, 1f);
                        break;
                    case "fishpie":
                        // At tables 2 to 6, fishpie gets -2 on both sides, with an extra 0.04 left
                        // shift only for "l".
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, -2f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, 1f);
                        else transform.Translate(0f, 0f, 1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "chocopafe":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "beer":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                }
                break;

            // Table 3 mostly uses -1, but steak and pizza on the "r" side get +1.
            case 3:
                switch (menu)
                {
                    case "omelet":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "gratin":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "creamsoda":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "steak":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, 1f);
                        break;
                    case "pizza":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, 1f);
                        break;
                    case "fishpie":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, -2f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.04f, 0f, -1f);
                        break;
                    case "chocopafe":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.08f, 0f, -1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "beer":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                }
                break;
            // Table 4 adds small y nudges for shortcake, creamsoda, pudding, chocopafe and beer on
            // top of the -1 z shift.
            case 4:
                switch (menu)
                {
                    case "omelet":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "gratin":
                        // Example: seat "2a" (turn "l"), gratin, table 4. Base (-0.46, 0.77, 0),
                        // dish nudge (0, -0.015, 0), then (-0.02, 0, -1) here, giving (-0.48,
                        // 0.755, -1).
                        if (turn == "l") transform.Translate(-0.02f, 0f, -1f);
                        else transform.Translate(-0.03f, 0f, -1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "creamsoda":
                        // Creamsoda's dish-stage +0.09 y and this +0.02 y add together, so the "l"
                        // seat ends 0.11 above its base and 0.05 to the left.
                        if (turn == "l") transform.Translate(-0.05f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "steak":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "pizza":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "fishpie":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, -2f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "chocopafe":
                        if (turn == "l") transform.Translate(-0.03f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "beer":
                        if (turn == "l") transform.Translate(-0.03f, 0.03f, -1f);
                        else transform.Translate(0f, 0.03f, -1f);
                        break;
                }
                break;
            // Table 5 follows table 4's pattern with smaller y nudges, plus a 0.02 left shift for
            // coffee on the "r" side.
            case 5:
                switch (menu)
                {
                    case "omelet":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "gratin":
                        // Gratin here gets +0.03 y on both sides, which adds to the -0.015 dish
                        // nudge for a net +0.015.
                        if (turn == "l") transform.Translate(-0.01f, 0.03f, -1f);
                        else transform.Translate(-0.03f, 0.03f, -1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0.01f, -1f);
                        else transform.Translate(0f, 0.01f, -1f);
                        break;
                    case "creamsoda":
                        if (turn == "l") transform.Translate(-0.02f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "steak":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "pizza":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "fishpie":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, -2f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.04f, 0f, -1f);
                        break;
                    case "chocopafe":
                        if (turn == "l") transform.Translate(-0.01f, 0f, -1f);
                        else transform.Translate(-0.05f, 0f, -1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "beer":
                        if (turn == "l") transform.Translate(-0.03f, 0.01f, -1f);
                        else transform.Translate(0f, 0.01f, -1f);
                        break;
                }
                break;
            // Table 6 uses -1 z for nearly every dish, with small x and y nudges that differ from
            // tables 4 and 5.
            case 6:
                switch (menu)
                {
                    case "omelet":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hamburg":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "gratin":
                        if (turn == "l") transform.Translate(-0.01f, 0.005f, -1f);
                        else transform.Translate(-0.02f, 0.005f, -1f);
                        break;
                    case "naporitan":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "hotcake":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "shortcake":
                        if (turn == "l") transform.Translate(0f, 0.02f, -1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "creamsoda":
                        // Creamsoda on the "l" side is the one table-6 case with +1 on z; the "r"
                        // side stays at -1.
                        if (turn == "l") transform.Translate(0f, 0.02f, 1f);
                        else transform.Translate(0f, 0.02f, -1f);
                        break;
                    case "coffee":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "steak":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "pizza":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(-0.02f, 0f, -1f);
                        break;
                    case "fishpie":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -2f);
                        else transform.Translate(0f, 0f, -2f);
                        break;
                    case "beefstroganoff":
                        if (turn == "l") transform.Translate(-0.04f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "pudding":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(-0.04f, 0f, -1f);
                        break;
                    case "chocopafe":
                        // Chocopafe here gets the same (-0.02, 0.02) nudge on both sides, on top
                        // of its +0.15 dish-stage lift.
                        if (turn == "l") transform.Translate(-0.02f, 0.02f, -1f);
                        else transform.Translate(-0.02f, 0.02f, -1f);
                        break;
                    case "wine":
                        if (turn == "l") transform.Translate(0f, 0f, -1f);
                        else transform.Translate(0f, 0f, -1f);
                        break;
                    case "beer":
                        // Beer on the "l" side shifts 0.04 left and 0.01 up, as at table 5 but
                        // with a larger left shift.
                        if (turn == "l") transform.Translate(-0.04f,0.01f, -1f);
                        else transform.Translate(0f, 0.01f, -1f);
                        break;
                }
                // With no default, a table value outside 1 to 6 skips this stage, so the sprite
                // keeps z 0 from the seat reset along with only its dish nudge.
                break;
        }
    }
}
