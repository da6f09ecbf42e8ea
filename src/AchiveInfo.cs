/*
 * Slides an achievement popup to the point transform, holds it there for about three seconds, then
 * slides it to the back transform. ShowAchive fills the icon, text and ball under
 * Canvas/Background and starts the run; Update then passes control through the showing, came and
 * goaway flags in turn, each one clearing itself and setting the next.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchiveInfo : MonoBehaviour
{
    [SerializeField] Transform point;
    [SerializeField] Transform back;
    [SerializeField] float speed;
    float timer;
    bool showing;
    bool came;
    bool  gone;
    bool goaway;
    public void ShowAchive(Sprite icon, string text, Sprite ball)
    {
        // The lookups follow the Canvas/Background path by name, so renaming any of these children
        // makes Find return null.
        transform.Find("Canvas").Find("Background").Find("Icon").gameObject.GetComponent<Image>().sprite = icon;
        transform.Find("Canvas").Find("Background").Find("Text").gameObject.GetComponent<Text>().text = text;
        transform.Find("Canvas").Find("Background").Find("Ball").gameObject.GetComponent<Image>().sprite = ball;
        showing = true;
        Debug.Log("Come On!");
    }
    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
        showing = came = gone = goaway = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (showing)
        {
            transform.position = Vector2.MoveTowards(transform.position, point.position, speed*Time.deltaTime);
            // MoveTowards never overshoots and lands exactly on the target, so this equality
            // becomes true.
            if(transform.position == point.position)
            {
                came = true;
                showing = false;
                Debug.Log("Came");
            }
        }
        if (came)
        {
            // This block runs in the same frame that came is set, so the hold time includes that
            // frame.
            timer += Time.deltaTime;
            Debug.Log(timer);
            if (timer > 3f)
            {
                came = false;
                goaway = true;
                // Resetting the timer lets a later ShowAchive wait the full three seconds again.
                timer = 0;
                Debug.Log("goaway");
            }
        }
        if (goaway)
        {
            Debug.Log("+");
            transform.position = Vector2.MoveTowards(transform.position, back.position, speed*Time.deltaTime);
            if (transform.position == back.position)
            {
                Debug.Log("Done");
                gone = true;
                goaway = false;
            }
        }
        gone = false;
    }
}
