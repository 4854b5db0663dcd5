// Does the Unity player's part: builds the scenes, plays a frame a line of input, prints what it shows.
using UnityEngine;

// Runs the scenes from text input, one frame per line: the words on the line are the keys held
// that frame, then every active script runs once. After the frame, a word such as "Head.Restart"
// calls that method on each component of the active object with that name. Each frame ends with a
// line giving gravity and the state of every active object. A scene load only sets a flag, so the
// scene's objects are built before the next frame runs. The loop stops when Application.Quit runs
// or input ends.
SceneManager.LoadScene(0);
while (Application.isPlaying && Console.ReadLine() is string line)
{
    if (SceneManager.loading)
    {
        Build(SceneManager.GetActiveScene().buildIndex);
        SceneManager.loading = false;
    }
    Input.keys = line.Split();
    MonoBehaviour.Frame();
    // A word is a click only if it has exactly one dot, so "right" stays just a key and "a.b.c"
    // does nothing.
    foreach (var click in Input.keys.Select(word => word.Split('.')).Where(parts => parts.Length == 2))
    {
        GameObject.Find(click[0])?.components.ForEach(component => component.Call(click[1]));
    }
    Console.WriteLine($"gravity {Physics2D.gravity.y}: " + string.Join(", ", GameObject.all.Where(o => o.activeSelf).Select(Show)));
}

void Build(int index)
{
    // Odd indices such as 1 or 3 get the ball level. Of the even ones, 0 gets Music and Head, and
    // 2 or 4 get Head1.
    if (index % 2 == 1)
    {
        var ball = new GameObject("Ball");
        ball.AddComponent<Rigidbody2D>();
        ball.AddComponent<Ball>().drone = ball.AddComponent<AudioSource>();
        var pipe = new GameObject("Pipe");
        var rotate = pipe.AddComponent<Rotate>();
        rotate.tagh = pipe.AddComponent<AudioSource>();
        rotate.taghs = [new("tagh1"), new("tagh2")];
        var wall = new GameObject("WinWall");
        wall.AddComponent<WinWall>().winSound = wall.AddComponent<AudioSource>();
        return;
    }
    var player = new GameObject("Player").AddComponent<Player>();
    var text = new GameObject("Text").AddComponent<TextMeshProUGUI>();
    text.gameObject.SetActive(false);
    if (index > 0)
    {
        var head1 = new GameObject("Head1").AddComponent<Head1>();
        (head1.player, head1.text) = (player, text);
        return;
    }
    new GameObject("Music").AddComponent<Music>();
    var head = new GameObject("Head").AddComponent<Head>();
    (head.player, head.text, head.animator) = (player, text, head.gameObject.AddComponent<Animator>());
    head.animator.enabled = false;
}

string Show(GameObject o)
{
    var sound = o.GetComponent<AudioSource>();
    // For example, "Ball 1.5 0 plays hit": when the clip has no name, the trailing space is
    // trimmed away.
    return $"{o.name} {o.transform.position.x} {o.transform.eulerAngles.z}"
        + (sound?.isPlaying == true ? $" plays {sound.clip?.name}".TrimEnd() : "")
        + (o.GetComponent<Animator>()?.enabled == true ? " moves" : "");
}
