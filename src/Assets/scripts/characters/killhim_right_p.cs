/*
 * Drives the character sprite parked at the right-hand spot from the killhim string on the Manager
 * object, read every frame. "port_right" shows it. The four right_to_* values enable the Animator,
 * play the state of the same name with a killhim_ prefix and schedule the matching *_end method
 * once. Any other value hides the renderer. All four end methods return the object hidden to the
 * same coordinates with its left-facing sprite.
 */
using UnityEngine;

public class killhim_right_p : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Left-facing sprite put back by the end methods after each transition.
    /// </summary>
    public Sprite killhim_left_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
              switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              // The idle value is "port_right", while the transition values start with "right_".
              // Both spellings must match what the Manager stores.
              case "port_right":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "right_to_town":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_right_to_town");
                    // Play is requested on every frame, but IsInvoking allows one pending
                    // callback: right_to_town_end runs 2.2 s after the first such frame.
                    if (!IsInvoking ("right_to_town_end")) Invoke ("right_to_town_end", 2.2f);
              break;
              case "right_to_poster":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_right_to_poster");
                    if (!IsInvoking ("right_to_poster_end")) Invoke ("right_to_poster_end", 1.8f);
              break;
              case "right_to_are":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_right_to_are");
                    if (!IsInvoking ("right_to_are_end")) Invoke ("right_to_are_end", 3.1f);
              break;
              case "right_to_woman":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_right_to_woman");
                    if (!IsInvoking ("right_to_woman_end")) Invoke ("right_to_woman_end", 2.3f);
              break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Hides the sprite and stops the Animator, then restores the left sprite and the spot (2.738312,
/// -0.731, z 10). Play with layer -1 and time 0 sets the state back to its start.
/// </summary>
void right_to_town_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(2.738312f, -0.731f, 10);
       anim.Play ("killhim_right_to_town",-1,0f);
}

void right_to_poster_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(2.738312f, -0.731f, 10);
       anim.Play ("killhim_right_to_poster",-1,0f);
}

void right_to_are_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(2.738312f, -0.731f, 10);
       anim.Play ("killhim_right_to_are",-1,0f);
}

void right_to_woman_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(2.738312f, -0.731f, 10);
       anim.Play ("killhim_right_to_woman",-1,0f);
}
}
