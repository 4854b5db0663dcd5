using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public class Head : MonoBehaviour
{
   public Player player;

    public Animator animator;

    public TextMeshProUGUI text;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Once the player has moved, the animation and text switch on. Nothing switches them off.
        if(player.walked)
        {
            animator.enabled = true;
            text.gameObject.SetActive(true);
        }
    }

    private void OnMouseDown()
    {
        // This loads the next scene in build order, so this scene must not be the last one.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
