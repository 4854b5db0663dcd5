using UnityEngine;

public class Rotate : MonoBehaviour
{
   public Ball ball;
  public  AudioSource tagh;
  public AudioClip[] taghs;
    // Start is called before the first frame update
    void Start()
    {
       // This looks up the object named "Ball" and replaces any value set in the inspector.
       ball = GameObject.Find("Ball").GetComponent<Ball>();
    }

    // Update is called once per frame
    void Update()
    {
     
    }

    private void OnMouseDown()
    {
            // Pieces rotate only before the ball is released.
            if (!ball.ballIsRolled)
        {
            transform.Rotate(0, 0, 90);
            AudioTagh();
            tagh.Play();
        }
       
    }
    void AudioTagh()
    {
        // The integer Range excludes the maximum. An empty array makes the next line throw.
        int rndTagh = UnityEngine.Random.Range(0, taghs.Length);
        tagh.clip = taghs[rndTagh];
    }
}
