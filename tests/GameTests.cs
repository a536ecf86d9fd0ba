using System;
using System.IO;
using Xunit;

public class GameTests {
  [Theory]
  [InlineData(new[] { "42", "Ann" }, "score 42, teasing note True\nranking screen True\ntip shown False, score screen True\n")]
  [InlineData(new[] { "50", "Bo" }, "score 50, teasing note False\nranking screen True\ntip shown False, score screen True\n")]
  public void ResultScreen(string[] args, string shown) {
    var output = new StringWriter();
    Console.SetOut(output);
    Program.Main(args);
    Assert.Equal(shown, output.ToString());
  }
}
