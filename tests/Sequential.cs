using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Xunit;
using Xunit.Sdk;

// The table classes keep a temporary source name per class (SetSource), shared by every instance:
// tests that give a table their own copy must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: ZenteNor.Tests.FreshRuntime]

namespace ZenteNor.Tests
{
    /// <summary>
    /// Every test starts with the runtime as the program starts it: nothing in the key buffer, no
    /// last key Esc, no key that a closed window of an earlier test set aside for the next running
    /// task (ExecutionControl's parked keys), and no class that an earlier test registered (the first class
    /// registered for a contract wins, so a test's own registrations end with it).
    /// A test fails when the program code it ran left a table on another source (SetSource without
    /// ResetSource): every later user of that table would read and write the wrong one.
    /// </summary>
    public class FreshRuntimeAttribute : BeforeAfterTestAttribute
    {
        private static readonly List<Type> registered = (List<Type>)typeof(ClassRepository.Repository)
            .GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // Taken when the runner reads this attribute, before any test class is made.
        private static readonly List<Type> before = new List<Type>(registered);
        private static readonly Dictionary<FieldInfo, int> sources = new Dictionary<FieldInfo, int>();

        private static IEnumerable<FieldInfo> SourceLists()
        {
            return typeof(RalsaDex.TableAMNKaSTra).Assembly.GetTypes()
                .Select(t => t.GetField("tempSourceName", BindingFlags.NonPublic | BindingFlags.Static))
                .Where(f => f != null && f.FieldType == typeof(List<string>));
        }

        public override void Before(MethodInfo methodUnderTest)
        {
            Keyboard.KeyClear();
            Keyboard.KeyPut(Keys.Enter);
            Keyboard.PoolKeyBuffer();
            ((List<string>)typeof(ExecutionControl).GetField("parkedKeys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            foreach (FieldInfo list in SourceLists())
                sources[list] = ((List<string>)list.GetValue(null)).Count;
        }

        public override void After(MethodInfo methodUnderTest)
        {
            registered.Clear();
            registered.AddRange(before);
            string left = string.Join(", ", SourceLists().Where(list => ((List<string>)list.GetValue(null)).Count > sources[list]).Select(list => list.DeclaringType.Name));
            Assert.True(left == "", "left on another source: " + left);
        }
    }
}
