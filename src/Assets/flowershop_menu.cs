using UnityEngine;
using UnityEngine.UI;

public class flowershop_menu : MonoBehaviour {
    public Texture2D cursorTexture;
    public GameObject window;
    public GameObject canvas;
    public GameObject window2;
    /// <summary>
    /// Target of the selected and close broadcasts, which reach every component under it that has
    /// those methods.
    /// </summary>
    public GameObject flowershop;
    public GameObject icon;
    /// <summary>
    /// Receives end when the quit line is clicked.
    /// </summary>
    public GameObject girl_text;

    /// <summary>
    /// Set per instance in the inspector. 0 makes this the quit entry, and 1 to 4 choose which
    /// Manager.flowermenu value drives both the label and the click. Any other value gives an empty
    /// label and a click that does nothing.
    /// </summary>
    public int line;

    /// <summary>
    /// Built once in Start and only pushed to the Text in open(), so a flowermenu value changed
    /// after Start does not show in the label.
    /// </summary>
    public string display = string.Empty;


    void Start()
    {
        // Keeps the line unclickable until open() runs.
        GetComponent<BoxCollider2D>().enabled = false;

        switch (line)
        {
            case 1:
                {
                    // Each flowermenu value from 1 to 4 picks a name and a color tag; values
                    // outside that range leave display empty. For example, flowermenu1 = 3 gives a
                    // red-tagged バラ, and a click on that line then stores "rose_red".
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu1) {

                        case 1:
                            {
                                display = "<color=#ffffff>マーガレット</color>";
                                break;
                            }

                        case 2:
                            {
                                display = "<color=#ffd1ef>マーガレット</color>";
                                break;
                            }

                        case 3:
                            {
                                display = "<color=#ff7070>バラ</color>";
                                break;
                            }

                        case 4:
                            {
                                display = "<color=#ffffff>バラ</color>";
                                break;
                            }
                    }

                    break;
                }

            case 2:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu2)
                    {

                        case 1:
                            {
                                display = "<color=#ff7070>チューリップ</color>";
                                break;
                            }

                        case 2:
                            {
                                display = "<color=#ffea61>チューリップ</color>";
                                break;
                            }

                        case 3:
                            {
                                display = "<color=#ff7070>カーネーション</color>";
                                break;
                            }

                        case 4:
                            {
                                display = "<color=#ffd1ef>カーネーション</color>";
                                break;
                            }
                    }

                    break;
                }
            case 3:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu3)
                    {
                        case 1:
                            {
                                display = "<color=#ffffff>ユリ</color>";
                                break;
                            }

                        case 2:
                            {
                                display = "<color=#ffbb4d>マリーゴールド</color>";
                                break;
                            }

                        case 3:
                            {
                                display = "<color=#ff87df>ダリア</color>";
                                break;
                            }

                        case 4:
                            {
                                display = "<color=#ffffff>ダリア</color>";
                                break;
                            }
                    }

                    break;
                }

            case 4:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu4)
                    {
                        case 1:
                            {
                                display = "<color=#b48fff>ローズマリー</color>";
                                break;
                            }

                        case 2:
                            {
                                display = "<color=#54b3f7>アネモネ</color>";
                                break;
                            }

                        case 3:
                            {
                                display = "<color=#ff7070>アネモネ</color>";
                                break;
                            }

                        case 4:
                            {
                                display = "<color=#ce67f0>アネモネ</color>";
                                break;
                            }
                    }

                    break;
                }

            case 0:
                {
                    // The quit entry has no color tag, so it uses the Text component's own color.
                    display = "やめる";
                    break;
                }

        }
    }

    void open()
    {
        GetComponent<BoxCollider2D>().enabled = true;
        // Copies the label prepared in Start into the Text component on this same object, at the
        // same moment clicking is enabled.
        gameObject.GetComponent<Text>().text = display;
    }

    void close()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Same effect as close(). It is reached by the selected broadcast that window2_open sends to
    /// flowershop, which disables any menu line under that object.
    /// </summary>
    void selected()
    {
        GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// Order matters here: OnMouseDown has already set Manager.item, so an open receiver that reads
    /// it, as flowershop_icon.open does, sees the newly chosen flower.
    /// </summary>
    void window2_open()
    {
        window2.BroadcastMessage("open");
        flowershop.BroadcastMessage("selected");
    }

    void OnMouseDown() {
        switch (line) {
            case 1:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu1) {
                        case 1:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "margaret_white";
                                break;
                            }

                        case 2:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "margaret_pink";
                                break;
                            }

                        case 3:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "rose_red";
                                break;
                            }

                        case 4:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "rose_white";
                                break;
                            }
                    }

                    // window2_open is sent even when the flowermenu value matched no case;
                    // Manager.item then keeps its earlier value.
                    SendMessage("window2_open");
                    break;
                }

            case 2:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu2)
                    {
                        case 1:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "tulip_red";
                                break;
                            }

                        case 2:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "tulip_yellow";
                                break;
                            }

                        case 3:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "carnation_red";
                                break;
                            }

                        case 4:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "carnation_pink";
                                break;
                            }
                    }

                    SendMessage("window2_open");
                    break;
                }

            case 3:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu3)
                    {
                        case 1:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "lily";
                                break;
                            }

                        case 2:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "marigold";
                                break;
                            }

                        case 3:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "dahlia_pink";
                                break;
                            }

                        case 4:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "dahlia_white";
                                break;
                            }
                    }

                    SendMessage("window2_open");
                    break;
                }

            case 4:
                {
                    switch (GameObject.Find("Manager").GetComponent<Manager>().flowermenu4)
                    {
                        case 1:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "rosemary";
                                break;
                            }

                        case 2:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "anemone_blue";
                                break;
                            }

                        case 3:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "anemone_red";
                                break;
                            }

                        case 4:
                            {
                                GameObject.Find("Manager").GetComponent<Manager>().item = "anemone_purple";
                                break;
                            }
                    }

                    SendMessage("window2_open");
                    break;
                }

            case 0:
                {
                    // Quitting reaches the close receivers under flowershop and hands control to
                    // girl_text with end. Manager.item is left unchanged.
                    flowershop.BroadcastMessage("close");
                    girl_text.SendMessage("end");
                    break;
                }
        }

    }

    void OnMouseEnter()
    {
        // Uses hotspot (12, 8), the same as the flowershop object's hover cursor; exiting restores
        // the default cursor.
        Cursor.SetCursor(cursorTexture, new Vector2(12, 8), CursorMode.Auto);
    }

    void OnMouseExit()
    {
        Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
    }

}
