using UnityEngine;

/// <summary>
/// Drives a Rigidbody2D at a constant speed from the arrow keys or joystick. The rigidbody must be
/// assigned in the editor.
/// </summary>
public class circle : MonoBehaviour {
    public float movementSpeed;
    public Rigidbody2D rb;

    private Vector2 movementDirection;

    void Start() {
        // Nothing to do. Just here so it can be toggled for the GameObject component editor.
    }

    void Update() {
        processInput();
    }

    /// <summary>
    /// Velocity is set in the physics step, while input is read every frame in Update.
    /// </summary>
    void FixedUpdate() {
        move();
    }

    private void processInput() {
        // Get the raw input from the Horizontal and Vertical axes
        // GetAxisRaw gives -1, 0 or 1. Nothing in between
        float moveX = Input.GetAxisRaw("Horizontal");
        float moveY = Input.GetAxisRaw("Vertical");

        // Normalizing keeps diagonals from being faster: input (1, 1) becomes about (0.71, 0.71),
        // so speed stays movementSpeed. Zero input stays (0, 0), which stops the ball.
        movementDirection = new Vector2(moveX, moveY).normalized;
    }

    private void move() {
        // Applies the movement to velocity to create movement in our 2D Cirlce object
        rb.velocity = new Vector2(movementDirection.x * movementSpeed,movementDirection.y * movementSpeed);
    }
}
