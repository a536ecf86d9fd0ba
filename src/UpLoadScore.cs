using UnityEngine;
using UnityEngine.UI;

public class UpLoadScore : MonoBehaviour
{

    Text text;
    public GameObject ironic;
    public ScoreManager sm; 
    // Use this for initialization
    void Start()
    {
        text = GetComponent<Text>();
        text.text = sm.score.ToString();
        // Only scores below 50 show the teasing note; 50 exactly does not.
        if(sm.score < 50)
        {
            ironic.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
