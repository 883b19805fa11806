using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Attacks : MonoBehaviour {

   private CharacterController controller;
   
    public Transform player;
    private void Start () {
        controller = GetComponent<CharacterController>();
    }
    void Update()
    {
        // Moves two units along this object's own negative x axis every second.
        transform.Translate(-2f*Time.deltaTime,0,0);
        Vector3 targetDir = player.position - transform.position;
    }
    
}
