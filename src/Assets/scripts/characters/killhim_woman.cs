/*
 * Drives the character sprite parked at the woman spot from the killhim string on the Manager
 * object, read every frame. "woman" shows it. The two woman_to_* values start the matching
 * Animator state and schedule its end method. Any other value hides the renderer. The end methods
 * leave the object hidden at the woman coordinates with its left-facing sprite.
 */
using UnityEngine;

public class killhim_woman : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Left-facing sprite restored by the end methods and by killhim_left.
    /// </summary>
    public Sprite killhim_left_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "woman":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "woman_to_town":
                    // This guard wraps the enable and Play as well, so the clip is started once
                    // per pending callback rather than requested every frame as in the other
                    // killhim scripts.
                    if (!IsInvoking ("woman_to_town_end")) {
                        GetComponent<Animator>().enabled = true;
                        anim.Play ("killhim_woman_to_town");
                        Invoke ("woman_to_town_end", 4.2f);
                    }
              break;
              case "woman_to_poster":
                    if (!IsInvoking ("woman_to_poster_end")) {
                        GetComponent<Animator>().enabled = true;
                        anim.Play ("killhim_woman_to_poster");
                        Invoke ("woman_to_poster_end", 2.2f);
                    }
             break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Runs 4.2 s after woman_to_town starts. It hides the sprite, stops the Animator, restores the
/// left sprite and the spot (-0.257, -0.731, z 10), and resets the clip to time 0.
/// </summary>
void woman_to_town_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(-0.2570f, -0.731f, 10);
       anim.Play ("killhim_woman_to_town",-1,0f);
}

void woman_to_poster_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(-0.2570f, -0.731f, 10);
       anim.Play ("killhim_woman_to_poster",-1,0f);
}

/// <summary>
/// Swaps to the left sprite without touching visibility, the Animator or position.
/// </summary>
void killhim_left () {
       GetComponent<SpriteRenderer>().sprite = killhim_left_2;
}
}
