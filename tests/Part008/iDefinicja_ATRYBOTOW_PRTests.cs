using Xunit;
using ZenteNor.iDefinicja_ATRYBOTOW_PR;
using Procedure = ZenteNor.iDefinicja_ATRYBOTOW_PR.iDefinicja_ATRYBOTOW_PR;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// iDefinicja_ATRYBOTOW_PR's task DodajModyfik_, placed in the procedure's window: program, type
    /// and symbol take input only for a new attribute (mode "C"); the category decides the rest (the
    /// field type only for P, the value not for I and D, the conditions for I and F, nothing of the
    /// picture and defaults for D); trim, rtrim and centring exclude one another.
    /// </summary>
    public class iDefinicja_ATRYBOTOW_PRTests
    {
        private static DodajModyfik_ Edit(Procedure procedure, string mode, string category)
        {
            DodajModyfik_ task = DodajModyfik_.Provide(procedure);
            task.v_Kategoria = category;
            task.Run(mode);
            Assert.Same(procedure, task.Parent);
            return task;
        }

        [Fact]
        public void TheModeAndTheCategoryDecideWhichFieldsTakeInput()
        {
            using (Procedure procedure = new Procedure())
            {
                DodajModyfik_ added = Edit(procedure, "C", "P");
                Assert.True(added.Editv_Program.Enabled);
                Assert.True(added.Editv_Symbol.Enabled);
                Assert.True(added.Editv_Typ_POLA.Enabled);
                Assert.True(added.Editv_Wartosc.Enabled);
                Assert.False(added.Editv_IF.Enabled);

                DodajModyfik_ changed = Edit(procedure, "M", "D");
                Assert.False(changed.Editv_Program.Enabled);
                Assert.False(changed.Editv_Symbol.Enabled);
                Assert.False(changed.Editv_Typ_POLA.Enabled);
                Assert.False(changed.Editv_Wartosc.Enabled);
                Assert.False(changed.Editv_PICTURE.Enabled);
                Assert.False(changed.CheckBoxv_Trim.Enabled);

                DodajModyfik_ condition = Edit(procedure, "M", "I");
                Assert.False(condition.Editv_Wartosc.Enabled);
                Assert.True(condition.Editv_IF.Enabled);
                Assert.True(condition.Editv_ELSE.Enabled);
            }
        }

        [Fact]
        public void TrimRtrimAndCentringExcludeOneAnother()
        {
            using (Procedure procedure = new Procedure())
            {
                DodajModyfik_ task = DodajModyfik_.Provide(procedure);
                task.v_Kategoria = "P";
                task.v_RTrim = true;
                task.Run("C");
                Assert.False(task.CheckBoxv_Trim.Enabled);
                Assert.True(task.CheckBoxv_RTrim.Enabled);
                Assert.False(task.CheckBoxv_Center.Enabled);
                Assert.True(task.CheckBoxv_Upper.Enabled);
            }
        }
    }
}
