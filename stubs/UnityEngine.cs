// Stand-in for the Unity engine, which is not rebuilt: only what src/Log.cs calls, so that it
// builds and runs outside Unity. Each call writes one line to standard output.
namespace UnityEngine
{
  public class Object
  {
  }

  public static class Debug
  {
    public static void Log(object InMsg)
    {
      Write("Log", InMsg, null);
    }

    public static void Log(object InMsg, Object InContext)
    {
      Write("Log", InMsg, InContext);
    }

    public static void LogFormat(string InFormat, params object[] InArgs)
    {
      Write("Log", string.Format(InFormat, InArgs), null);
    }

    public static void LogFormat(Object InContext, string InFormat, params object[] InArgs)
    {
      Write("Log", string.Format(InFormat, InArgs), InContext);
    }

    public static void LogWarning(object InMsg)
    {
      Write("Warning", InMsg, null);
    }

    public static void LogWarning(object InMsg, Object InContext)
    {
      Write("Warning", InMsg, InContext);
    }

    public static void LogWarningFormat(string InFormat, params object[] InArgs)
    {
      Write("Warning", string.Format(InFormat, InArgs), null);
    }

    public static void LogWarningFormat(Object InContext, string InFormat, params object[] InArgs)
    {
      Write("Warning", string.Format(InFormat, InArgs), InContext);
    }

    public static void LogError(object InMsg)
    {
      Write("Error", InMsg, null);
    }

    public static void LogError(object InMsg, Object InContext)
    {
      Write("Error", InMsg, InContext);
    }

    public static void LogErrorFormat(string InFormat, params object[] InArgs)
    {
      Write("Error", string.Format(InFormat, InArgs), null);
    }

    public static void LogErrorFormat(Object InContext, string InFormat, params object[] InArgs)
    {
      Write("Error", string.Format(InFormat, InArgs), InContext);
    }

    private static void Write(string InLevel, object InMsg, Object InContext)
    {
      // Appends the context to the printed line in parentheses; Unity's console never puts the
      // context into the message text but uses it to link the entry to that object.
      System.Console.WriteLine(InContext == null ? $"{InLevel}: {InMsg}" : $"{InLevel}: {InMsg} ({InContext})");
    }
  }
}
