using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
  public static void Main(string[] args) {
    var sm = new GameObject().AddComponent<ScoreManager>();
    sm.score = int.Parse(args[0]);
    var ui = new GameObject().AddComponent<UIManager>();
    ui.startcanvas = new GameObject().AddComponent<Canvas>();
    var upLoadScore = ui.startcanvas.gameObject.AddComponent<UpLoadScore>();
    upLoadScore.gameObject.AddComponent<Text>();
    upLoadScore.sm = sm;
    upLoadScore.ironic = Hidden();
    var ranking = Hidden().AddComponent<Canvas>();
    var tips = new GameObject().AddComponent<Tips>();

    MonoBehaviour.PlayFirstFrame();
    Console.WriteLine($"score {upLoadScore.GetComponent<Text>().text}, teasing note {upLoadScore.ironic.activeSelf}");
    ui.ToScreen(ranking);
    Console.WriteLine($"ranking screen {ranking.gameObject.activeSelf}");
    tips.StartCoroutine();
    ui.BackScreen();
    Console.WriteLine($"tip shown {tips.gameObject.activeSelf}, score screen {ui.startcanvas.gameObject.activeSelf}");
  }

  static GameObject Hidden() {
    var gameObject = new GameObject();
    gameObject.SetActive(false);
    return gameObject;
  }
}
