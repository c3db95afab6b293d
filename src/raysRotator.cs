/*
 * Spins the object around its Z axis at speed degrees per second.
 */
using UnityEngine;


public class raysRotator : MonoBehaviour
{

    public float speed;
  
    void Start()
    {
    }

  
    void Update()
    {
        transform.Rotate(0.0f, 0.0f, speed * Time.deltaTime);
    }
}
