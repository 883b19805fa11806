/*
 * Defines a component whose Start and Update methods are both empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FinAnim : MonoBehaviour {

	
	void Start () {
		
	}
	
	
	void Update () {
		
	}
}
