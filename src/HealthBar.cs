/*
 * Subtracts three from the assigned slider's value whenever another collider enters this object's
 * trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HealthBar : MonoBehaviour {
    public Slider health;



    void Start () {
		
	}
	
	
	void Update () {
		
	}



    private void OnTriggerEnter(Collider other)
    {
        health.value -= 3f;
    }



}
