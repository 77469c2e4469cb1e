using UnityEngine;

public class save1_killhim : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Picks the slot icon every frame from whether the save1 key exists. Exactly one of the
        // two checks passes.
        if (PlayerPrefs.HasKey("save1"))
        {
            GetComponent<SpriteRenderer>().sprite = load_on;
        }
        if (!PlayerPrefs.HasKey("save1"))
        {
            GetComponent<SpriteRenderer>().sprite = load_off;
        }
    }

    public Sprite load_on;
    public Sprite load_off;
}
