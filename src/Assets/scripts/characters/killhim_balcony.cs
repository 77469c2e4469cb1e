/*
 * Drives the character sprite parked at the balcony spot from the killhim string on the Manager
 * object, checked every frame. "balcony" shows it. The five balcony_to_* values each enable the
 * Animator, play the state of the same name with a killhim_ prefix and schedule the matching *_end
 * method after a fixed delay. Any other value hides the renderer. All five end methods reset the
 * object to the same hidden idle pose at the balcony coordinates.
 */
using UnityEngine;

public class killhim_balcony : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Back-facing sprite that every end method puts back, so the idle pose shows the next time the
    /// renderer is enabled.
    /// </summary>
    public Sprite killhim_back_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
            // Needs an object named "Manager" carrying a Manager component in the scene, since
            // Find looks it up by name on every frame.
            switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "balcony":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "balcony_to_bed":
                    // The transition cases enable only the Animator and never touch the renderer,
                    // so visibility stays as the "balcony" case or the default case last left it.
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_balcony_to_bed");
                    // Play is still requested every frame, but only one callback is pending at a
                    // time: if the value holds, balcony_to_bed_end runs once, 2.0 s after the
                    // first such frame.
                    if (!IsInvoking ("balcony_to_bed_end")) Invoke ("balcony_to_bed_end", 2.0f);
              break;
              case "balcony_to_tel":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_balcony_to_tel");
                    if (!IsInvoking ("balcony_to_tel_end")) Invoke ("balcony_to_tel_end", 2.8f);
              break;
              case "balcony_to_switch":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_balcony_to_switch");
                    if (!IsInvoking ("balcony_to_switch_end")) Invoke ("balcony_to_switch_end", 2.4f);
              break;
              case "balcony_to_balcony":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_balcony_to_balcony");
                    if (!IsInvoking ("balcony_to_balcony_end")) Invoke ("balcony_to_balcony_end", 1.2f);
              break;
              case "balcony_to_entrance":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_balcony_to_entrance");
                    if (!IsInvoking ("balcony_to_entrance_end")) Invoke ("balcony_to_entrance_end", 3.0f);
                    
             break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

/// <summary>
/// Hides the sprite and stops the Animator, then restores the back sprite and the idle spot
/// (-0.22331, -0.19978, z 10). Play with layer -1 and normalized time 0 sets the named state back
/// to its start for the next run.
/// </summary>
void balcony_to_bed_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
       anim.Play ("killhim_balcony_to_bed",-1,0f);
}

void balcony_to_tel_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
       anim.Play ("killhim_balcony_to_tel",-1,0f);
}

void balcony_to_switch_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
       anim.Play ("killhim_balcony_to_switch",-1,0f);
}

void balcony_to_balcony_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
       anim.Play ("killhim_balcony_to_balcony",-1,0f);
}

void balcony_to_entrance_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_back_2;
       transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
       anim.Play ("killhim_balcony_to_entrance",-1,0f);
}
}
