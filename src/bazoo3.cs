/*
 * Every frame, turns the level1–level7 inspector toggles into a saved index 0–6 under the
 * PlayerPrefs key "bazoo3b". It then reads the key back, activates the one object that matches it
 * and deactivates the other six. The index maps in order: 0 to theNPC, 1 to theNPC1, and so on up
 * to 6 to theNPC6. The read comes after the writes, so a toggle takes effect in the same frame.
 * While no toggle is ticked, a value written to this key elsewhere decides what is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class bazoo3 : MonoBehaviour
{
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;



    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


    
    // Update is called once per frame
    void Update()
    {

        // The toggles are checked in ascending order and each overwrites the key, so the highest
        // ticked one wins. With level3 and level5 ticked, the key becomes 2 and then 4, and
        // theNPC4 ends up active.
        if (level1)
        {
            PlayerPrefs.SetInt("bazoo3b", 0);

        }
        if (level2)
        {
            PlayerPrefs.SetInt("bazoo3b", 1);

        }
        if (level3)
        {
            PlayerPrefs.SetInt("bazoo3b", 2);

        }
        if (level4)
        {
            PlayerPrefs.SetInt("bazoo3b", 3);

        }
        if (level5)
        {
            PlayerPrefs.SetInt("bazoo3b", 4);

        }
        if (level6)
        {
            PlayerPrefs.SetInt("bazoo3b", 5);

        }
        if (level7)
        {
            PlayerPrefs.SetInt("bazoo3b", 6);

        }



        // Every check below reads a missing key as 0, so theNPC shows when nothing is saved.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 0)
        {
         
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        // Each branch reads the key again, but nothing between the checks changes it, so at most
        // one branch runs. A value outside 0–6 runs none and leaves the objects in their last
        // state.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Index 6, written by level7, is the highest this script sets. It is the only branch that
        // leaves theNPC6 on.
        if (PlayerPrefs.GetInt("bazoo3b", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);

        }
        
    }
}
