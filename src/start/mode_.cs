/*
 * In Start, an object flagged camera or menu_ is destroyed when its this_ and the Manager's mode
 * disagree on being "android". With Manager mode "android" and in_out "in", a camera is moved to
 * local (0.15, 0, -10) and a menu to (1.59, -2.26, 0). With neither flag set, nothing happens.
 */
using UnityEngine;

public class mode_ : MonoBehaviour {
	
	public 	bool camera,menu_;
	public 	string this_;
	
	
	
	void Start () {
		
		if(camera){
			
			// Example: Manager mode "pc" and this_ "android" fail this test but match the next
			// one, so the object is destroyed.
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && this_ != "android"){
				
				Destroy(this.gameObject);
				
			}
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android" && this_ == "android"){
				
				Destroy(this.gameObject);
				
			}
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && GameObject.Find("Manager").GetComponent<Manager>().in_out == "in"){
				
				this.transform.localPosition = new Vector3(0.15f,0f,-10f);
				
			}
			
		}
		
		if(menu_){
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && this_ != "android"){
				
				Destroy(this.gameObject);
				
			}
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode != "android" && this_ == "android"){
			
				Destroy(this.gameObject);
			
			}
			
			if(GameObject.Find("Manager").GetComponent<Manager>().mode == "android" && GameObject.Find("Manager").GetComponent<Manager>().in_out == "in"){
				
				this.transform.localPosition = new Vector3(1.59f,-2.26f,0f);
				
			}
			
		}
		
	}
	
}
