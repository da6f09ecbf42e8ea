/*
 * Stands in for the engine. The field initializers run in declaration order and put each script on
 * its own named GameObject. The constructor then builds the child objects, the private AchiveInfo
 * fields and the frame time that the scripts expect, and only after that sends Start. Play, Hit
 * and Lose then drive the scripts through Send.
 */
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: lays out the scene, calls the scripts.
public class Scene
{
    public ScoreCounter Score = Add<ScoreCounter>("Player");
    /// <summary>
    /// The name is the stored Ball value plus (Clone), so it is 0(Clone) while that key is unset.
    /// </summary>
    public PlayerControl Control = Add<PlayerControl>(PlayerPrefs.GetInt("Ball") + "(Clone)");
    public SetNow Settings = Add<SetNow>("SettingsNow");
    public SpawnRing Spawner = Add<SpawnRing>("RingSpawner");
    public Achivement10 Target = Add<Achivement10>("Target");
    public Restart Menu = Add<Restart>("Menu");
    public AchiveInfo Popup = Add<AchiveInfo>("AchiveInfo");

    public Scene()
    {
        Control.gameObject.tag = "Player";
        Control.transform.position = new Vector2(2, -3);
        new GameObject("Ring", Spawner.transform);
        foreach (var name in new[] { "Button", "Best", "ToMenu", "Store", "Score" })
        {
            Add<Text>(name, Menu.transform);
        }
        var background = new GameObject("Background", new GameObject("Canvas", Popup.transform).transform).transform;
        Add<Image>("Icon", background);
        Add<Text>("Text", background);
        Add<Image>("Ball", background);
        Set("point", new GameObject("Point") { transform = { position = new Vector2(0, 2) } }.transform);
        Set("back", new GameObject("Back").transform);
        Set("speed", 2f);
        // Set before Start so that any script reading it at Start finds it; each later Update then
        // counts as 0.25 s.
        Time.deltaTime = 0.25f;
        Send("Start");
    }

    public void Play(int frames)
    {
        // Post-decrement runs the body exactly frames times, and zero or negative runs none.
        while (frames-- > 0)
        {
            Send("Update");
        }
    }

    public void Hit(string tag) => Send("OnCollisionEnter2D", new Collision2D(new GameObject("Hitter") { tag = tag }));

    public void Lose()
    {
        Settings.Lost = true;
        Control.enabled = false;
        Score.Score = 5;
    }

    static T Add<T>(string name, Transform parent = null) where T : MonoBehaviour, new() => new GameObject(name, parent).AddComponent<T>();

    /// <summary>
    /// Only non-public instance fields are found; an unknown name makes GetField return null, so
    /// SetValue throws.
    /// </summary>
    void Set(string field, object value) => typeof(AchiveInfo).GetField(field, Instance | NonPublic).SetValue(Popup, value);

    void Send(string method, params object[] args)
    {
        foreach (var script in new MonoBehaviour[] { Score, Control, Settings, Spawner, Target, Menu, Popup })
        {
            // Only non-public instance methods are looked up, and ?. skips a script that lacks the
            // method.
            script.GetType().GetMethod(method, Instance | NonPublic)?.Invoke(script, args);
        }
    }
}
