using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Xunit;
using Xunit.Sdk;

// The table classes keep a temporary source name per class (SetSource), shared by every instance:
// tests that give a table their own copy must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: ZenteNor.Tests.FreshKeyboard]

namespace ZenteNor.Tests
{
    /// <summary>
    /// Every test starts with the runtime's keyboard as the program starts it: nothing in the buffer,
    /// no last key Esc, and no key that a closed window of an earlier test set aside for the next
    /// running task (ExecutionControl's parked keys).
    /// </summary>
    public class FreshKeyboardAttribute : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            Keyboard.KeyClear();
            Keyboard.KeyPut(Keys.Enter);
            Keyboard.PoolKeyBuffer();
            ((List<string>)typeof(ExecutionControl).GetField("parkedKeys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        }
    }
}
