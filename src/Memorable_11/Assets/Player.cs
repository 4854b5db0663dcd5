using UnityEngine;

public class Player : MonoBehaviour
{
    /// <summary>
    /// The negative default reverses the input: pressing right moves the player left.
    /// </summary>
    public float walkSpeed = -1;

    public bool walked;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
      float h = Input.GetAxis("Horizontal");
        transform.Translate(Vector3.right * h * Time.deltaTime * walkSpeed);

        if(h < 0 || h > 0)
        {
           // Any horizontal input sets this flag, and it never resets.
           walked = true;
        } 
    }
}
