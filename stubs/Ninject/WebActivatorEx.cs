// Stand-in for WebActivatorEx: runs the assembly-level start methods of the bin assemblies at pre-start and the shutdown methods when the application ends.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        public Type Type;
        public string MethodName;

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ApplicationShutdownMethodAttribute : Attribute
    {
        public Type Type;
        public string MethodName;

        public ApplicationShutdownMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            Assembly[] assemblies = Directory.GetFiles(HttpRuntime.BinDirectory, "*.dll").Select(f => Assembly.LoadFrom(f)).ToArray();
            foreach (Assembly a in assemblies)
                foreach (PreApplicationStartMethodAttribute s in a.GetCustomAttributes(typeof(PreApplicationStartMethodAttribute), false))
                    s.Type.GetMethod(s.MethodName).Invoke(null, null);
            // Shutdown methods run when the app domain unloads; the library runs them when its
            // HTTP module is disposed at application end.
            AppDomain.CurrentDomain.DomainUnload += (o, e) =>
            {
                foreach (Assembly a in assemblies)
                    foreach (ApplicationShutdownMethodAttribute s in a.GetCustomAttributes(typeof(ApplicationShutdownMethodAttribute), false))
                        s.Type.GetMethod(s.MethodName).Invoke(null, null);
            };
        }
    }
}
