// Stand-in for Ninject (StandardKernel, IKernel, Bind<T>().To<TImpl>() / ToMethod): only what App_Start/NinjectWebCommon.cs uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        BindingBuilder<T> Bind<T>();
        object TryGet(Type type);
        IEnumerable<object> GetAll(Type type);
    }

    public class BindingBuilder<T>
    {
        internal Func<IKernel, object> create;

        public void To<TImpl>() where TImpl : T
        {
            create = k => ((StandardKernel)k).Build(typeof(TImpl));
        }

        public void ToMethod(Func<IKernel, T> method)
        {
            create = k => method(k);
        }
    }

    // Every binding is transient; unbound concrete classes are built through the constructor whose parameters resolve.
    public class StandardKernel : IKernel
    {
        private Dictionary<Type, List<Func<IKernel, object>>> bindings = new Dictionary<Type, List<Func<IKernel, object>>>();

        public BindingBuilder<T> Bind<T>()
        {
            BindingBuilder<T> b = new BindingBuilder<T>();
            if (!bindings.ContainsKey(typeof(T)))
                bindings[typeof(T)] = new List<Func<IKernel, object>>();
            // Binding a type again adds to its list, and TryGet takes the first entry; the library
            // does not simply pick the first of several bindings for a single request.
            bindings[typeof(T)].Add(k => b.create(k));
            return b;
        }

        public object TryGet(Type type)
        {
            if (bindings.ContainsKey(type))
                return bindings[type][0](this);
            return Build(type);
        }

        public IEnumerable<object> GetAll(Type type)
        {
            if (!bindings.ContainsKey(type))
                return new object[0];
            return bindings[type].Select(f => f(this)).ToList();
        }

        internal object Build(Type type)
        {
            if (type.IsAbstract || type.IsInterface || type.IsValueType || type.ContainsGenericParameters || type == typeof(string))
                return null;
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                object[] args = ctor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray();
                if (!args.Contains(null))
                    return ctor.Invoke(args);
            }
            return null;
        }

        public void Dispose()
        {
            bindings.Clear();
        }
    }
}
