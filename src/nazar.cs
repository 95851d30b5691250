using UnityEngine;



public class nazar : MonoBehaviour {



	public void OpenURL()

    {

		Application.OpenURL("myket://comment?id=YOUR_APP_PACKAGE");

	}



}
