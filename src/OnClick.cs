/*
 * Loads the Defense Malaria scene whenever its public Click method is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OnClick : MonoBehaviour {

	
	void Start () {
		
	}
	
	
	void Update () {
		
	}

    public void Click()
    {
        Application.LoadLevel("Defense Malaria");
    }
}
