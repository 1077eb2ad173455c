/*
 * Turns raw axis input into animator flags and moves a 2D rigidbody with it. Update reads the
 * input every frame into the shared movement field, and FixedUpdate later applies that vector
 * through MovePosition, so motion happens at the physics rate.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    private Rigidbody2D body;

    private Vector2 movement;

    public float MovementSpeed;

    public Animator animator;

    void Start()
    {
        animator = GetComponent<Animator>();
        body = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        movement.x = Input.GetAxisRaw("Horizontal");
        movement.y = Input.GetAxisRaw("Vertical");
        animator.SetFloat("Horizontal", movement.x);

        if (movement.x == 0)
        {
            animator.SetBool("Running", false);
            animator.SetBool("RunningRight", false);
        }
        else if (movement.x < 0)
        {
            animator.SetBool("Running", true);
            animator.SetBool("RunningRight", false);
        }
        else if (movement.x > 0)
        {
            animator.SetBool("RunningRight", true);
            animator.SetBool("Running", false);
        }

        // Vertical input only changes the flags when there is no horizontal input: up sets
        // Running, down sets RunningRight.
        if (movement.y > 0 && movement.x == 0)
        {
            animator.SetBool("Running", true);
            animator.SetBool("RunningRight", false);
        }
        else if(movement.y < 0 && movement.x == 0)
        {
            animator.SetBool("RunningRight", true);
            animator.SetBool("Running", false);
        }
    }

    private void FixedUpdate()
    {
        // Normalizing keeps diagonal speed equal to straight speed: input (1,1) becomes about
        // (0.707, 0.707).
        body.MovePosition(body.position + movement.normalized * MovementSpeed * Time.fixedDeltaTime);
    }
}
