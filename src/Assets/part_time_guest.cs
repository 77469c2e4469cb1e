/*
 * Places one seated guest sprite at a table and animates it from the state of two linked
 * part_time_reaction objects. Awake caches the Animator and switches it off. Start then reads
 * which guest sits at this object's seat from a Manager or part_time component in the scene, and
 * picks the sprite, draw order and local position for that guest and seat. Each frame, Update
 * turns the two reactions' mode strings into a motion value. It then either plays the matching
 * per-guest Animator state or stops the Animator and restores the still sprite. The guest id
 * chosen in Start is the key that the per-frame logic uses to pick clip names and sprites.
 */
using UnityEngine;

public class part_time_guest : MonoBehaviour
{
    /// <summary>
    /// Read every frame through its part_time_reaction component, so it must be assigned in the
    /// Inspector; an active mode on this side alone maps to the "_l" clips.
    /// </summary>
    public GameObject reaction_a;
    /// <summary>
    /// Counterpart of reaction_a: an active mode here alone maps to the "_r" clips, and both sides
    /// active maps to "_w".
    /// </summary>
    public GameObject reaction_b;

    /// <summary>
    /// Seat number 1 to 4, set in the Inspector; it picks where Start reads the guest id and which
    /// position and sortingOrder it applies. Any other value leaves guest at its Inspector value
    /// and the transform untouched.
    /// </summary>
    public int table;
    /// <summary>
    /// Guest id, overwritten once in Start; 1 to 6 select a sprite and a clip name. Any other value
    /// sets no sprite and plays no clip.
    /// </summary>
    public int guest;
    /// <summary>
    /// Holds "talk_l", "talk_r", "talk_w" or "". As a field it survives between frames, so when no
    /// check in Update matches, the previous frame's value is reused.
    /// </summary>
    public string motion;
    /// <summary>
    /// Still sprites indexed by guest id; the same one is written back whenever the Animator is
    /// stopped.
    /// </summary>
    public Sprite guest1;
    public Sprite guest2;
    public Sprite guest3;
    public Sprite guest4;
    public Sprite guest5;
    public Sprite guest6;
    /// <summary>
    /// Cached in Awake and used for every Play call in Update.
    /// </summary>
    Animator anim;

    /// <summary>
    /// With the Animator off, the sprite chosen in Start is shown as a still image until Update
    /// first sees a talking motion.
    /// </summary>
    void Awake()
    {
        //アニメーター取得
        anim = GetComponent("Animator") as Animator;

        //アニメーター停止
        GetComponent<Animator>().enabled = false;

    }
    /// <summary>
    /// Reads the seat data once, so it relies on Manager and part_time having filled their seat
    /// fields by the time it runs; later changes there are not picked up by this object.
    /// </summary>
    void Start()
    {
        // The seat-to-source mapping does not follow the numbers: seat 1 reads Manager.table1,
        // seat 2 reads part_time.table4, seat 3 reads Manager.table2 and seat 4 reads
        // Manager.table3. Both objects are found by name, so "Manager" and "part-time" must exist
        // in the scene.
        switch (table)
        {   //席が１の場合、
            case 1:
                guest = GameObject.Find("Manager").GetComponent<Manager>().table1;
                break;
            //席が２の場合、
            case 2:
                guest = GameObject.Find("part-time").GetComponent<part_time>().table4;
                break;
            //席が３の場合、
            case 3:
                guest = GameObject.Find("Manager").GetComponent<Manager>().table2;
                break;
            //席が4の場合、
            case 4:
                guest = GameObject.Find("Manager").GetComponent<Manager>().table3;
                break;
        }
        // Each guest and seat pair has its own tuned local offset; for example, guest 4 at seat 3
        // ends up at (-1.42, -1.44, 0) with sortingOrder 6.
        switch (guest)
        {
            //客が１の場合、
            case 1:
                GetComponent<SpriteRenderer>().sprite = guest1;
                //席ごとに、
                switch (table)
                {
                    //客の場所をセットする。
                    case 1:
                        // Seats 1 and 2 use sortingOrder 2 and seats 3 and 4 use 6, so on a shared
                        // sorting layer the lower seats, with y from about -1.3 to -1.75, draw
                        // above the upper ones.
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.33f, -0.07f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.41f, -0.09f, 0f);
                        break;
                    case 3:
                        //席が3と席4はsortingOrderを6にしている。
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.49f, -1.33f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.61f, -1.75f, 0f);
                        break;
                }
                // The sprite is assigned again after positioning; it is the same sprite already
                // set at the top of this case.
                GetComponent<SpriteRenderer>().sprite = guest1;
                break;


            case 2:
                GetComponent<SpriteRenderer>().sprite = guest2;
                switch (table)
                {
                    case 1:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.31f, -0.06f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.41f, -0.09f, 0f);
                        break;
                    case 3:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.49f, -1.34f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.57f, -1.62f, 0f);
                        break;
                }
                GetComponent<SpriteRenderer>().sprite = guest2;
                break;
            case 3:
                GetComponent<SpriteRenderer>().sprite = guest3;

                switch (table)
                {
                    case 1:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.27f, -0.1f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.47f, -0.14f, 0f);
                        break;
                    case 3:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.43f, -1.36f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.59f, -1.64f, 0f);
                        break;
                }
                GetComponent<SpriteRenderer>().sprite = guest3;
                break;

            case 4:
                GetComponent<SpriteRenderer>().sprite = guest4;
                switch (table)
                {
                    case 1:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.26f, -0.18f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.48f, -0.2f, 0f);
                        break;
                    case 3:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.42f, -1.44f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.62f, -1.74f, 0f);
                        break;
                }
                GetComponent<SpriteRenderer>().sprite = guest4;
                break;


            case 5:
                GetComponent<SpriteRenderer>().sprite = guest5;
                switch (table)
                {
                    case 1:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.33f, -0.07f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.41f, -0.09f, 0f);
                        break;
                    case 3:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.49f, -1.33f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.55f, -1.63f, 0f);
                        break;
                }
                GetComponent<SpriteRenderer>().sprite = guest5;
                break;
            case 6:
                GetComponent<SpriteRenderer>().sprite = guest6;
                switch (table)
                {
                    case 1:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(-1.44f, -0.12f, 0f);
                        break;
                    case 2:
                        GetComponent<SpriteRenderer>().sortingOrder = 2;
                        transform.localPosition = new Vector3(1.3f, -0.14f, 0f);
                        break;
                    case 3:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(-1.6f, -1.38f, 0f);
                        break;
                    case 4:
                        GetComponent<SpriteRenderer>().sortingOrder = 6;
                        transform.localPosition = new Vector3(1.44f, -1.68f, 0f);
                        break;
                }
                GetComponent<SpriteRenderer>().sprite = guest6;
                break;

        }
    }
    /// <summary>
    /// The four mode checks run in sequence, and each later match overwrites motion, so the
    /// empty-mode checks have the final say. For example, with a="call" and b="pop", the call
    /// checks give talk_l, the pop checks overwrite it with talk_r, and nothing later matches, so
    /// talk_r is used. If exactly one mode is "", the other side decides whatever its mode is.
    /// </summary>
    void Update()
    {
        //reactionのmodeがcallの場合、両方ならtalk_w、aならtalk_l、bならtalk_rがmotion変数に格納される。
        if (reaction_a.GetComponent<part_time_reaction>().mode == "call" && reaction_b.GetComponent<part_time_reaction>().mode == "call")
        {
            motion = "talk_w";
        }
        else if (reaction_a.GetComponent<part_time_reaction>().mode == "call")
        {
            motion = "talk_l";
        }
        else if (reaction_b.GetComponent<part_time_reaction>().mode == "call")
        {
            motion = "talk_r";
        }
        //ポップした状態のmodeの場合も同様に格納される。
        if (reaction_a.GetComponent<part_time_reaction>().mode == "pop" && reaction_b.GetComponent<part_time_reaction>().mode == "pop")
        {
            motion = "talk_w";
        }
        else if (reaction_a.GetComponent<part_time_reaction>().mode == "pop")
        {
            motion = "talk_l";
        }
        else if (reaction_b.GetComponent<part_time_reaction>().mode == "pop")
        {
            motion = "talk_r";
        }
        //落とした状態（reaction_xのmodeがmiss）の場合も同様に格納される。
        if (reaction_a.GetComponent<part_time_reaction>().mode == "miss" && reaction_b.GetComponent<part_time_reaction>().mode == "miss")
        {
            motion = "talk_w";
        }
        else if (reaction_a.GetComponent<part_time_reaction>().mode == "miss")
        {
            motion = "talk_l";
        }
        else if (reaction_b.GetComponent<part_time_reaction>().mode == "miss")
        {
            motion = "talk_r";
        }
        //両方のreactionのmodeが空欄の場合、motion変数の内容が空欄になる。
        if (reaction_a.GetComponent<part_time_reaction>().mode == "" && reaction_b.GetComponent<part_time_reaction>().mode == "")
        {
            // Both reactions idle clears motion, which sends this frame to the final else branch
            // and stops the Animator.
            motion = "";
        }
        else if (reaction_a.GetComponent<part_time_reaction>().mode == "")
        {
            // Only reaction_b is non-empty here, so the right-side clip is chosen even if b's mode
            // is none of call, pop or miss.
            motion = "talk_r";
        }
        else if (reaction_b.GetComponent<part_time_reaction>().mode == "")
        {
            // Mirror of the case above: only reaction_a is non-empty, so the left-side clip is
            // chosen.
            motion = "talk_l";
        }

        //motion変数の中身に応じて、客ごとのアニメーションを実行する。
        if (motion == "talk_l")
        {
            // The Animator is enabled again on every frame the motion holds, and the clip name is
            // built from the guest id. For example, guest 3 with talk_l plays "restrant_guest3_l".
            // A guest outside 1 to 6 leaves the Animator enabled with no clip requested here.
            GetComponent<Animator>().enabled = true;

            switch (guest)
            {
                case 1:
                    anim.Play("restrant_guest1_l");
                    break;

                case 2:
                    anim.Play("restrant_guest2_l");
                    break;

                case 3:
                    anim.Play("restrant_guest3_l");
                    break;

                case 4:
                    anim.Play("restrant_guest4_l");
                    break;

                case 5:
                    anim.Play("restrant_guest5_l");
                    break;
                case 6:
                    anim.Play("restrant_guest6_l");
                    break;


            }
        }
        else if (motion == "talk_r")
        {
            // Same pattern for the right-side motion: guest 5 plays "restrant_guest5_r".
            GetComponent<Animator>().enabled = true;

            switch (guest)
            {
                case 1:
                    anim.Play("restrant_guest1_r");
                    break;

                case 2:
                    anim.Play("restrant_guest2_r");
                    break;

                case 3:
                    anim.Play("restrant_guest3_r");
                    break;

                case 4:
                    anim.Play("restrant_guest4_r");
                    break;

                case 5:
                    anim.Play("restrant_guest5_r");
                    break;
                case 6:
                    anim.Play("restrant_guest6_r");
                    break;

            }
        }
        else if (motion == "talk_w")
        {
            // Same pattern when both reactions are active: guest 6 plays "restrant_guest6_w".
            GetComponent<Animator>().enabled = true;

            switch (guest)
            {
                case 1:
                    anim.Play("restrant_guest1_w");
                    break;

                case 2:
                    anim.Play("restrant_guest2_w");
                    break;

                case 3:
                    anim.Play("restrant_guest3_w");
                    break;

                case 4:
                    anim.Play("restrant_guest4_w");
                    break;

                case 5:
                    anim.Play("restrant_guest5_w");
                    break;

                case 6:
                    anim.Play("restrant_guest6_w");
                    break;


            }
        }
        else
        {
            //defaultに戻す
            anim.Play("default");
            // "default" is requested before the Animator is switched off. The still sprite is then
            // written back so the renderer shows the image set in Start rather than whatever the
            // Animator left on it.
            GetComponent<Animator>().enabled = false;

            // Same sprite choice as in Start; guest ids outside 1 to 6 leave the current sprite as
            // it is.
            switch (guest)
            {
                case 1:
                    GetComponent<SpriteRenderer>().sprite = guest1;
                    break;

                case 2:
                    GetComponent<SpriteRenderer>().sprite = guest2;
                    break;

                case 3:
                    GetComponent<SpriteRenderer>().sprite = guest3;
                    break;

                case 4:
                    GetComponent<SpriteRenderer>().sprite = guest4;
                    break;

                case 5:
                    GetComponent<SpriteRenderer>().sprite = guest5;
                    break;

                case 6:
                    GetComponent<SpriteRenderer>().sprite = guest6;
                    break;

            }

        }

    }
}
