/*
 * Loads the scene named Game ten seconds after this component starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class LoadScene2 : MonoBehaviour {

	
	void Start () {
        StartCoroutine("WaitThenLoadGame");
	}

	
	void Update () {
		
	}



	 IEnumerator WaitThenLoadGame () {
		// Waits in scaled game time, so a zero timeScale postpones the load.
		yield return new WaitForSeconds(10);
	    Application.LoadLevel("Game");
	}
}
