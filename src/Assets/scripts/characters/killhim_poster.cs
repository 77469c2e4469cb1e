/*
 * Drives the character sprite parked at the poster spot from the killhim string on the Manager
 * object, checked every frame. "poster" shows it. The three poster_to_* values play the Animator
 * state of the same name with a killhim_ prefix and schedule the matching *_end method once. Any
 * other value hides the renderer. The end methods reset the object to its hidden idle pose.
 */
using UnityEngine;

public class killhim_poster : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Back-facing sprite restored by each end method and by killhim_back.
    /// </summary>
    public Sprite killhim_back_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "poster":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "poster_to_town":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_poster_to_town");
                    // The guard lets only one callback be pending, so poster_to_town_end runs
                    // once, 3.7 s after the value first appears.
                    if (!IsInvoking("poster_to_town_end")) Invoke("poster_to_town_end", 3.7f);   
             break;   
              case "poster_to_are":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_poster_to_are");
                    if (!IsInvoking("poster_to_are_end")) Invoke("poster_to_are_end", 2.4f);   
             break;
              case "poster_to_woman":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_poster_to_woman");
                    if (!IsInvoking("poster_to_woman_end")) Invoke("poster_to_woman_end", 2.2f);   
             break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Hides the sprite, stops the Animator, restores the back sprite and the spot (1.828, -0.7, z 10),
/// then resets the clip to time 0 on layer -1.
/// </summary>
void poster_to_town_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(1.8280000f, -0.700f, 10);
       anim.Play ("killhim_poster_to_town",-1,0f);
}

void poster_to_are_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(1.8280000f,-0.700f, 10);
       anim.Play ("killhim_poster_to_are",-1,0f);
}

void poster_to_woman_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(1.8280000f, -0.700f, 10);
       anim.Play ("killhim_poster_to_woman",-1,0f);
}

/// <summary>
/// Swaps to the back sprite without touching visibility, the Animator or position.
/// </summary>
void killhim_back () {
       GetComponent<SpriteRenderer>().sprite = killhim_back_2;
}
}
