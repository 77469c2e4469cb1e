/*
 * Keeps a UI Text label showing the count of the item currently selected in the Manager. Every
 * frame, Update reads Manager.item, a string key, and picks the Manager field with the same name.
 * It then writes "x " followed by that field's value into the Text component on this object.
 * Nothing here writes to Manager; the label only mirrors what other scripts have stored there, so
 * a change in a count or in the selected item shows on the next frame. "tsubo" is the only key
 * with fixed text instead of a field.
 */
using UnityEngine;
using UnityEngine.UI;

public class item_number : MonoBehaviour {

    // Update is called once per frame
    void Update()
    {
        // The Manager is found by object name every frame, and again inside each case, instead of
        // being cached. If no object named "Manager" exists, Find returns null and the
        // GetComponent call throws. When item matches no label, or is null, no case runs and the
        // Text keeps whatever it showed last.
        switch (GameObject.Find("Manager").GetComponent<Manager>().item){
            // Shows a constant "x 1" for this key; no Manager field is read, so no stored count
            // for it is reflected.
            case "tsubo":
                // The Text component is looked up again on each frame. It must sit on this same
                // object, or the assignment throws.
                gameObject.GetComponent<Text>().text = "x 1";
                break;
            // Each remaining case joins "x " with one Manager field through its ToString. For
            // example, with item set to "anpan" and anpan holding 5, the label reads "x 5".
            case "anpan":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anpan;
                break;
            // Case labels are compared exactly and case-sensitively against Manager.item. The key
            // string set elsewhere must match these spellings as written, including "sandwitch"
            // and "crowassan".
            case "sandwitch":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().sandwitch;
                break;
            case "hotdog":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().hotdog;
                break;
            case "crowassan":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().crowassan;
                break;
            case "chococorone":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().chococorone;
                break;
            // From here the keys name colour variants, and each one reads its own Manager field
            // with the same name.
            case "margaret_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().margaret_white;
                break;
            case "margaret_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().margaret_pink;
                break;
            // Tulip keys use "red" and "yellow", while rose keys use "red" and "white". Each label
            // must equal the Manager field name it reads, with no fallback to another colour.
            case "tulip_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().tulip_red;
                break;
            case "tulip_yellow":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().tulip_yellow;
                break;
            case "rose_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rose_red;
                break;
            case "rose_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rose_white;
                break;
            case "carnation_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().carnation_red;
                break;
            case "carnation_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().carnation_pink;
                break;
            case "marigold":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().marigold;
                break;
            case "lily":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().lily;
                break;
            case "dahlia_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().dahlia_pink;
                break;
            case "dahlia_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().dahlia_white;
                break;
            case "rosemary":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rosemary;
                break;
            case "anemone_blue":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_blue;
                break;
            case "anemone_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_red;
                break;
            case "anemone_purple":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_purple;
                break;
            // Bouquet keys, including mixed ones such as "margaret_bouquet_whitepink", read their
            // own dedicated field. The label does not add up the single-colour bouquet counts.
            case "margaret_bouquet_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_white;
                break;
            case "margaret_bouquet_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_pink;
                break;
            case "margaret_bouquet_whitepink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().margaret_bouquet_whitepink;
                break;
            case "tulip_bouquet_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_red;
                break;
            case "tulip_bouquet_yellow":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_yellow;
                break;
            case "tulip_bouquet_redyellow":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().tulip_bouquet_redyellow;
                break;
            case "rose_bouquet_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_red;
                break;
            case "rose_bouquet_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_white;
                break;
            case "rose_bouquet_redwhite":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rose_bouquet_redwhite;
                break;
            case "carnation_bouquet_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_red;
                break;
            case "carnation_bouquet_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_pink;
                break;
            case "carnation_bouquet_redpink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().carnation_bouquet_redpink;
                break;
            // Like "marigold" and "lily" above, these bouquet keys have no colour part and map
            // one-to-one to a field named exactly as the key.
            case "marigold_bouquet":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().marigold_bouquet;
                break;
            case "lily_bouquet":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().lily_bouquet;
                break;
            case "rosemary_bouquet":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().rosemary_bouquet;
                break;
            // Dahlia bouquets come in pink, white and a combined "pinkwhite" key, and each reads
            // its own matching field.
            case "dahlia_bouquet_pink":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pink;
                break;
            case "dahlia_bouquet_white":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_white;
                break;
            case "dahlia_bouquet_pinkwhite":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().dahlia_bouquet_pinkwhite;
                break;
            case "anemone_bouquet_blue":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blue;
                break;
            case "anemone_bouquet_red":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_red;
                break;
            case "anemone_bouquet_purple":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_purple;
                break;
            // The mixed anemone bouquets each have a separate key and field, four combinations in
            // all, and each is displayed on its own.
            case "anemone_bouquet_bluered":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluered;
                break;
            case "anemone_bouquet_redpurple":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_redpurple;
                break;
            case "anemone_bouquet_bluepurple":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_bluepurple;
                break;
            // Last case: an item key added elsewhere shows nothing here until both a matching
            // Manager field and a case for it exist. Until then the label keeps its previous text.
            case "anemone_bouquet_blueredpurple":
                gameObject.GetComponent<Text>().text = "x " + GameObject.Find("Manager").GetComponent<Manager>().anemone_bouquet_blueredpurple;
                break;
        }
    }
}
