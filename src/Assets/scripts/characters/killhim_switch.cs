/*
 * Drives the character sprite parked at the switch spot from the killhim string on the Manager
 * object, checked every frame. "switch" shows it. Four switch_to_* values play the Animator state
 * of the same name with a killhim_ prefix and schedule the matching *_end method once.
 * switch_to_switch only swaps the sprite. Any other value hides the renderer. The end methods
 * return the object, hidden, to the switch coordinates with its right-facing sprite.
 */
using UnityEngine;

public class killhim_switch : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Right-facing sprite used by the same-spot case and restored by every end method.
    /// </summary>
    public Sprite killhim_right_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "switch":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "switch_to_bed":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_switch_to_bed");
                    // One pending callback at most: switch_to_bed_end runs once, 1.1 s after the
                    // value first appears, though Play is requested every frame.
                    if (!IsInvoking ("switch_to_bed_end")) Invoke ("switch_to_bed_end", 1.1f);
              break;
              case "switch_to_tel":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_switch_to_tel");
                    if (!IsInvoking ("switch_to_tel_end")) Invoke ("switch_to_tel_end", 2.9f);
              break;
              case "switch_to_switch":
              // Only swaps to the right-facing sprite on each frame. No clip plays, no callback is
              // scheduled and visibility is left as it was.
              GetComponent<SpriteRenderer>().sprite = killhim_right_2;
              break;
              case "switch_to_balcony":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_switch_to_balcony");
                    if (!IsInvoking ("switch_to_balcony_end")) Invoke ("switch_to_balcony_end", 3.5f);
              break;
              case "switch_to_entrance":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_switch_to_entrance");
                    if (!IsInvoking ("switch_to_entrance_end")) Invoke ("switch_to_entrance_end", 3.5f);
             break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Hides the sprite and stops the Animator, restores the right sprite and the spot (1.5542,
/// -0.61099, z 10), then asks for the clip at time 0 on layer -1 so it starts fresh next time.
/// </summary>
void switch_to_bed_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
       transform.localPosition = new Vector3(1.55420f, -0.61099f, 10);
       anim.Play ("killhim_switch_to_bed",-1,0f);
}

void switch_to_tel_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
       transform.localPosition = new Vector3(1.55420f, -0.61099f, 10);
       anim.Play ("killhim_switch_to_tel",-1,0f);
}

void switch_to_balcony_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
       transform.localPosition = new Vector3(1.55420f, -0.61099f, 10);
       anim.Play ("killhim_switch_to_balcony",-1,0f);
}

void switch_to_entrance_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_right_2;
       transform.localPosition = new Vector3(1.55420f, -0.61099f, 10);
       anim.Play ("killhim_switch_to_entrance",-1,0f);
}
}
