// A small replacement for the Boo.Lang and UnityScript.Lang runtimes: the late-bound calls that
// the converted scripts make, done by reflection on the target.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static bool ToBool(object value) => value is bool b ? b : value != null;
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name) =>
            target.GetType().GetProperty(name).GetValue(target);

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType) =>
            target.GetType().GetMethod(name, Type.GetTypeArray(args)).Invoke(target, args);
    }
}
