/*
 * Resets a finished round so play can start again. The selected ball is moved back to x 0, the
 * end-of-round buttons are hidden, ring settings and the score are reset, and player control is
 * turned back on.
 */
using UnityEngine;
using UnityEngine.UI;

public class Restart : MonoBehaviour
{
    public void TryAgain()
    {
        // The ball is found by the name of its spawned clone, built from the saved Ball
        // preference. Only x changes, so the ball keeps its height.
        GameObject.Find(PlayerPrefs.GetInt("Ball")+"(Clone)").transform.position = new Vector2(0, GameObject.Find(PlayerPrefs.GetInt("Ball") + "(Clone)").transform.position.y);
        gameObject.transform.Find("Button").gameObject.SetActive(false);
        gameObject.transform.Find("Best").gameObject.SetActive(false);
        gameObject.transform.Find("ToMenu").gameObject.SetActive(false);
        gameObject.transform.Find("Store").gameObject.SetActive(false);
        
        GameObject.Find("SettingsNow").GetComponent<SetNow>().RingRadius = 1f;
        GameObject.Find("SettingsNow").GetComponent<SetNow>().Speed = 2f;
        GameObject.Find("SettingsNow").GetComponent<SetNow>().Lost = false;
        GameObject.Find("RingSpawner").GetComponent<SpawnRing>().DestroyRing();
        GameObject.Find(PlayerPrefs.GetInt("Ball") + "(Clone)").GetComponent<PlayerControl>().enabled = true;
        GameObject.Find("Player").GetComponent<ScoreCounter>().Score = 0;
        gameObject.transform.Find("Score").GetComponent<Text>().text = "Score: " + 0;
    }
}
