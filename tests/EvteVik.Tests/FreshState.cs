using System.Reflection;
using Xunit.Sdk;

[assembly: EvteVik.Tests.FreshState]

namespace EvteVik.Tests
{
    // The plug-in keeps the running procedure's start page, the temperature result page and the running sequence's
    // name in statics; each test starts with them as a test run alone does.
    internal sealed class FreshStateAttribute : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            typeof(CalPage).TypeInitializer.Invoke(null, null);
            typeof(TempCalSeq4).TypeInitializer.Invoke(null, null);
            Helper.CurrentSequenceName = null;
        }
    }
}
