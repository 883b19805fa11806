// Plays Unity's part: builds each scene, runs its frames and acts as the player.
using UnityEngine;
using UnityEngine.UI;

new GameObject().AddComponent<OnClick>().Click();
Debug.Log(Application.loadedLevelName);

new GameObject().AddComponent<LoadScene2>();
while (Application.loadedLevelName == "Defense Malaria" && Time.time < 60) Engine.PlayFrame();
Debug.Log(Application.loadedLevelName + " at " + Time.time);

GameObject player = new GameObject();
Slider health = player.AddComponent<Slider>();
health.maxValue = 10;
health.value = 10;
player.AddComponent<HealthBar>().health = health;
GameObject prefab = new GameObject();
// Taken out of Engine.Objects so the template is not among the objects indexed and counted below.
Engine.Objects.Remove(prefab);
prefab.AddComponent<Rigidbody>();
prefab.AddComponent<Collider>();
prefab.AddComponent<Click>().Moustique = prefab;
prefab.AddComponent<Attacks>().player = player.transform;
new GameObject().AddComponent<TirMosutique>().enemie = prefab;
while (Time.time < 14.25f) Engine.PlayFrame();
GameObject oldest = Engine.Objects[2];
Debug.Log(Engine.Objects.Count - 2 + " fly, pushed by " + oldest.GetComponent<Rigidbody>().force.x);
Debug.Log("Oldest at " + oldest.transform.position.x);

// Acts as the player clicking the object at index 3; one frame then runs before the count is
// logged again.
Engine.Objects[3].SendMessage("OnMouseDown");
Engine.PlayFrame();
Debug.Log(Engine.Objects.Count - 2 + " fly");

// Acts as the oldest fly touching the player, passing its Collider to the player's trigger
// handler.
player.SendMessage("OnTriggerEnter", oldest.GetComponent<Collider>());
Debug.Log("Health " + health.value);
