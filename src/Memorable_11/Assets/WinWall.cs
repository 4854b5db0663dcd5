using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class WinWall : MonoBehaviour
{
    public AudioSource winSound;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
            winSound.Play();
           // Any collider entering starts a load, and each entry starts another coroutine.
           StartCoroutine(LoadNextScene());
    }
    IEnumerator LoadNextScene()
    {
        // The delay lets the win sound play before the scene changes.
        yield return new WaitForSeconds(2.5f);
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
