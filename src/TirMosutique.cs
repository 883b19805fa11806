/*
 * Spawns an enemie copy here every firerate seconds, pushes it along world left and destroys it
 * three seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TirMosutique : MonoBehaviour {

    public GameObject enemie;
    private float Nextfire;
    public float firerate = 1;
    public int Force = 200;
    void Start () {
		
	}

	void Update () {
	   
			
	    if (Time.time > Nextfire)
	    {
	        // With firerate 1, a shot at 4.2 seconds schedules the next after 5.2.
	        Nextfire = Time.time + firerate;
            GameObject Instance = Instantiate(enemie,transform.position,Quaternion.identity);
	        Instance.GetComponent<Rigidbody>().AddForce(Vector3.left * Force);

	        Destroy(Instance, 3);
	    }

	}
}
