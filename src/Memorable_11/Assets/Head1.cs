using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class Head1 : MonoBehaviour
{
public Player player;

public TextMeshProUGUI text;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
         if(player.walked)
        {
            text.gameObject.SetActive(true);
        }
         // The key is polled every frame. Application.Quit is ignored when running in the editor.
         if(Input.GetKey("escape")){
            Application.Quit();
         }
    }

    private void OnMouseDown()
    {
        // This loads the next scene in build order, so this scene must not be the last one.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
