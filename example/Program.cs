// Plays Unity's part for the scene MainGameLv1, a frame for each line read.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

PlayerScript player = null; GameManager manager = null; CameraFollow camera = null;
// Registering Load under the scene name lets SceneManager.LoadScene("MainGameLv1"), for example
// from Restart, rebuild every object from scratch.
SceneManager.scenes["MainGameLv1"] = Load;
Load();
while (Console.ReadLine() is string line)
{
    // Each space-separated word counts as a key held this frame: "D" or "LeftArrow" match KeyCode
    // names, while "Collectable" and the other event words are dispatched below.
    Input.keys = line.Split(' ');
    foreach (string word in Input.keys)
        if (word == "Collectable") player.SendMessage("OnTriggerEnter", new Collider(new GameObject { tag = word }));
        else if (word == "NonCollectable") player.SendMessage("OnCollisionEnter", new Collision(new GameObject { tag = word }));
        else if (word is "Restart" or "Quit") player.SendMessage(word);
    // A frame lasts 0.02 seconds scaled by timeScale, so a timeScale of 0 freezes movement.
    Time.deltaTime = 0.02f * Time.timeScale;
    // FixedUpdate sets the velocity, then the position moves by velocity times deltaTime; a
    // velocity of 5 moves it 0.1 per frame.
    if (player.enabled)
    { player.SendMessage("FixedUpdate"); player.transform.position += player.rigidbody.velocity * Time.deltaTime; }
    foreach (MonoBehaviour script in new MonoBehaviour[] { player, manager, camera })
        if (script.enabled) script.SendMessage("Update");
    Console.WriteLine($"x {player.transform.position.x} camera z {camera.transform.position.z}"
        + (manager.GameStartText.enabled ? " start" : "") + (manager.Scoretext.enabled ? " score " + manager.Scoretext.text : "")
        + (player.gameOverPanel.activeSelf ? " game over" : ""));
}

void Load()
{
    manager = new GameManager { Scoretext = new() { text = "0" }, GameStartText = new() };
    // The player gets the same Text object the manager displays, so score changes made by the
    // player show up in the printed output.
    player = new PlayerScript { rigidbody = new(), minX = -4, maxX = 4, Scoretext = manager.Scoretext,
        gameOverPanel = new() { activeSelf = false }, audioSource = new(), audioSource2 = new() };
    player.playerScript = player;
    camera = new CameraFollow { playerTransform = player.transform, offset = -10 };
    manager.SendMessage("Start");
}
