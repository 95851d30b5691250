/*
 * Passes the address held in appname to Application.OpenURL whenever the public OpenURL method is
 * called.
 */
using UnityEngine;

public class showgame : MonoBehaviour
{
        public string appname = "myket://details?id=com.example.boardgame";
        public void OpenURL() {
            Application.OpenURL(appname);
        }
}
