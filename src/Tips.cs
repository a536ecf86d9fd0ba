/*
 * Hides its own object two seconds after the public StartCoroutine method is called, using a timed
 * coroutine started by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Tips : MonoBehaviour {
  public void StartCoroutine() {
    // 启动协程
    StartCoroutine("CountDown");
  }
  void Update() {
  }
  // 倒计时协程
  IEnumerator CountDown() {
    // 等待2秒钟
    yield return new WaitForSeconds(2);
    // 2秒钟后，隐藏面板
    gameObject.SetActive(false);
  }
}
