using UnityEngine;

public class Music : MonoBehaviour
{
    private void Awake()
    {
        // This keeps the music object alive across scene loads, so playback continues.
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
