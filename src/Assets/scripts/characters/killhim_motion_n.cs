/*
 * Plays an eating animation for the character at whichever spot the eat component on the "たべる"
 * object reports. On one of five eat_* values, Update calls pos through SendMessage. That moves
 * this object to the spot and swaps the sprite on the matching spot object. Update then shows this
 * object, plays the eat_* clip with an _n suffix and schedules end after 1.5 s. Any other value
 * hides the object and stops its Animator.
 */
using UnityEngine;

public class killhim_motion_n : MonoBehaviour {
    // アニメーターをキャッシュ
    Animator anim;
    /// <summary>
    /// Copy of the eat component's position string, refreshed by pos on every frame while an eat_*
    /// value holds.
    /// </summary>
    public string position;
    /// <summary>
    /// Assigned by pos to the spot object's SpriteRenderer, replacing whatever sprite it showed.
    /// </summary>
    public Sprite killhim_ahead_n;
    public GameObject bed;
    public GameObject switch_;
    public GameObject tel;
    public GameObject balcony;
    public GameObject entrance;
    public GameObject room;
    public GameObject bakery;

    void Awake () {
        // Animatorコンポーネントへの参照をスクリプト開始時に一度だけ取得し保存
        //(Animator)this.GetComponent("Animator")と同じ内容
        anim = GetComponent(typeof(Animator)) as Animator;
    }

    void Update () {
           switch( GameObject.Find("Manager").GetComponent<Manager>().killhim ) {
              case "eat_anpan":
                    // SendMessage calls pos on each component of this object that has it,
                    // including this one, on every frame while the value holds.
                    SendMessage("pos");
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_eat_anpan_n");
                    // One pending end at a time: end runs 1.5 s after the first frame of the eat_*
                    // value.
                    if (!IsInvoking("end")) Invoke("end",1.5f);
                    break;
              case "eat_sandwitch":
                    SendMessage("pos");
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_eat_sandwitch_n");
                    if (!IsInvoking("end")) Invoke("end",1.5f);
            break;
              case "eat_hotdog":
                    SendMessage("pos");
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_eat_hotdog_n");
                    if (!IsInvoking("end")) Invoke("end",1.5f);
            break;
              case "eat_crowassan":
                    SendMessage("pos");
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_eat_crowassan_n");
                    if (!IsInvoking("end")) Invoke("end",1.5f);
            break;
              case "eat_chococorone":
                    SendMessage("pos");
                    GetComponent<Renderer>().enabled = true;
                    GetComponent<Animator>().enabled = true;
                    anim.Play ("killhim_eat_chococorone_n");
                    if (!IsInvoking("end")) Invoke("end",1.5f);
            break;

              default:
                    GetComponent<Renderer>().enabled = false;
                    // Unlike the default cases in the other killhim scripts, this one also
                    // disables the Animator.
                    GetComponent<Animator>().enabled = false;
                    break;
           }
    }

    void pos () {
        position = GameObject.Find("たべる").GetComponent<eat>().position;
        // An unlisted position leaves this object's position and every spot sprite unchanged.
        switch( position ) {
              case "bed":
             // These coordinates are the same values that killhim_bed, killhim_switch,
             // killhim_balcony and killhim_entrance use for their idle spots, so the eating pose
             // lands where the character stood.
             transform.localPosition = new Vector3(0.69198f, -0.57100f, 10);
             bed.GetComponent<SpriteRenderer>().sprite = killhim_ahead_n;
              break;
              case "switch":
             transform.localPosition = new Vector3(1.55420f, -0.61099f, 10);
             switch_.GetComponent<SpriteRenderer>().sprite = killhim_ahead_n;
              break;
              case "tel":
             transform.localPosition = new Vector3(-1.1917f, -0.82323f, 10);
             tel.GetComponent<SpriteRenderer>().sprite = killhim_ahead_n;
              break;
              case "balcony":
              transform.localPosition = new Vector3(-0.22331f, -0.19978f, 10);
              balcony.GetComponent<SpriteRenderer>().sprite = killhim_ahead_n;
            break;
              case "entrance":
              transform.localPosition = new Vector3(-0.42229f, -0.80997f, 10);
              entrance.GetComponent<SpriteRenderer>().sprite = killhim_ahead_n;
            break;
      }
  }

/// <summary>
/// Only hides and stops the object. The ahead sprite that pos put on the spot object is not
/// reverted here.
/// </summary>
void end () {
        GetComponent<Renderer>().enabled = false;
        GetComponent<Animator>().enabled = false;
}
}
