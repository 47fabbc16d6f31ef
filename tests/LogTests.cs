/*
 * Checks the Log wrappers by swapping standard output for a StringWriter, running a batch of calls
 * and comparing the captured lines with the stub's "Level: message (context)" text. Each level
 * gets one test over its plain, context, format and context-format forms, and a last test switches
 * IsShow off and back on.
 */
using System;
using System.IO;
using ThirdParty.Debug;
using Xunit;

public class LogTests
{
  /// <summary>
  /// The stub Object has no ToString override, so each context prints as its type name,
  /// UnityEngine.Object.
  /// </summary>
  private static readonly UnityEngine.Object Context = new UnityEngine.Object();

  private static string[] Capture(Action InCalls)
  {
    var writer = new StringWriter();
    Console.SetOut(writer);
    InCalls();
    // RemoveEmptyEntries drops the empty piece after the final newline, so four logged lines give
    // exactly four entries.
    return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
  }

  [Fact]
  public void InfoWritesEachForm()
  {
    Assert.Equal(new[] { "Log: a", "Log: b (UnityEngine.Object)", "Log: c 1", "Log: d 2 (UnityEngine.Object)" }, Capture(() =>
    {
      Log.Info("a");
      Log.Info("b", Context);
      Log.InfoFormat("c {0}", 1);
      Log.InfoFormat(Context, "d {0}", 2);
    }));
  }

  [Fact]
  public void WarningWritesEachForm()
  {
    Assert.Equal(new[] { "Warning: a", "Warning: b (UnityEngine.Object)", "Warning: c 1", "Warning: d 2 (UnityEngine.Object)" }, Capture(() =>
    {
      Log.Warning("a");
      Log.Warning("b", Context);
      Log.WarningFormat("c {0}", 1);
      Log.WarningFormat(Context, "d {0}", 2);
    }));
  }

  [Fact]
  public void ErrorWritesEachForm()
  {
    Assert.Equal(new[] { "Error: a", "Error: b (UnityEngine.Object)", "Error: c 1", "Error: d 2 (UnityEngine.Object)" }, Capture(() =>
    {
      Log.Error("a");
      Log.Error("b", Context);
      Log.ErrorFormat("c {0}", 1);
      Log.ErrorFormat(Context, "d {0}", 2);
    }));
  }

  [Fact]
  public void IsShowFalseSilencesEveryLevel()
  {
    Assert.Equal(new[] { "Error: on" }, Capture(() =>
    {
      Log.IsShow = false;
      Log.Info("off");
      Log.Warning("off");
      Log.Error("off");
      Log.IsShow = true;
      Log.Error("on");
    }));
  }
}
