/*
 * Moves its object along its local Y axis every frame, at moveSpeed units per second.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    public float moveSpeed = 3.0f;
    // Use this for initialization
    void Start()
    {

    }
    void Update()
    {
        var moveValue = moveSpeed * Time.deltaTime;
        this.transform.Translate(0, moveValue, 0);
    }
}
