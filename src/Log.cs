/*
 * Wraps Unity's console logging at three levels (info, warning, error), each with plain, context
 * and format variants, and forwards each call to the matching UnityEngine.Debug method only while
 * the shared IsShow flag is true.
 */
using UnityEngine;

namespace ThirdParty.Debug
{
  public static class Log
  {
    /// <summary>
    /// Global switch read on every call; setting it false silences errors too, not just info and
    /// warnings.
    /// </summary>
    public static bool IsShow = true;

    public static void Info(object InMsg)
    {
      // Fully qualified because inside ThirdParty.Debug the bare name Debug would resolve to this
      // namespace, not Unity's class.
      if(IsShow)
        UnityEngine.Debug.Log(InMsg);
    }
    
    public static void  Info( object InMsg, UnityEngine.Object InContext)
    {
      if(IsShow)
        UnityEngine.Debug.Log(InMsg, InContext);
    }

    /// <summary>
    /// The check runs before formatting, so when IsShow is false the format string and arguments
    /// are never processed.
    /// </summary>
    public static void InfoFormat(string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogFormat(InFormat, InArgs);
    }
    
    /// <summary>
    /// The context object lets the Unity Console highlight it when the entry is selected.
    /// </summary>
    public static void InfoFormat(UnityEngine.Object InContext, string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogFormat(InContext, InFormat, InArgs);
    }
    
    public static void Warning(object InMsg)
    {
      if(IsShow)
        UnityEngine.Debug.LogWarning(InMsg);
    }
    
    public static void Warning(object InMsg, UnityEngine.Object InContext)
    {
      if(IsShow)
        UnityEngine.Debug.LogWarning(InMsg, InContext);
    }

    public static void WarningFormat(string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogWarningFormat(InFormat, InArgs);
    }
    
    public static void WarningFormat(UnityEngine.Object InContext, string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogWarningFormat(InContext, InFormat, InArgs);
    }
    
    public static void Error(object InMsg)
    {
      if(IsShow)
        UnityEngine.Debug.LogError(InMsg);
    }
    
    public static void Error(object InMsg, UnityEngine.Object InContext)
    {
      if(IsShow)
        UnityEngine.Debug.LogError(InMsg, InContext);
    }

    public static void ErrorFormat(string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogErrorFormat(InFormat, InArgs);
    }
    
    public static void ErrorFormat(UnityEngine.Object InContext, string InFormat, params object[] InArgs)
    {
      if(IsShow)
        UnityEngine.Debug.LogErrorFormat(InContext, InFormat, InArgs);
    }
  }
}
