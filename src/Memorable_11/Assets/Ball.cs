/*
 * Lets a mouse click drop the ball under gravity and the R key put it back at rest, with the drone
 * sounding while it touches something. Gravity is the global Physics2D setting, so switching it
 * affects every 2D body.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
    public Vector3 orginalPosition;
    public bool ballIsRolled;
    
        public AudioSource drone;
        public Rigidbody2D rigidbody2D;
    // Start is called before the first frame update
    void Start()
    {
           
        rigidbody2D = GetComponent<Rigidbody2D>();
        Physics2D.gravity = Vector3.zero;
        orginalPosition = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
       if (Input.GetKeyDown(KeyCode.R))
        {
            transform.position = orginalPosition;
            // Velocity is cleared along with the position so the ball doesn't keep moving after it
            // is moved back.
            rigidbody2D.velocity = Vector2.zero;
            Physics2D.gravity = Vector3.zero;
                ballIsRolled = false;
        }
    }

    private void OnMouseDown()
    {
       Physics2D.gravity = new Vector2(0, -9.8f);
        ballIsRolled = true;
    }


    private void OnCollisionEnter2D(Collision2D collision)
    {
        drone.Play();
    }

    private void OnCollisionExit2D(Collision2D collision)
    {
        drone.Pause();
    }
}
