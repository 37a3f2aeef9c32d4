using System;
using System.IO;
using System.Reflection;

namespace PosCommons.Moudule.DLL
{
    /// <summary>Calls a method of a DLL that sits beside the program.</summary>
    public static class DllInvoke
    {
        /// <summary>
        /// Loads <paramref name="dllPath"/> from the program's folder and calls
        /// <paramref name="methodName"/> of <paramref name="typeName"/> with <paramref name="args"/>
        /// (on a new instance unless the method is static); <paramref name="result"/> is what it
        /// returns. False when the type or method is not there.
        /// </summary>
        public static bool Invoke(string dllPath, string typeName, string methodName, object[] args, out object result)
        {
            result = null;
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllPath));
            Type type = assembly.GetType(typeName);
            MethodInfo method = type == null ? null : type.GetMethod(methodName);
            if (method == null)
            {
                return false;
            }
            result = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
            return true;
        }
    }
}
