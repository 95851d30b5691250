using UnityEngine;
using System.Collections;

public class lo1 : MonoBehaviour
{
	bool loadingStarted = false;         //A flag to check if loading has started
	float secondsLeft;                   //A flag to use for countdown of seconds on the loading scene

	void Start()
	{
		//Start the delay load corutin with delay of 1 seconds
		StartCoroutine(DelayLoadLevel(1f));
	}

	/// <summary>
	/// Counts in whole seconds and rounds up: 1 waits once, 1.5 waits twice. The do-while always
	/// waits at least once, even for 0.
	/// </summary>
	IEnumerator DelayLoadLevel(float seconds)
	{
		secondsLeft = seconds;                //Set secondsLeft to the seconds we got from the corutin call
		loadingStarted = true;                //Mark loading as started

		do
		{
			yield return new WaitForSeconds(1); //Wait for 1 second
			secondsLeft--;                      //Decrease seconds left count
		} while(secondsLeft > 0);             //Do this until it reaches 0

		// Loads "Menu" by name through the legacy Application.LoadLevel.
		Application.LoadLevel("Menu");        //Load the level
	}
}
