using UnityEngine;
using UnityEngine.UI;

public class ScoreCounter : MonoBehaviour
{
    public int Score;

    // Start is called before the first frame update
    void Start()
    {

        // Score starts at zero each run; Restart also zeroes it directly.
        Score = 0;
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    
}
