/*
 * Drives one character sprite parked at the "are" spot from the killhim string on the Manager
 * object, which is read every frame. The idle value shows the sprite. A transition value plays the
 * matching Animator state and schedules its end method once. Any other value hides the renderer.
 * The end methods undo the transition, so the object is back in its hidden idle pose and position.
 */
using UnityEngine;

public class killhim_are : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    public Sprite killhim_left_2;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
              switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "are":
                    GetComponent<Renderer>().enabled = true;
              break;
              case "are_to_town":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_are_to_town");
                    // IsInvoking stops Update, which runs every frame, from queuing a second
                    // callback while one is pending, so are_to_town_end fires once, 4.4 s after
                    // the value first appears.
                    if (!IsInvoking ("are_to_town_end")) Invoke ("are_to_town_end", 4.4f);
              break;
              case "are_to_poster":
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_are_to_poster");
                    if (!IsInvoking ("are_to_poster_end")) Invoke ("are_to_poster_end", 2.4f);
              break;
              case "are_to_are":
              // Does nothing, so the renderer keeps whatever state it had instead of being hidden
              // by the default case.
              break;

              default:
                    GetComponent<Renderer>().enabled = false;
                   break; 
            }
   }

void are_to_town_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(-1.0230f, -0.731f, 10);
       anim.Play ("killhim_are_to_town",-1,0f);
}

void are_to_poster_end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
        GetComponent<SpriteRenderer>().sprite = killhim_left_2;
       transform.localPosition = new Vector3(-1.0230f, -0.731f, 10);
       anim.Play ("killhim_are_to_poster",-1,0f);
}
}
