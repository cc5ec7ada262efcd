using System;
using Xunit;

// Windows Forms under Mono keeps one UI thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVERIX.Tests
{
    public static class Loader
    {
        /// <summary>
        /// What Program.Main does first: lets the screens load the control library from the exe.
        /// </summary>
        public static void Attach()
        {
            typeof(RadioData).Assembly.GetType("Costura.AssemblyLoader").GetMethod("Attach").Invoke(null, null);
        }
    }
}
