/*
 * Makes one seat of a dining area clickable and, on a click, tells the killhim object which
 * movement to play. Each frame, Update reads the Manager's clickable flag and switches guest_col
 * to match. It also switches dish_col when this seat's dish string on the part_time component is
 * set. OnMouseDown clears that shared flag, which every instance's Update reads. It then builds a
 * message from the Manager's killhim string as the start and this object's table id as the
 * destination. OnMouseEnter and OnMouseExit swap the cursor only while clickable is true.
 */
using UnityEngine;

public class part_time_table : MonoBehaviour {
	public PolygonCollider2D guest_col;
	public BoxCollider2D dish_col;
	public Texture2D cursorTexture;
	public GameObject killhim;
	public GameObject part_time;
	/// <summary>
	/// Seat id, one of "1a" to "4b". It picks which dish field of part_time Update checks, and it
	/// is the destination part of the message sent on click. Any other value matches no case, so
	/// nothing is toggled or sent.
	/// </summary>
	public string table;
	

	/// <summary>
	/// Turns off the polygon collider on this object before the first frame; from then on Update
	/// drives guest_col and dish_col, not this lookup.
	/// </summary>
	void Awake()
	{
		GetComponent<PolygonCollider2D> ().enabled = false;
	}
	/// <summary>
	/// Runs every frame and finds the Manager by name each time, so if no object named "Manager"
	/// exists, the chained GetComponent call throws. The dish collider is changed only when this
	/// seat's dish string differs from the empty string, and a null string also counts as
	/// different. With an empty string, dish_col keeps whatever state it already had.
	/// </summary>
	void Update()
	{
		// On a clickable frame the guest collider is turned on, and the dish collider is turned on
		// once this seat's dish string is filled in.
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {	
			guest_col.enabled = true;
			switch (table) 
			{
			case "1a":
				if (part_time.GetComponent<part_time>().table1a_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "1b":
				if (part_time.GetComponent<part_time>().table1b_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "2a":
				if (part_time.GetComponent<part_time>().table2a_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "2b":
				if (part_time.GetComponent<part_time>().table2b_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "3a":
				if (part_time.GetComponent<part_time>().table3a_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "3b":
				if (part_time.GetComponent<part_time>().table3b_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "4a":
				if (part_time.GetComponent<part_time>().table4a_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
				
			case "4b":
				if (part_time.GetComponent<part_time>().table4b_dish != "")
				{
					dish_col.enabled = true;
				}
				break;
			}
		} else if (!GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			guest_col.enabled = false;
			switch (table) 
			{
			case "1a":
				if (part_time.GetComponent<part_time>().table1a_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "1b":
				if (part_time.GetComponent<part_time>().table1b_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "2a":
				if (part_time.GetComponent<part_time>().table2a_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "2b":
				if (part_time.GetComponent<part_time>().table2b_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "3a":
				if (part_time.GetComponent<part_time>().table3a_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "3b":
				if (part_time.GetComponent<part_time>().table3b_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "4a":
				if (part_time.GetComponent<part_time>().table4a_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
				
			case "4b":
				if (part_time.GetComponent<part_time>().table4b_dish != "")
				{
					dish_col.enabled = false;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Unity raises this only while a collider on this object is enabled. The cursor is reset first
	/// because clickable is cleared on the next line, and once clickable is false OnMouseExit no
	/// longer restores the cursor.
	/// </summary>
	void OnMouseDown()
	{
		Cursor.SetCursor (null, Vector2.zero, CursorMode.Auto);
		GameObject.Find ("Manager").GetComponent<Manager> ().clickable = false;
		// The Manager's killhim string is the start and this seat's table id the destination. For
		// example, "kitchen_door" with table "3b" sends "door_to_3b", "2b" with table "4a" sends
		// "_2b_to_4a", and a start equal to table sends "table". SendMessage calls the method of
		// that name on the killhim object's scripts. Any start outside these nine values sends
		// nothing, though clickable has already been set to false.
		switch (GameObject.Find ("Manager").GetComponent<Manager> ().killhim) 
		{
		// From the kitchen door the message names only the destination seat.
		case "kitchen_door":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("door_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("door_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("door_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("door_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("door_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("door_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("door_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("door_to_4b");
				break;
			}
			break;
			
		case "1a":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("table");
				break;
				
			case "1b":
				killhim.SendMessage("_1a_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_1a_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("_1a_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_1a_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_1a_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_1a_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_1a_to_4b");
				break;
			}
			break;
			
		case "1b":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_1b_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("table");
				break;
				
			case "2a":
				killhim.SendMessage("_1b_to_2a");
				break;
			
			case "2b":
				killhim.SendMessage("_1b_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_1b_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_1b_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_1b_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_1b_to_4b");
				break;
			}
			break;
			
		case "2a":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_2a_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_2a_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("table");
				break;
				
			case "2b":
				killhim.SendMessage("_2a_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_2a_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_2a_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_2a_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_2a_to_4b");
				break;
			}
			break;
			
		case "2b":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_2b_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_2b_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_2b_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("table");
				break;
				
			case "3a":
				killhim.SendMessage("_2b_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_2b_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_2b_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_2b_to_4b");
				break;
			}
			break;
			
		case "3a":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_3a_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_3a_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_3a_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("_3a_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("table");
				break;
				
			case "3b":
				killhim.SendMessage("_3a_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_3a_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_3a_to_4b");
				break;
			}
			break;
			
		case "3b":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_3b_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_3b_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_3b_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("_3b_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_3b_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("table");
				break;
				
			case "4a":
				killhim.SendMessage("_3b_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("_3b_to_4b");
				break;
			}
			break;
			
		case "4a":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_4a_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_4a_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_4a_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("_4a_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_4a_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_4a_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("table");
				break;
				
			case "4b":
				killhim.SendMessage("_4a_to_4b");
				break;
			}
			break;
			
		case "4b":
			switch (table)
			{
			case "1a":
				killhim.SendMessage("_4b_to_1a");
				break;
				
			case "1b":
				killhim.SendMessage("_4b_to_1b");
				break;
				
			case "2a":
				killhim.SendMessage("_4b_to_2a");
				break;
				
			case "2b":
				killhim.SendMessage("_4b_to_2b");
				break;
				
			case "3a":
				killhim.SendMessage("_4b_to_3a");
				break;
				
			case "3b":
				killhim.SendMessage("_4b_to_3b");
				break;
				
			case "4a":
				killhim.SendMessage("_4b_to_4a");
				break;
				
			case "4b":
				killhim.SendMessage("table");
				break;
			}
			break;
		}
	}
	
	/// <summary>
	/// Shows the custom cursor while hovering, but only when clicks are allowed. The hotspot (12,
	/// 8) is the pixel offset within cursorTexture that acts as the click point.
	/// </summary>
	void OnMouseEnter() {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			Cursor.SetCursor(cursorTexture, new Vector2(12.0f, 8.0f), CursorMode.Auto);
		}
	}
	
	/// <summary>
	/// Restores the default cursor on leaving, again only while clickable. When a click has just
	/// cleared the flag, OnMouseDown has already done this reset.
	/// </summary>
	void OnMouseExit() {
		if (GameObject.Find ("Manager").GetComponent<Manager> ().clickable) {
			Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
		}
	}
}
