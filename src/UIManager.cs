/*
 * Keeps a stack of canvases as screen history: ToScreen pushes a new screen, BackScreen pops back
 * to the previous one, and PlayScreen gives the shown canvas the old top sorting order, sets the
 * old one to zero and swaps which is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour {
  public Canvas startcanvas;
  public Stack<Canvas> UI = new Stack<Canvas>();
  // Use this for initialization
  void Start() {
    // Start must run before ToScreen or BackScreen, because both Peek the stack, which throws when
    // it is empty.
    UI.Push(startcanvas);
    if (startcanvas != null)
      startcanvas.sortingOrder = 1;
  }

  public void ToScreen(Canvas can) {
    Canvas c = UI.Peek();
    UI.Push(can);
    PlayScreen(c, UI.Peek(), false);
  }

  public void BackScreen() {
    Canvas c = UI.Peek();
    // BackScreen needs at least two canvases on the stack, since the Peek after Pop reads the
    // screen to return to.
    UI.Pop();
    PlayScreen(c, UI.Peek(), true);
  }

  public void PlayScreen(Canvas current, Canvas target, bool isback) {
    if (isback) {
      target.sortingOrder = current.sortingOrder;
      current.sortingOrder = 0;
    }
    else {
      target.sortingOrder = current.sortingOrder;
      current.sortingOrder = 0;
    }
    current.gameObject.SetActive(false);
    target.gameObject.SetActive(true);
  }
}
