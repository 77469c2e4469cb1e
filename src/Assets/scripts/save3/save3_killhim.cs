using UnityEngine;

public class save3_killhim : MonoBehaviour
{
    public Sprite load_on;
    public Sprite load_off;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Checked every frame so the sprite switches to load_on as soon as slot 3 is first saved.
        if (PlayerPrefs.HasKey("save3"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = load_on;
        }
        else if (!PlayerPrefs.HasKey("save3"))
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = load_off;
        }
    }
}
