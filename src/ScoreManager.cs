/*
 * Holds the score as one public field, which Program fills from args[0].
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour {
  public int score;
}
