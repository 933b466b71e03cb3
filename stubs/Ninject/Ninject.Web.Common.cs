// Stand-in for Ninject.Web.Common (Bootstrapper, OnePerRequestHttpModule, NinjectHttpModule, HttpApplicationInitializationHttpModule) with the MVC plugin's DependencyResolver.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel
        {
            get { return kernel; }
        }

        /// <summary>
        /// Sets the MVC resolver itself. The library's bootstrapper instead starts the web plugins
        /// registered in the kernel, and the MVC plugin sets the resolver.
        /// </summary>
        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernel = createKernelCallback();
            DependencyResolver.SetResolver(new KernelResolver(kernel));
        }

        public void ShutDown()
        {
            if (kernel != null)
                kernel.Dispose();
            kernel = null;
        }

        private class KernelResolver : IDependencyResolver
        {
            private IKernel kernel;

            public KernelResolver(IKernel kernel)
            {
                this.kernel = kernel;
            }

            public object GetService(Type serviceType)
            {
                return kernel.TryGet(serviceType);
            }

            public IEnumerable<object> GetServices(Type serviceType)
            {
                return kernel.GetAll(serviceType);
            }
        }
    }

    // Releases request-scoped objects at the end of a request; nothing here is request-scoped.
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
        }

        public void Dispose()
        {
        }
    }

    // Starts the IHttpModules bound in the kernel.
    public class NinjectHttpModule : IHttpModule
    {
        private List<IHttpModule> modules = new List<IHttpModule>();

        public void Init(HttpApplication context)
        {
            modules = new Bootstrapper().Kernel.GetAll(typeof(IHttpModule)).Cast<IHttpModule>().ToList();
            foreach (IHttpModule m in modules)
                m.Init(context);
        }

        public void Dispose()
        {
            foreach (IHttpModule m in modules)
                m.Dispose();
        }
    }

    // Injects the application object's [Inject] members; the application here has none.
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        private Func<IKernel> lazyKernel;

        public HttpApplicationInitializationHttpModule(Func<IKernel> lazyKernel)
        {
            this.lazyKernel = lazyKernel;
        }

        public void Init(HttpApplication context)
        {
        }

        public void Dispose()
        {
        }
    }
}
