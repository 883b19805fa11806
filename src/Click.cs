/*
 * Destroys the GameObject assigned to Moustique when the mouse is pressed over this object's
 * collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Click : MonoBehaviour {

   public GameObject Moustique;
    
	void Start () {
		
	}
	
	

	
	void Update () {
		
	}


    private void OnMouseDown()
    {
        Destroy(Moustique);
        Debug.Log("DIE");
    }

}
