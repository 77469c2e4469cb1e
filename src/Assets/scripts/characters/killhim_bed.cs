/*
 * Drives the character sprite parked at the bed spot from the killhim string on the Manager
 * object, checked every frame. "bed" shows it. The four bed_to_* values other than bed_to_bed play
 * the Animator state of the same name with a killhim_ prefix and schedule the matching *_end
 * method. Any unlisted value hides the renderer. The end methods put the object back in its hidden
 * idle pose.
 */
using UnityEngine;

public class killhim_bed : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Back-facing sprite restored by the end methods after a transition.
    /// </summary>
    public Sprite killhim_back_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "bed":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "bed_to_bed":
              // bed_to_bed does nothing, so the sprite keeps its current visibility rather than
              // being hidden by the default case.
              break;
              case "bed_to_tel":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_bed_to_tel");
                    // The braces hold only the Invoke, so this is the same one-shot guard as the
                    // other cases, and Play still runs on every frame the value holds.
                    if (!IsInvoking ("bed_to_tel_end")) {
                        Invoke ("bed_to_tel_end", 2.3f);
                    }
              break;
              case "bed_to_switch":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_bed_to_switch");
                    if (!IsInvoking ("bed_to_switch_end")) Invoke ("bed_to_switch_end", 1.1f);
              break;
              case "bed_to_balcony":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_bed_to_balcony");
                    if (!IsInvoking ("bed_to_balcony_end")) Invoke ("bed_to_balcony_end", 3.1f);
              break;
              case "bed_to_entrance":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_bed_to_entrance");
                    if (!IsInvoking ("bed_to_entrance_end")) Invoke ("bed_to_entrance_end", 3.1f);
              break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Runs 2.3 s after bed_to_tel first appears. It hides the sprite, disables the Animator, restores
/// the back sprite and the bed spot (0.69198, -0.571, z 10), and resets the clip to time 0 on layer
/// -1.
/// </summary>
void bed_to_tel_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(0.69198f, -0.571f, 10);
       anim.Play ("killhim_bed_to_tel",-1,0f);
}

void bed_to_switch_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(0.69198f, -0.571f, 10);
       anim.Play ("killhim_bed_to_switch",-1,0f);
}

void bed_to_balcony_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(0.69198f, -0.571f, 10);
       anim.Play ("killhim_bed_to_balcony",-1,0f);
}

void bed_to_entrance_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(0.69198f, -0.571f, 10);
       anim.Play ("killhim_bed_to_entrance",-1,0f);
}
}
