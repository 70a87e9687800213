/*
 * Moves the player sideways in two ways. Update reads the Horizontal axis and moves the transform
 * directly. FixedUpdate sets the Rigidbody's x velocity from hInput, which StartMoving supplies,
 * scaled by moveSpeed and speedman. Both ways are gated by canMove and fire the Left and Right
 * triggers on moveAni. After the Update move, the player is clamped inside the camera's view.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    public static Move instance;
    public GameObject moveAni;
    public AudioClip moveEff;
    AudioSource myMoveEff;

    public bool canMove = true;
    Rigidbody rb;
    private float hInput;
    public float speedman;

    public float moveSpeed = 2f;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }

        // A Rigidbody is needed on this object, because MoveJin uses it every physics step.
        rb = GetComponent<Rigidbody>();
        // A speedman of 1 leaves the speed unscaled, and the SpeedDash methods change it.
        speedman = 1;
    }

	// Use this for initialization
	void Start ()
    {
        myMoveEff = GetComponent<AudioSource>();
    }

    public void MoveControl()
    {
        if (canMove == true)
        {
            // GetAxis returns a value from -1 to 1. With moveSpeed 2 and a 0.02 s frame, a full
            // press moves the player 0.04 units.
            float moveX = moveSpeed * Time.deltaTime * Input.GetAxis("Horizontal");
            transform.Translate(moveX, 0.0f, 0.0f);

            if (Input.GetKey(KeyCode.LeftArrow))
            {
                moveAni.gameObject.GetComponent<Animator>().SetTrigger("Left");

            }
            else if (Input.GetKey(KeyCode.RightArrow))
            {
                moveAni.gameObject.GetComponent<Animator>().SetTrigger("Right");

            }
        }
        else if (canMove == false)
        {
            // Clears the held input so the velocity path does not resume with an old direction
            // when canMove turns true again.
            hInput = 0;
        }


        // Viewport x runs from 0 at the left edge of the main camera to 1 at the right. Clamping
        // it and converting back keeps the player on screen sideways.
        Vector3 position = Camera.main.WorldToViewportPoint(transform.position);
        position.x = Mathf.Clamp01(position.x);
        Vector3 move = Camera.main.ViewportToWorldPoint(position);
        transform.position = move;
    }

    void MoveJin(float horizonalInput)
    {
        if (canMove == true)
        {
            Vector3 rbV = rb.velocity;
            // For example, an input of -1, moveSpeed 2 and speedman 1.5 give an x velocity of -3.
            // The y and z velocity are kept.
            rbV.x = horizonalInput * moveSpeed * speedman;
            rb.velocity = rbV;

            // The triggers fire only for the exact values -1 and 1.
            if (hInput == -1)
            {
                moveAni.gameObject.GetComponent<Animator>().SetTrigger("Left");
            }
              
            else if (hInput == 1)
            {
                moveAni.gameObject.GetComponent<Animator>().SetTrigger("Right");
            }
        }

        else if (canMove == false)
        {
            Vector3 rbV = rb.velocity;
            // Sets the horizontal velocity to zero and drops any dash multiplier back to 1.
            rbV.x = horizonalInput * moveSpeed * speedman * 0;
            rb.velocity = rbV;
            speedman = 1;

        }


    }

    public void MoveSound()
    {
        myMoveEff.PlayOneShot(moveEff);
    }

    public void StartMoving(float horizonalInput)
    {
        if (canMove == true)
        {
            // Input is ignored while canMove is false, so hInput keeps its last value.
            hInput = horizonalInput;
        }
    }

    public void InputGetKey()
    {

    }

    public void SpeedDashL(float speed)
    {
        if (canMove == true)
        {
            speedman = speed;
        }
    }

    public void SpeedDashR(float speed)
    {
        if (canMove == true)
        {
            speedman = speed;
        }
    }

    void FixedUpdate()
    {
        MoveJin(hInput);
    }

    public void FinalSkillClick()
    {
        // Resetting FSkillTimer uses up the skill even when actorChoice is not 2, and in that case
        // nothing is spawned.
        if (ObjectManager.instance.IsFSkillActive == true)
        {
            ObjectManager.instance.FSkillTimer = 0.0f;
            if (CharactorChange.instance.actorChoice == 2)
            {
                ObjectManager.instance.GetFinalTrion(transform.position);
                SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.trionSkill);
                ObjectManager.instance.FSkillTimer = 0.0f;
            }
        }
    }

    // Update is called once per frame
    void Update ()
    {
        MoveControl();
    }
}
