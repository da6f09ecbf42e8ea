/*
 * Checks the pop-up, punch counting and TryAgain, each against a fresh Scene; the object list and
 * PlayerPrefs are static, so their values carry over between tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    Scene scene = new();

    [Fact]
    public void PopupShowsHoldsAndHides()
    {
        Sprite icon = new(), ball = new();
        scene.Popup.ShowAchive(icon, "Punches: 3", ball);
        var background = scene.Popup.transform.Find("Canvas").Find("Background");
        Assert.Equal((icon, "Punches: 3", ball), (background.Find("Icon").GetComponent<Image>().sprite, background.Find("Text").GetComponent<Text>().text, background.Find("Ball").GetComponent<Image>().sprite));
        // The Play calls add up to 4, 15 and 19 frames, which at 0.25 s are 1, 3.75 and 4.75 s,
        // and y is expected to be 2, still 2, then 0.
        Assert.Equal(new[] { 2f, 2f, 0f }, new[] { 4, 11, 4 }.Select(frames => { scene.Play(frames); return scene.Popup.transform.position.y; }));
    }

    [Fact]
    public void PlayerHitsCountUntilA10()
    {
        // Reads the current count rather than assuming 0, since an earlier test may have stored
        // one.
        int punches = PlayerPrefs.GetInt("Punches");
        scene.Hit("Player");
        scene.Hit("Wall");
        Assert.Equal(punches + 1, PlayerPrefs.GetInt("Punches"));
        // With A10 set, a Player hit is expected not to add a punch.
        PlayerPrefs.SetInt("A10", 1);
        scene.Hit("Player");
        Assert.Equal(punches + 1, PlayerPrefs.GetInt("Punches"));
    }

    [Fact]
    public void TryAgainSetsUpNextRound()
    {
        scene.Lose();
        scene.Menu.TryAgain();
        Assert.All(new[] { "Button", "Best", "ToMenu", "Store" }, name => Assert.False(scene.Menu.transform.Find(name).gameObject.activeSelf));
        Assert.Null(scene.Spawner.transform.Find("Ring"));
        Assert.Equal((new Vector2(0, -3), 1f, 2f, false, true, 0, "Score: 0"), (scene.Control.transform.position, scene.Settings.RingRadius, scene.Settings.Speed, scene.Settings.Lost, scene.Control.enabled, scene.Score.Score, scene.Menu.transform.Find("Score").GetComponent<Text>().text));
    }
}
