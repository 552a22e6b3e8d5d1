/*
 * Starts paused with the score hidden; a left click resumes time, shows the score and hides the
 * start text.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public Text Scoretext; 

    public Text GameStartText;
   
    void Start()
    {
        PauseGame();
        
    }

    
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            StartGame();
            GameStartText.enabled = false;
        }
       
       
    }

   public void PauseGame()
    {
        // At timeScale 0, deltaTime is 0 and FixedUpdate stops, so the player stays still until
        // StartGame.
        Time.timeScale = 0;
        Scoretext.enabled = false;
    }

    public void StartGame()
    {
        Time.timeScale = 1;
        Scoretext.enabled = true;
    }
}
