/*
 * When the object starts, records a level index 0–8 in the PlayerPrefs key "currentLevel", taken
 * from the level1–level9 inspector toggles.
 */
using UnityEngine;
using UnityEngine.UI;

public class savelevel : MonoBehaviour{
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
    // Start is called before the first frame update
    void Start(){
        // Runs once, in Start. The checks go in order, so the highest ticked toggle wins; with
        // none ticked, the key keeps its previous value.
        if(level1){
            PlayerPrefs.SetInt("currentLevel",0);
            }
        if(level2){
            PlayerPrefs.SetInt("currentLevel",1);
            }
        if(level3){
            PlayerPrefs.SetInt("currentLevel",2);
            }
        if(level4){
            PlayerPrefs.SetInt("currentLevel",3);
            }
        if(level5){
            PlayerPrefs.SetInt("currentLevel",4);
            }
        if(level6){
            PlayerPrefs.SetInt("currentLevel",5);
            }
        if(level7){
            PlayerPrefs.SetInt("currentLevel",6);
            }
        if(level8){
            PlayerPrefs.SetInt("currentLevel",7);
            }
        if(level9){
            PlayerPrefs.SetInt("currentLevel",8);
            }
        
        }

    }
