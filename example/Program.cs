/*
 * Runs one pass through the score and ranking screens from command-line arguments: args[0] is the
 * score, args[1] the name for the input field, and an optional args[2] the upload address. All
 * objects are built and wired first, then PlayFirstFrame runs their Start methods together, and
 * the output reports visible state after each stage.
 */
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
    var upLoad = ranking.gameObject.AddComponent<UpLoad>();
    upLoad.sm = sm;
    // Without a third argument the upload goes to a local RankingServer made on the next line,
    // which keeps each form body. With one, no server is made and the sent list is left out of the
    // output.
    upLoad.uploadurl = args.Length > 2 ? args[2] : "http://127.0.0.1:8085/";
    var server = args.Length > 2 ? null : new RankingServer(upLoad.uploadurl);
    upLoad.inputField = new GameObject().AddComponent<InputField>();
    upLoad.btn = new GameObject();
    upLoad.uploading = Hidden();
    upLoad.success = Hidden();
    upLoad.Failed = Hidden();
    var tips = new GameObject().AddComponent<Tips>();

    MonoBehaviour.PlayFirstFrame();
    Console.WriteLine($"score {upLoadScore.GetComponent<Text>().text}, teasing note {upLoadScore.ironic.activeSelf}");
    ui.ToScreen(ranking);
    upLoad.inputField.text = args[1];
    upLoad.SU();
    var sent = server == null ? "" : $", sent [{string.Join(", ", server.forms)}]";
    Console.WriteLine($"ranking screen {ranking.gameObject.activeSelf}: uploaded {upLoad.success.activeSelf}, failed {upLoad.Failed.activeSelf}, button {upLoad.btn.activeSelf}{sent}");
    tips.StartCoroutine();
    ui.BackScreen();
    Console.WriteLine($"tip shown {tips.gameObject.activeSelf}, score screen {ui.startcanvas.gameObject.activeSelf}");
  }

  /// <summary>
  /// Every new object starts active, so this turns one off before returning it.
  /// </summary>
  static GameObject Hidden() {
    var gameObject = new GameObject();
    gameObject.SetActive(false);
    return gameObject;
  }
}
