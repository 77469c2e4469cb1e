/*
 * Counts down from 3:00 once count_start is received, writing the minutes and the zero-padded
 * seconds to two UI Text objects each frame. When the seconds drop below zero with minutes left, a
 * minute is borrowed and the seconds reset to 60. At 0:00 the count stops, shows "00" and sends
 * TIME_UP to part_time.
 */
using UnityEngine;
using UnityEngine.UI;

public class part_time_time : MonoBehaviour {
	public bool start;
	public GameObject part_time;
	public GameObject minute;
	public GameObject second;
	public float minute_count;
	public float second_count;
	// Use this for initialization
	void Start () {
		start = false;
		minute_count = 3;
		second_count = 0;
	}

	void count_start()
	{
		start = true;
	}
	// Update is called once per frame
	void Update () {
		if (start) {	
			second_count -= Time.deltaTime;
			minute.GetComponent<Text> ().text = "" + minute_count;
			if (second_count < 10) {
				second.GetComponent<Text> ().text = "0" + (int)Mathf.Max (0, second_count);
			} else {
				second.GetComponent<Text> ().text = "" + (int)Mathf.Max (0, second_count);
			}
		}
		if (second_count < 0 && minute_count != 0) {
			minute_count += -1;
			second_count = 60;
		} else if (start && second_count < 0 && minute_count == 0) {
			start=false;
			second.GetComponent<Text>().text = "00";
			part_time.SendMessage("TIME_UP");
		}

	}
}
