/*
 * spinMe picks a random target, sets ticks and clears the button label. Update then turns the
 * wheel 5 degrees a frame, with the frame rate equal to ticks, until ticks hits zero and 24 fps
 * and the label return. changeLayout sets the wheel material from the dropdown text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Spinner : MonoBehaviour
{
    private bool stopMe;
	private int myPos;
    private int ticks;
	public Material wheel1;
	public Material wheel2;
	public Material wheel3;

    // Use this for initialization
    void Start ()
    {
        Application.targetFrameRate = 24;
        stopMe = true;
        ticks=0;
    }

    // change the layout to the one that has been chosen
    public void changeLayout()
    {
	    GameObject go = GameObject.Find("Wheel");
		Dropdown dropdown = GameObject.Find("Canvas").GetComponentInChildren<Dropdown>();
		// Any option text other than "Round 1" or "Round 2" falls through to wheel3.
		String w = dropdown.options[dropdown.value].text;
		if (w.Equals("Round 1")) {
			Debug.Log("A");
			go.GetComponent<Renderer>().material=wheel1;}
		else if (w.Equals("Round 2")) {
			Debug.Log("B");
			go.GetComponent<Renderer>().material=wheel2;}
		else {
			Debug.Log("C");
			go.GetComponent<Renderer>().material=wheel3;}
    }
    // Update is called once per frame
    void Update ()
    {
        if (! stopMe)
        {
            if (ticks<=0)
            {
                stopMe=!stopMe;
                Application.targetFrameRate = 24;
                GameObject go = GameObject.Find("SpinMe");
                go.GetComponentInChildren<Text>().text="SPIN!!!";
            }
			else
			{
	            // Fewer ticks means fewer frames per second, so the spin slows as it ends.
	            Application.targetFrameRate = ticks;
	            if (ticks>0)
	            {
	                GameObject.Find("Wheel").transform.Rotate(0,-5,0);
	            }
	            ticks--;
			}
        }
    }

	public void spinMe()
	 {
		// The int overload excludes 73, so myPos is a multiple of 5 from 5 to 360.
		myPos=UnityEngine.Random.Range(1,73)*5;
        GameObject go = GameObject.Find("Wheel");
        GameObject go2 = GameObject.Find("SpinMe");
        go2.GetComponentInChildren<Text>().text="";
		float rot;
		// Maps the 0–360 angle to -180..180, e.g. 330 becomes -30.
		if (go.transform.localRotation.eulerAngles.x <= 180)
			rot = go.transform.localRotation.eulerAngles.x;
		else
			rot = go.transform.localRotation.eulerAngles.x - 360.0f;
		int x = (int) rot;
        // E.g. x = -30 and myPos = 100 give |30 - 100| = 70, then 70 / 5 = 14, then 14 + 144 = 158
        // ticks.
        ticks = ((int) Mathf.Abs(Mathf.Abs(x)-myPos) / 5 ) + 144;
        Application.targetFrameRate = ticks;
        stopMe=false;
	}
}
