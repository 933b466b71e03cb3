using System.Runtime.CompilerServices;
using LorlaDor.Datasource;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("RMS.Tests.TestStartup", "RMS.Tests")]
// The forms share static state (Form_Main.loggedInUserId) and one X display: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RMS.Tests
{
    // Under Mono, once RestSharp's first query-string GET loads System.Web, a test AppDomain no longer sees its
    // appSettings; so the classes that read them are initialised before any test runs.
    public class TestStartup : XunitTestFramework
    {
        public TestStartup(IMessageSink sink) : base(sink)
        {
            RuntimeHelpers.RunClassConstructor(typeof(Helper).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FactoryApi).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(EmployeeApi).TypeHandle);
        }
    }
}
