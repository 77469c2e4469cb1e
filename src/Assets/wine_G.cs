/*
 * Shows this text only when Manager.restrant_menu is 1, 2, 7, 8, 11 or 12, the same values for
 * which the wine entry is shown; for any other value it stays hidden.
 */
using UnityEngine;
public class wine_G: MonoBehaviour{

	void Awake(){
		if(GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==1|| GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==2|| GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==7 ||GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==8 || GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==11 ||GameObject.Find("Manager").GetComponent<Manager>().restrant_menu==12){
			GetComponent<UnityEngine.UI.Text>().enabled = true;
		}else{
			GetComponent<UnityEngine.UI.Text>().enabled = false;
		}
	}
}
