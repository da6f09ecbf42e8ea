/*
 * Counts the player's collisions in the "Punches" pref, creating it at zero if it is missing.
 */
using UnityEngine;

public class Achivement10 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        if (!PlayerPrefs.HasKey("Punches"))
        {
            PlayerPrefs.SetInt("Punches", 0);
        }
    }
    void OnCollisionEnter2D(Collision2D collision)
    {
        // GetInt gives 0 for a missing "A10" key, so counting continues until "A10" is set to 1.
        if(collision.gameObject.tag == "Player" && PlayerPrefs.GetInt("A10") != 1)
        {
            PlayerPrefs.SetInt("Punches", PlayerPrefs.GetInt("Punches")+1);
        }
    }
}
