// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {
  public class GameObject {
    internal List<Component> components = new();
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) { activeSelf = value; }
    public T AddComponent<T>() where T : Component, new() {
      var component = new T { gameObject = this };
      components.Add(component);
      return component;
    }
  }

  public class Component {
    public GameObject gameObject { get; internal set; }
    public T GetComponent<T>() where T : Component { return (T)gameObject.components.Find(c => c is T); }
  }

  public class Canvas : Component {
    public int sortingOrder;
  }

  public class MonoBehaviour : Component {
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    static List<MonoBehaviour> madeSinceLastFrame = new();
    public MonoBehaviour() { madeSinceLastFrame.Add(this); }

    public static void PlayFirstFrame() {
      // Start runs on every behaviour made since the last call, inactive ones too, unlike Unity,
      // which skips scripts on inactive objects.
      foreach (var behaviour in madeSinceLastFrame)
        behaviour.GetType().GetMethod("Start", Any)?.Invoke(behaviour, null);
      madeSinceLastFrame.Clear();
    }

    /// <summary>
    /// Runs the coroutine to its end before returning, blocking on each wait, unlike Unity, which
    /// resumes it over later frames.
    /// </summary>
    public void StartCoroutine(string methodName) {
      var routine = (IEnumerator)GetType().GetMethod(methodName, Any).Invoke(this, null);
      while (routine.MoveNext())
        (routine.Current as YieldInstruction)?.done.Wait();
    }
  }

  public class YieldInstruction {
    internal Task done;
  }

  public class WaitForSeconds : YieldInstruction {
    public WaitForSeconds(float seconds) { done = Task.Delay(TimeSpan.FromSeconds(seconds)); }
  }

  public class WWWForm {
    internal Dictionary<string, string> fields = new();
    public void AddField(string fieldName, string value) { fields[fieldName] = value; }
    public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
  }

  public class WWW : YieldInstruction {
    public string error { get; private set; }
    public WWW(string url, WWWForm form) {
      done = Task.Run(async () => {
        try {
          (await new HttpClient().PostAsync(url, new FormUrlEncodedContent(form.fields))).EnsureSuccessStatusCode();
        }
        catch (Exception e) {
          error = e.Message;
        }
      });
    }
  }
}

namespace UnityEngine.UI {
  public class Text : Component {
    public string text;
  }

  public class InputField : Component {
    public string text;
  }
}
