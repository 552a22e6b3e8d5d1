/*
 * Moves the camera each frame so it follows the player's z position at a fixed offset.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
  
    public Transform playerTransform;

    public float offset;
   


 
    void Start()
    {
        
    }

 
    void Update()
    {
        Vector3 temp = transform.position;
        // Only z is changed, so the camera keeps its scene x and y.
        temp.z = playerTransform.position.z + offset;
        transform.position = temp;
        
        
    }
  
    }
