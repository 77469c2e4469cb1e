/*
 * Each frame this sets the object's sprite from Manager.killhim: move_map_entrance for "entrance",
 * move_map for "bed", "switch", "tel" and "balcony", and no change for any other value.
 */
using UnityEngine;

public class Room_cover : MonoBehaviour {

		public Sprite move_map;
		public Sprite move_map_entrance;


	void Start () {
	
	}	
	
	void Update () {
		switch(GameObject.Find("Manager").GetComponent<Manager>().killhim){
		case"entrance":GetComponent<SpriteRenderer>().sprite = move_map_entrance;		
			break;
		case"bed":GetComponent<SpriteRenderer>().sprite =this.move_map;		

			break;
		case"switch":GetComponent<SpriteRenderer>().sprite =this.move_map;
			break;
		case"tel":GetComponent<SpriteRenderer>().sprite =this.move_map;
			break;
		case"balcony":GetComponent<SpriteRenderer>().sprite =this.move_map;

			break;
		}
	}
}
