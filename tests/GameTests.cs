/*
 * Runs Program.Main with three argument sets and checks all console output against the expected
 * text, whose last line is the same in every case.
 */
using System;
using System.IO;
using Xunit;

public class GameTests {
  /// <summary>
  /// Passed as args[2], so these cases start no RankingServer.
  /// </summary>
  const string Nowhere = "http://127.0.0.1:9/";

  [Theory]
  [InlineData(new[] { "42", "Ann" }, "score 42, teasing note True\nranking screen True: uploaded True, failed False, button False, sent [user_name=Ann&user_score=42]")]
  [InlineData(new[] { "50", "", Nowhere }, "score 50, teasing note False\nranking screen True: uploaded False, failed False, button True")]
  [InlineData(new[] { "73", "Bo", Nowhere }, "score 73, teasing note False\nranking screen True: uploaded False, failed True, button True")]
  public void ResultScreen(string[] args, string shown) {
    var output = new StringWriter();
    Console.SetOut(output);
    Program.Main(args);
    Assert.Equal(shown + "\ntip shown False, score screen True\n", output.ToString());
  }
}
