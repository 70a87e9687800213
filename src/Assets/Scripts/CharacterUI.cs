using UnityEngine;

public class CharacterUI : MonoBehaviour
{
    public Vector3 offset;
    Transform playerMove;
    public GameObject player;
    // Use this for initialization
    void Awake()
    {
        playerMove = player.transform;
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        this.transform.position = player.transform.position + offset;
    }
}
