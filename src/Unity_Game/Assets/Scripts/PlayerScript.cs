/*
 * Arrow or A/D keys slide the player sideways within minX to maxX, while a steady z force pushes
 * it forward. Touching a Collectable trigger destroys it and adds a point. Hitting a
 * NonCollectable disables the referenced script and shows the game-over panel. Restart reloads
 * MainGameLv1, and Quit exits.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class PlayerScript : MonoBehaviour
{

    public GameObject gameOverPanel;
    public Rigidbody rigidbody;

    public float maxX;
    public float minX;

    public PlayerScript playerScript;

    public Text Scoretext;

    public AudioSource audioSource;

    public AudioSource audioSource2;

    int score = 0;








    // Update is called once per frame
    void Update()
    {
        Vector3 temp = transform.position;
        // The clamp runs before this frame's move, so x can pass a bound by one step until the
        // next Update.
        temp.x = Mathf.Clamp(temp.x, minX, maxX);
        transform.position = temp;

        if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D))
        {
            transform.position += new Vector3(15f * Time.deltaTime, 0f, 0f);
        }
       
        else if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A))
        {
            transform.position -= new Vector3(15f * Time.deltaTime, 0f, 0f);

        }
 

    }

    void FixedUpdate()
    {
        // In FixedUpdate, deltaTime is the fixed step, e.g. 1500 × 0.02 = 30 per step.
        rigidbody.AddForce(0, 0, 1500 * Time.deltaTime);

    }

  void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Collectable")
        {
            Destroy(other.gameObject);
            score++;
            Scoretext.text = score.ToString();
            audioSource.Play();
        }
    }


    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "NonCollectable")
        {
            playerScript.enabled = false;
            audioSource2.Play();
            gameOverPanel.SetActive(true);
        }
    }

    public void Restart()
    {
        SceneManager.LoadScene("MainGameLv1");
    }

    public void Quit()
    {
        Application.Quit();
    }
    }
