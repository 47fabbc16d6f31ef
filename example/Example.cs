/*
 * Drives ThirdParty.Debug.Log with a context object, switching Log.IsShow off around one Error
 * call.
 */
#:project ../src
using ThirdParty.Debug;

var context = new UnityEngine.Object();
Log.InfoFormat(context, "loaded {0} assets", 12);
Log.WarningFormat(context, "{0} of {1} missing", 2, 40);
Log.IsShow = false;
Log.Error("not shown");
Log.IsShow = true;
Log.ErrorFormat(context, "failed after {0} tries", 3);
