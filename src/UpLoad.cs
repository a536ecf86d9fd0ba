/*
 * Sends the entered name and the current score as a form POST to a ranking URL, and switches
 * panels to show progress. SU checks the input, hides the button, shows the uploading panel and
 * starts StartUpload. The coroutine waits for the request, then calls Success or failed depending
 * on whether it reported an error.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UpLoad : MonoBehaviour
{
    public ScoreManager sm;
    int score;
    public InputField inputField;
    public GameObject success;
    public GameObject btn;
    public GameObject uploading;
    public GameObject Failed;
    string name;

    public string uploadurl = "http://203.0.113.10/Concentration/RankingUpdate.php";
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void SU()
    {
        // An empty name does nothing, so the button stays visible.
        if (string.IsNullOrEmpty(inputField.text))
        {
            return;
        }
        btn.SetActive(false);
        uploading.SetActive(true);
        StartCoroutine("StartUpload");
    }

    void failed()
    {
        // On failure the button comes back so the player can try again.
        btn.SetActive(true);
        uploading.SetActive(false);
        Failed.SetActive(true);
    }

    void Success()
    {
        btn.SetActive(false);
        uploading.SetActive(false);
        success.SetActive(true);
    }

    IEnumerator StartUpload()
    {
        score = sm.score;
        name = inputField.text;
        WWWForm PlayerInfomation = new WWWForm();
        PlayerInfomation.AddField("user_name", name);
        PlayerInfomation.AddField("user_score", score);
        WWW w = new WWW(uploadurl, PlayerInfomation);
        yield return w;
        if (w.error == null)
        {
            Success();
        }
        else
        {
            failed();
        }
    }


}
