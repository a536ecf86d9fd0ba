// Stand-in for the game's ranking server (RankingUpdate.php): keeps each form body it is sent and answers 200.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

public class RankingServer {
  public List<string> forms = new();
  HttpListener listener = new();

  public RankingServer(string prefix) {
    listener.Prefixes.Add(prefix);
    listener.Start();
    Task.Run(() => {
      while (true) {
        var context = listener.GetContext();
        forms.Add(new StreamReader(context.Request.InputStream).ReadToEnd());
        context.Response.Close();
      }
    });
  }
}
