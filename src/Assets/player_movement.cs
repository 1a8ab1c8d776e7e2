/*
 * Runs a rigidbody runner: Update turns key presses into flags and ends the game on an obstacle
 * hit or a fall below -5, while FixedUpdate moves it forward, applies strafe and jump forces, and
 * clears each flag once used.
 */
using DG.Tweening;
using UnityEngine;

public class player_movement : MonoBehaviour
{
    public gameManager gm;
    public Rigidbody rb;
    public float runSpeed;
    public float strafeSpeed;
    public float jumpForce;
    /// <summary>
    /// These flags carry input from per-frame Update into per-step FixedUpdate.
    /// </summary>
    protected bool strafeRight;
    protected bool strafeLeft;
    protected bool doJump;

    void OnCollisionEnter(Collision collision) {
      if (collision.collider.tag == "obstacle") 
      {
        gm.EndGame();
        Debug.Log("BLATY");
      }

        
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("a")){
        strafeLeft = true;
        }
        if (Input.GetKey("d")){
        strafeRight  = true;
        }
        // GetKeyDown is true only on the press frame, so holding space jumps once, unlike held a
        // or d.
        if (Input.GetKeyDown("space")){
        doJump = true;
        }

        if (transform.position.y < -5f)
        { 
            gm.EndGame();
            Debug.Log("Sosat");
   
        }
    }

    private void FixedUpdate()
    {
        rb.MovePosition(transform.position + Vector3.forward * runSpeed * Time.deltaTime);
     
        if (strafeLeft)
        {
            rb.AddForce(-strafeSpeed + Time.deltaTime, 0f, 0f, ForceMode.VelocityChange);
            strafeLeft = false;
        }
        if (strafeRight)
        {
            rb.AddForce(strafeSpeed + Time.deltaTime, 0f, 0f, ForceMode.VelocityChange);
            strafeRight = false;
        }

        if (doJump)
        {
            rb.AddForce(0f, jumpForce + Time.deltaTime, 0f, ForceMode.Impulse);
            // Rewinds any running tween on this transform before the new shake starts.
            transform.DORewind();
            transform.DOShakeScale(0.5f, 0.50f, 3, 30, true);
            doJump = false;
        }
        

    }
}
