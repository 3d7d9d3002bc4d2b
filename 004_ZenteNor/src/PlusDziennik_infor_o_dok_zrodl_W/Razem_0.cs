/*
 * Prints the grand-total block of the printout from the level 0 totals held by its Wydruk parent.
 * Run registers an execution control on FormStack, then calls RowInitialize. RowInitialize picks
 * the wide or narrow layout from a flag three parent levels up. For each block it appends a record
 * to the parent's output, which holds its formatted strings in a fixed index order. Each of the
 * four form classes turns that record into positioned text fields in Generate. Read parses the
 * full and partial amounts from those positions back into the same Wydruk totals, so the column
 * numbers in Generate and Read must stay paired.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
  /// <summary>
  /// Prints the grand totals of the printout (the level 0 sums Sumuj gathers), as Razem_3 prints
  /// those of a document symbol: the income block when one of its totals is nonzero, then the
  /// expense block, labelled "Ogółem wydruk" once; the wide layout with the current depreciation,
  /// the narrow one without it.
  /// </summary>
  public class Razem_0
  {
    /// <summary>
    /// Created fresh on every Run and registered on FormStack only while RowInitialize and
    /// Terminate execute.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built over this instance by RegisterFields in both constructors, so it exists before Run.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Wydruk parent;
    /// <summary>
    /// These four form instances live only for one Run. They get this object as parent so that
    /// their Read can reach the Wydruk totals through parent.parent.
    /// </summary>
    Report_Razem_0_Symbol_szeroki_P textDataRazem_0_Symbol_szeroki_P;
    Report_Razem_0_Symbol_szeroki_R textDataRazem_0_Symbol_szeroki_R;
    Report_Razem_0_Symbol_waski_P textDataRazem_0_Symbol_waski_P;
    Report_Razem_0_Symbol_waski_R textDataRazem_0_Symbol_waski_R;
    /// <summary>
    /// Leaves parent null, so Run fails at the first parent access in RowInitialize unless parent
    /// is assigned first.
    /// </summary>
    public Razem_0()
    {
      RegisterFields();
    }
    public Razem_0(Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }
    /// <summary>
    /// Factory that always returns a new instance bound to the given Wydruk. No instance is shared
    /// between calls.
    /// </summary>
    public static Razem_0 Provide(Wydruk parentControl)
    {
      return new Razem_0(parentControl);
    }
    /// <summary>
    /// Appends up to two blocks: income first, then expense. A block is skipped when all six of its
    /// totals are zero. If every total is zero, nothing is printed.
    /// </summary>
    private void RowInitialize()
    {
      // The layout flag comes from the object above Selekcja. Wide and narrow are tested as two
      // separate ifs, and the flag is read once for each.
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
      {
        // Inside this branch the label test repeats the outer condition, so the income block
        // always carries "Ogółem wydruk". Data indices 1–3 are Ca+Cz sums per amount, 4–6 the Ca
        // amounts and 7–9 the Cz amounts. Example: MilaroCa_0_WP = 100 and MilaroCz_0_WP = 50 put
        // the formatted 150 at index 1, 100 at index 4 and 50 at index 7.
        if (((parent.v_MilaroCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_0_Symbol_szeroki_P), new Object[] { Language.Str(((parent.v_MilaroCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_OdpBiez.S_Kwota != (Decimal)0)) ? "Ogółem wydruk" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_MilaroCa_0_WP.S_Kwota + parent.v_MilaroCz_0_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_0_Um.S_Kwota + parent.v_MilaroCz_0_Um.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_0_OdpBiez.S_Kwota + parent.v_MilaroCz_0_OdpBiez.S_Kwota), "N#########.##C"), Language.Str(parent.v_MilaroCa_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_0_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_0_OdpBiez.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
        // The label goes on the expense block only when every income total is zero. The income
        // block then was not printed, so "Ogółem wydruk" still appears exactly once. Example: all
        // Milaro totals are 0 and RozCa_0_Um = 20, so only this block prints, with the label.
        if (((parent.v_RozCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_RozCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_RozCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_0_Symbol_szeroki_R), new Object[] { Language.Str((((parent.v_MilaroCa_0_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_0_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_0_OdpBiez.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_OdpBiez.S_Kwota == (Decimal)0))) ? "Ogółem wydruk" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_RozCa_0_WP.S_Kwota + parent.v_RozCz_0_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_0_Um.S_Kwota + parent.v_RozCz_0_Um.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_0_OdpBiez.S_Kwota + parent.v_RozCz_0_OdpBiez.S_Kwota), "N#########.##C"), Language.Str(parent.v_RozCa_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_0_OdpBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_0_OdpBiez.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
      }
      // The narrow layout drops the OdpBiez columns, but the conditions below still test all six
      // totals, OdpBiez included.
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
      {
        // Sends seven strings: the label, the WP and Um sums, the two Ca amounts, then the two Cz
        // amounts. This matches the indices that Report_Razem_0_Symbol_waski_P.Generate reads.
        if (((parent.v_MilaroCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_0_Symbol_waski_P), new Object[] { Language.Str(((parent.v_MilaroCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_MilaroCz_0_OdpBiez.S_Kwota != (Decimal)0)) ? "Ogółem wydruk" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_MilaroCa_0_WP.S_Kwota + parent.v_MilaroCz_0_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_MilaroCa_0_Um.S_Kwota + parent.v_MilaroCz_0_Um.S_Kwota), "N#########.##C"), Language.Str(parent.v_MilaroCa_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCa_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_MilaroCz_0_Um.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
        // Same labelling rule as the wide expense block. The label appears only when no income
        // total is nonzero.
        if (((parent.v_RozCa_0_WP.S_Kwota != (Decimal)0) || (parent.v_RozCa_0_Um.S_Kwota != (Decimal)0) || (parent.v_RozCa_0_OdpBiez.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_WP.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_Um.S_Kwota != (Decimal)0) || (parent.v_RozCz_0_OdpBiez.S_Kwota != (Decimal)0)))
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Razem_0_Symbol_waski_R), new Object[] { Language.Str((((parent.v_MilaroCa_0_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_0_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCa_0_OdpBiez.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_WP.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_Um.S_Kwota == (Decimal)0) && (parent.v_MilaroCz_0_OdpBiez.S_Kwota == (Decimal)0))) ? "Ogółem wydruk" : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.v_RozCa_0_WP.S_Kwota + parent.v_RozCz_0_WP.S_Kwota), "N#########.##C"), Language.Str((parent.v_RozCa_0_Um.S_Kwota + parent.v_RozCz_0_Um.S_Kwota), "N#########.##C"), Language.Str(parent.v_RozCa_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCa_0_Um.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_0_WP.S_Kwota, "N#########.##C"), Language.Str(parent.v_RozCz_0_Um.S_Kwota, "N#########.##C") }, new Object[0], new Object[0]);
      }
    }
    /// <summary>
    /// Order matters. The forms and the execution control exist before RowInitialize runs. The
    /// control is removed from FormStack only after Terminate, and the form references are cleared
    /// at the end so nothing outlives the run.
    /// </summary>
    public virtual void Run()
    {
      // A new control is made on every call, so repeated Runs never reuse a stale one.
      executionControl = new ExecutionControl('Q', true, false, true, false);
      textDataRazem_0_Symbol_szeroki_P = new Report_Razem_0_Symbol_szeroki_P(this);
      textDataRazem_0_Symbol_szeroki_R = new Report_Razem_0_Symbol_szeroki_R(this);
      textDataRazem_0_Symbol_waski_P = new Report_Razem_0_Symbol_waski_P(this);
      textDataRazem_0_Symbol_waski_R = new Report_Razem_0_Symbol_waski_R(this);
      // Pushed before printing, so the control is on FormStack while the blocks are appended.
      FormStack.Stack.Add(executionControl);
      RowInitialize();
      // Terminate is an empty virtual hook here. A subclass can add work that runs before the
      // control leaves FormStack.
      Terminate();
      // Removes the same instance that was added, which keeps FormStack balanced across runs.
      FormStack.Stack.Remove(executionControl);
      textDataRazem_0_Symbol_szeroki_P = null;
      textDataRazem_0_Symbol_szeroki_R = null;
      textDataRazem_0_Symbol_waski_P = null;
      textDataRazem_0_Symbol_waski_R = null;
    }
    /// <summary>
    /// Does nothing in this class. Run calls it between RowInitialize and removing the control.
    /// </summary>
    public virtual void Terminate()
    {
    }
    public virtual void CloseForm()
    {
    }
    /// <summary>
    /// Always returns false, so this block never handles a key itself, whatever sendKeyBack is.
    /// </summary>
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {
      return false;
    }
  }
  /// <summary>
  /// Three-line block of income totals in the wide layout. Line 0 holds the sums, line 1 the full
  /// amounts and line 2 the partial amounts. Record.Data indices 1 to 9 follow the Append call in
  /// RowInitialize.
  /// </summary>
  public class Report_Razem_0_Symbol_szeroki_P : TextOutputForm
  {
    /// <summary>
    /// Stays null with the parameterless constructor. Read then throws on its first access to
    /// parent.parent.
    /// </summary>
    Razem_0 parent;

    public Report_Razem_0_Symbol_szeroki_P()
    {
    }

    public Report_Razem_0_Symbol_szeroki_P(Razem_0 parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// 273 columns wide and three rows high. The right-most field ends at column 208, so it fits.
    /// </summary>
    protected override Int32[] GetSize()
    {
      return new Int32[] { 273, 3 };
    }

    /// <summary>
    /// Each amount column is 15 wide with a one-column gap (161, 177, 193). Data[1]–[9] must be
    /// strings, or the casts throw.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 30, 1, (String)record.Data[0]);
      // The field width 16 matches the length of "Ogółem przychody". The expense form uses 15 for
      // the shorter "Ogółem rozchody".
      TextField(51, 0, 16, 1, "Ogółem przychody");
      TextField(161, 0, 15, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (String)record.Data[3], HorizontalAlign.Right);
      // The indents 57 and 64 right-align "w tym: Całkowite" and "Częściowe" so both end at column
      // 73.
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (String)record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (String)record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (String)record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (String)record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (String)record.Data[9], HorizontalAlign.Right);
    }
    /// <summary>
    /// Column positions must match Generate, or values read back land in the wrong totals.
    /// </summary>
    public override void Read()
    {
      // Row 1 fills the Ca totals and row 2 the Cz totals. Row 0 holds sums that RowInitialize
      // derives, so it is not read back.
      parent.parent.v_MilaroCa_0_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
      parent.parent.v_MilaroCa_0_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_MilaroCa_0_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
      parent.parent.v_MilaroCz_0_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
      parent.parent.v_MilaroCz_0_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
      parent.parent.v_MilaroCz_0_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
    }
  }
  /// <summary>
  /// Expense counterpart of the wide income block, with the same column layout and data indices.
  /// </summary>
  public class Report_Razem_0_Symbol_szeroki_R : TextOutputForm
  {
    /// <summary>
    /// Null when the parameterless constructor is used, so Read can only work on an instance built
    /// with a parent.
    /// </summary>
    Razem_0 parent;

    public Report_Razem_0_Symbol_szeroki_R()
    {
    }

    public Report_Razem_0_Symbol_szeroki_R(Razem_0 parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// Same 273×3 area as the wide income form, so both blocks take the same space.
    /// </summary>
    protected override Int32[] GetSize()
    {
      return new Int32[] { 273, 3 };
    }

    /// <summary>
    /// Indices follow the expense Append: 1–3 RozCa+RozCz sums, 4–6 RozCa, 7–9 RozCz.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 30, 1, (String)record.Data[0]);
      TextField(51, 0, 15, 1, "Ogółem rozchody");
      TextField(161, 0, 15, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(177, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(193, 0, 15, 1, (String)record.Data[3], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(161, 1, 15, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(177, 1, 15, 1, (String)record.Data[5], HorizontalAlign.Right);
      TextField(193, 1, 15, 1, (String)record.Data[6], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(161, 2, 15, 1, (String)record.Data[7], HorizontalAlign.Right);
      TextField(177, 2, 15, 1, (String)record.Data[8], HorizontalAlign.Right);
      TextField(193, 2, 15, 1, (String)record.Data[9], HorizontalAlign.Right);
    }
    /// <summary>
    /// Parses only rows 1 and 2 into the Roz totals. The sum row is skipped because RowInitialize
    /// derives it from these six values.
    /// </summary>
    public override void Read()
    {
      parent.parent.v_RozCa_0_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
      parent.parent.v_RozCa_0_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_RozCa_0_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
      parent.parent.v_RozCz_0_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
      parent.parent.v_RozCz_0_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
      parent.parent.v_RozCz_0_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
    }
  }
public class Report_Razem_0_Symbol_waski_P : TextOutputForm {
   /// <summary>
   /// Null when the parameterless constructor is used. Read then fails on parent.parent.
   /// </summary>
   private Razem_0 parent;

   #region --------------------- Constructors
   public Report_Razem_0_Symbol_waski_P () {
   }

   public Report_Razem_0_Symbol_waski_P (Razem_0 parent) {
      this.parent = parent;
   }
   #endregion
   /// <summary>
   /// Width 273 and height 3 give one text line per row of the block.
   /// </summary>
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   /// <summary>
   /// record.Data must be an object[] of at least seven strings. Index 0 is the label, 1–2 the
   /// totals, 3–4 the full amounts and 5–6 the partial amounts. A shorter array or a non-string
   /// entry makes the cast or the index throw.
   /// </summary>
   protected override void Generate (OutputRecord record) {
      // In this form the label field is 30 characters wide. Longer text does not fit the field.
      TextField(0, 0, 30, 1, (string) record.Data[0]);
      // The narrow amount columns start at 129 and 145 instead of 161 and 177. With no third
      // column, the block ends at column 160.
      TextField(51, 0, 16, 1, "Ogółem przychody");
      TextField(129, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(145, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(129, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(145, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(129, 2, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(145, 2, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
   }

   /// <summary>
   /// Reads the full and partial amounts back into the parent's variables. The total line is never
   /// read back, because it is derived from those four values. Positions must match Generate
   /// exactly, or the wrong column is parsed.
   /// </summary>
   public override void Read () {
      parent.parent.v_MilaroCa_0_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_MilaroCa_0_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_MilaroCz_0_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_MilaroCz_0_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}




/// <summary>
/// Expense counterpart of the narrow income form. It has the same layout and Data order,
/// labelled "Ogółem rozchody".
/// </summary>
public class Report_Razem_0_Symbol_waski_R : TextOutputForm {
   /// <summary>
   /// Set only by the constructor that takes a parent. Read needs it.
   /// </summary>
   private Razem_0 parent;

   #region --------------------- Constructors
   public Report_Razem_0_Symbol_waski_R () {
   }

   public Report_Razem_0_Symbol_waski_R (Razem_0 parent) {
      this.parent = parent;
   }
   #endregion
   /// <summary>
   /// Returns the same 273×3 size as the other three forms, although the narrow amounts end at
   /// column 160.
   /// </summary>
   protected override int[] GetSize () {
      return new int[] {
         273, 3
      };
   }

   /// <summary>
   /// Data order matches the narrow expense Append: label, two sums, two RozCa amounts, two RozCz
   /// amounts.
   /// </summary>
   protected override void Generate (OutputRecord record) {
      TextField(0, 0, 30, 1, (string) record.Data[0]);
      TextField(51, 0, 15, 1, "Ogółem rozchody");
      TextField(129, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Right);
      TextField(145, 0, 15, 1, (string) record.Data[2], HorizontalAlign.Right);
      TextField(57, 1, 16, 1, "w tym: Całkowite");
      TextField(129, 1, 15, 1, (string) record.Data[3], HorizontalAlign.Right);
      TextField(145, 1, 15, 1, (string) record.Data[4], HorizontalAlign.Right);
      TextField(64, 2, 9, 1, "Częściowe");
      TextField(129, 2, 15, 1, (string) record.Data[5], HorizontalAlign.Right);
      TextField(145, 2, 15, 1, (string) record.Data[6], HorizontalAlign.Right);
   }

   /// <summary>
   /// Writes back only the rozchody (Roz*) variables. Columns 129/145 match the ones Generate used
   /// for rows 1 and 2.
   /// </summary>
   public override void Read () {
      // The OdpBiez totals are not read here because the narrow layout never printed them.
      parent.parent.v_RozCa_0_WP.S_Kwota_String = TextRead(129, 1, 15, 1); 
      parent.parent.v_RozCa_0_Um.S_Kwota_String = TextRead(145, 1, 15, 1); 
      parent.parent.v_RozCz_0_WP.S_Kwota_String = TextRead(129, 2, 15, 1); 
      parent.parent.v_RozCz_0_Um.S_Kwota_String = TextRead(145, 2, 15, 1); 
   }
}
}
