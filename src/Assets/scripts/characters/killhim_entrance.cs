/*
 * Drives the character sprite parked at the entrance spot from the killhim string on the Manager
 * object, read every frame. "entrance" shows it. The five entrance_to_* values enable the
 * Animator, play the state of the same name with a killhim_ prefix and schedule the matching *_end
 * method once. Any other value hides the renderer. Every end method leaves the object hidden,
 * stopped and back at the entrance coordinates with its back sprite.
 */
using UnityEngine;

public class killhim_entrance : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Back-facing sprite restored by each end method.
    /// </summary>
    public Sprite killhim_back_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            // Needs an object named "Manager" with a Manager component, looked up by name every
            // frame.
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "entrance":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "entrance_to_bed":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_entrance_to_bed");
                    // IsInvoking keeps this to one pending callback even though Update runs every
                    // frame: for example, entrance_to_bed_end fires once, 1.7 s after the value
                    // first appears.
                    if (!IsInvoking ("entrance_to_bed_end")) Invoke ("entrance_to_bed_end", 1.7f);
              break;
              case "entrance_to_tel":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_entrance_to_tel");
                    if (!IsInvoking ("entrance_to_tel_end")) Invoke ("entrance_to_tel_end", 2.3f);
              break;
              case "entrance_to_switch":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_entrance_to_switch");
                    if (!IsInvoking ("entrance_to_switch_end")) Invoke ("entrance_to_switch_end", 2.2f);
              break;
              case "entrance_to_balcony":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_entrance_to_balcony");
                    if (!IsInvoking ("entrance_to_balcony_end")) Invoke ("entrance_to_balcony_end", 3f);
              break;
              // The same-spot value here plays its own clip and goes through an end method that
              // resets sprite and position, unlike bed_to_bed in killhim_bed, which does nothing.
              case "entrance_to_entrance":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_entrance_to_entrance");
                    if (!IsInvoking ("entrance_to_entrance_end")) Invoke ("entrance_to_entrance_end", 1.8f);
                    break;
              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Hides the sprite and stops the Animator before restoring the back sprite and the spot (-0.42229,
/// -0.80997, z 10). It then asks for the clip at normalized time 0 on layer -1, so the state is
/// back at its start for the next run.
/// </summary>
void entrance_to_bed_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
       anim.Play ("killhim_entrance_to_bed",-1,0f);
}

void entrance_to_tel_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
       anim.Play ("killhim_entrance_to_tel",-1,0f);
}

void entrance_to_switch_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
       anim.Play ("killhim_entrance_to_switch",-1,0f);
}

void entrance_to_balcony_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
       anim.Play ("killhim_entrance_to_balcony",-1,0f);
}

void entrance_to_entrance_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
       anim.Play ("killhim_entrance_to_entrance",-1,0f);
}
}
