/*
 * Takes one table number, held in P_Nr_Bazy, and opens the browse window of the matching child
 * program, keeping a reference to each child it starts. Run pushes a new ExecutionControl onto
 * FormStack.Stack and asks RowLoadData for rows. For each row it gets, RowFinalize starts the
 * child for the current number and application events are pumped. Run then terminates the children
 * and pops the control again. The number can arrive through Run(int?), the P_Nr_Bazy property, its
 * string form or the FieldStack registration, but only the property paths mark it dirty and raise
 * eventUpdate_P_Nr_Bazy. Terminate, CloseForm and ProcessKeys fan the same call out to the
 * children that exist.
 */
namespace ZenteNor.iBrows_150_211
{
  using ZenteNor;
  using ZenteNor.AllPrograms;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;

  /// <summary>
  /// Browse of the tables Nos. 151 to 224: opens the browse window of the table P_Nr_Bazy names,
  /// by the numbers iImport_150_211 imports them by (163 Kastra_KOP, 164 CzSklad_NOWE, ..., 224 KaPref).
  /// </summary>
  public class iBrows_150_211 : IiBrows_150_211
  {
    /// <summary>
    /// Created anew by each Run call and null until then; RowLoadData reads and writes it, so
    /// RowLoadData must not be called before Run has set it up, or it throws
    /// NullReferenceException.
    /// </summary>
    public ExecutionControl executionControl; // First member!

    /// <summary>
    /// Built by RegisterFields in both constructors; it exposes P_Nr_Bazy under the name "P Nr
    /// Bazy" with the four accessors registered there.
    /// </summary>
    public FieldStack reflect; // Second member!

    /// <summary>
    /// Set only by the constructor that takes a parent control, and so by Provide; it stays null
    /// with the parameterless constructor.
    /// </summary>
    [ParentProgram(true, true)]
    public object parent;

    /// <summary>
    /// Shared by FormatP_Nr_Bazy and both directions of P_Nr_Bazy_String, so the text written and
    /// the text parsed use the same four-character picture.
    /// </summary>
    private const string format_P_Nr_Bazy = "####";

    /// <summary>
    /// Backing value of P_Nr_Bazy, which RowFinalize compares against the table numbers; it starts
    /// at 0, which matches no branch, so a run with no number set opens no window. Run(int?) and
    /// the raw FieldStack writer assign it directly, skipping the dirty flag and the update event.
    /// </summary>
    public int field_P_Nr_Bazy;
    /// <summary>
    /// Set by the P_Nr_Bazy setter when the value really changes and cleared by ResetDirty each
    /// time RowLoadData loads a row, so it tells whether the number changed since the current row
    /// was loaded; FieldStack reads it through the registered dirty getter.
    /// </summary>
    public bool isDirty_P_Nr_Bazy;

    /// <summary>
    /// One field per child browse program, each starting null, and RowFinalize is the only code
    /// here that assigns them. RowFinalize terminates the old instance before storing a new one, so
    /// each field holds the latest child started for its table; Terminate, CloseForm and
    /// ProcessKeys walk these fields.
    /// </summary>
    public Browse_Kastra_KOP TaskBrowse_Kastra_KOP;

    public Browse_STyp TaskBrowse_STyp;

    public Browse_SMod TaskBrowse_SMod;

    public Browse_ParPKOdpis TaskBrowse_ParPKOdpis;

    public Browse_StAmor TaskBrowse_StAmor;

    public Browse_StosyNrDok TaskBrowse_StosyNrDok;

    public Browse_SDostaw TaskBrowse_SDostaw;

    public Browse_SDok TaskBrowse_SDok;

    public Browse_SGrupWNP TaskBrowse_SGrupWNP;

    public Browse_RodzDz TaskBrowse_RodzDz;

    public Browse_SDSP TaskBrowse_SDSP;

    public Browse_SSGW TaskBrowse_SSGW;

    public Browse_CzSklad_NOWE TaskBrowse_CzSklad_NOWE;

    public Browse_CzSklad_KOP TaskBrowse_CzSklad_KOP;

    public Browse_CzSklaDok TaskBrowse_CzSklaDok;

    public Browse_CzSklaDok_KOP TaskBrowse_CzSklaDok_KOP;

    public Browse_StawkiWar TaskBrowse_StawkiWar;

    public Browse_ParDefPK TaskBrowse_ParDefPK;

    public Browse_RodzWNP TaskBrowse_RodzWNP;

    public Browse_SRoMaj TaskBrowse_SRoMaj;

    public Browse_SKont TaskBrowse_SKont;

    public Browse_DefKontMPK TaskBrowse_DefKontMPK;

    public Browse_DefZdarzMPK TaskBrowse_DefZdarzMPK;

    public Browse_RozKosz TaskBrowse_RozKosz;

    public Browse_RozKosz_KOP TaskBrowse_RozKosz_KOP;

    public Browse_MPK_do_FK TaskBrowse_MPK_do_FK;

    public Browse_Sezonowe TaskBrowse_Sezonowe;

    public Browse_Przekazywanie TaskBrowse_Przekazywanie;

    public Browse_WydrKart TaskBrowse_WydrKart;

    public Browse_Notes TaskBrowse_Notes;

    public Browse_PK_Odpis TaskBrowse_PK_Odpis;

    public Browse_RodzInw TaskBrowse_RodzInw;

    public Browse_NagInw TaskBrowse_NagInw;

    public Browse_DalrafenInw TaskBrowse_DalrafenInw;

    public Browse_Bazy TaskBrowse_Bazy;

    public Browse_Pola TaskBrowse_Pola;

    public Browse_DefDodZdarzMPK TaskBrowse_DefDodZdarzMPK;

    public Browse_RozKoszDodZd TaskBrowse_RozKoszDodZd;

    public Browse_DokPrzerz TaskBrowse_DokPrzerz;

    public Browse_KaPref TaskBrowse_KaPref;

    public Browse_Raport TaskBrowse_Raport;

    public Browse_SKRST TaskBrowse_SKRST;

    public Browse_StAmorWzorcowe TaskBrowse_StAmorWzorcowe;

    public Browse_ParAmor_NOWY TaskBrowse_ParAmor_NOWY;

    public Browse_Parametry TaskBrowse_Parametry;

    public Browse_SZakl TaskBrowse_SZakl;

    public Browse_DokOper TaskBrowse_DokOper;

    public Browse_DokOper_KOP TaskBrowse_DokOper_KOP;

    public Browse_KaOpis TaskBrowse_KaOpis;

    public Browse_INFODOK TaskBrowse_INFODOK;

    /// <summary>
    /// Raised only when the P_Nr_Bazy setter stores a different value; assigning the same number
    /// again raises nothing.
    /// </summary>
    public event EventHandler eventUpdate_P_Nr_Bazy;

    /// <summary>
    /// Leaves parent null; RegisterFields must still run here, otherwise reflect would stay null
    /// for this instance.
    /// </summary>
    public iBrows_150_211()
    {
      RegisterFields();
    }

    /// <summary>
    /// Stores the caller's control as parent, then registers the field exactly as the parameterless
    /// constructor does.
    /// </summary>
    public iBrows_150_211(object parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Returns the constant that P_Nr_Bazy_String uses; overriding this virtual property does not
    /// change P_Nr_Bazy_String, which reads the constant directly.
    /// </summary>
    public virtual string FormatP_Nr_Bazy
    {
      get { return format_P_Nr_Bazy; }
    }

    public virtual int P_Nr_Bazy
    {
      get { return field_P_Nr_Bazy; }
      set
      {
        // The equality test keeps a repeated assignment from marking the field dirty or raising
        // the event; for example, setting 163 twice in a row fires the event once.
        if (field_P_Nr_Bazy != value)
        {
          field_P_Nr_Bazy = value;
          isDirty_P_Nr_Bazy = true;
          // Handlers receive this instance as sender and null rather than EventArgs.Empty, so they
          // must not dereference the event arguments.
          if (eventUpdate_P_Nr_Bazy != null) eventUpdate_P_Nr_Bazy(this, null);
        }
      }
    }

    /// <summary>
    /// Text view of the number: the getter formats through Language.Str with format_P_Nr_Bazy and
    /// the setter parses through Language.ValInt with the same format.
    /// </summary>
    public virtual string P_Nr_Bazy_String
    {
      get { return Language.Str(P_Nr_Bazy, format_P_Nr_Bazy); }
      // The parsed result is assigned through P_Nr_Bazy, so the change check, dirty flag and event
      // apply just as for an integer write.
      set { P_Nr_Bazy = Language.ValInt(value, format_P_Nr_Bazy, null, 0); }
    }

    private void RegisterFields()
    {
      // A new FieldStack replaces any earlier one each time this runs, and it is handed this
      // instance as its owner.
      reflect = new FieldStack(this, true);
      // The first delegate reads through the property, the second writes through it (change check,
      // dirty flag, event), the third writes the raw field and the fourth reports the dirty flag.
      reflect.Register("P Nr Bazy", null, typeof(int), delegate() {
        return this.P_Nr_Bazy;
      }, delegate(object val) {
        // The cast unboxes the value; a null argument throws NullReferenceException and a boxed
        // non-int throws InvalidCastException before the property is touched.
        this.P_Nr_Bazy = (int) val;
      }, delegate(object val) {
        // Writes the field only, so a value loaded this way is neither marked dirty nor announced
        // to eventUpdate_P_Nr_Bazy subscribers.
        this.field_P_Nr_Bazy = (int) val;
      }, delegate() {
        return this.isDirty_P_Nr_Bazy;
      });
    }

    /// <summary>
    /// Called by RowLoadData for each loaded row; it clears the flag only and leaves the value and
    /// the event alone.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_P_Nr_Bazy = false;
    }

    /// <summary>
    /// Factory matching the Browse_*.Provide(this) calls this class makes for its children: it
    /// returns a fresh instance whose parent is parentControl, without running it.
    /// </summary>
    public static iBrows_150_211 Provide(object parentControl)
    {
      return new iBrows_150_211(parentControl);
    }

    /// <summary>
    /// Opens the browse window of table P_Nr_Bazy; a number with no window opens nothing.
    /// </summary>
    private void RowFinalize()
    {
      // Each test below is a separate if, not else-if, so P_Nr_Bazy is read again before every
      // test. The usual branch terminates the child held in its field if there is one, creates a
      // new one with this as parent, stores it and runs it.
      if (P_Nr_Bazy == 176)
      {
        // Terminating before Provide keeps one live instance per table: finalizing 176 twice ends
        // the first ParAmor_NOWY before the second one is created and run.
        if (TaskBrowse_ParAmor_NOWY != null) TaskBrowse_ParAmor_NOWY.Terminate();
        TaskBrowse_ParAmor_NOWY = Browse_ParAmor_NOWY.Provide(this);
        TaskBrowse_ParAmor_NOWY.Run();
      }
      if (P_Nr_Bazy == 177)
      {
        if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.Terminate();
        TaskBrowse_SSGW = Browse_SSGW.Provide(this);
        TaskBrowse_SSGW.Run();
      }
      if (P_Nr_Bazy == 158)
      {
        if (TaskBrowse_SKRST != null) TaskBrowse_SKRST.Terminate();
        TaskBrowse_SKRST = Browse_SKRST.Provide(this);
        TaskBrowse_SKRST.Run();
      }
      if (P_Nr_Bazy == 159)
      {
        if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.Terminate();
        TaskBrowse_SDSP = Browse_SDSP.Provide(this);
        TaskBrowse_SDSP.Run();
      }
      if (P_Nr_Bazy == 181)
      {
        if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.Terminate();
        TaskBrowse_RodzDz = Browse_RodzDz.Provide(this);
        TaskBrowse_RodzDz.Run();
      }
      if (P_Nr_Bazy == 180)
      {
        if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.Terminate();
        TaskBrowse_SGrupWNP = Browse_SGrupWNP.Provide(this);
        TaskBrowse_SGrupWNP.Run();
      }
      if (P_Nr_Bazy == 154)
      {
        if (TaskBrowse_SDok != null) TaskBrowse_SDok.Terminate();
        TaskBrowse_SDok = Browse_SDok.Provide(this);
        TaskBrowse_SDok.Run();
      }
      if (P_Nr_Bazy == 151)
      {
        if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.Terminate();
        TaskBrowse_SDostaw = Browse_SDostaw.Provide(this);
        TaskBrowse_SDostaw.Run();
      }
      if (P_Nr_Bazy == 152)
      {
        if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.Terminate();
        TaskBrowse_StosyNrDok = Browse_StosyNrDok.Provide(this);
        TaskBrowse_StosyNrDok.Run();
      }
      if (P_Nr_Bazy == 160)
      {
        if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.Terminate();
        TaskBrowse_StAmor = Browse_StAmor.Provide(this);
        TaskBrowse_StAmor.Run();
      }
      // Numbers in the range that have no test here, such as 153, 174 or 219, fall through every
      // branch, so the earlier children stay as they were.
      if (P_Nr_Bazy == 210)
      {
        if (TaskBrowse_Parametry != null) TaskBrowse_Parametry.Terminate();
        TaskBrowse_Parametry = Browse_Parametry.Provide(this);
        TaskBrowse_Parametry.Run();
      }
      if (P_Nr_Bazy == 211)
      {
        if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.Terminate();
        TaskBrowse_ParPKOdpis = Browse_ParPKOdpis.Provide(this);
        TaskBrowse_ParPKOdpis.Run();
      }
      if (P_Nr_Bazy == 173)
      {
        if (TaskBrowse_SZakl != null) TaskBrowse_SZakl.Terminate();
        TaskBrowse_SZakl = Browse_SZakl.Provide(this);
        TaskBrowse_SZakl.Run();
      }
      if (P_Nr_Bazy == 175)
      {
        if (TaskBrowse_SMod != null) TaskBrowse_SMod.Terminate();
        TaskBrowse_SMod = Browse_SMod.Provide(this);
        TaskBrowse_SMod.Run();
      }
      if (P_Nr_Bazy == 161)
      {
        if (TaskBrowse_StAmorWzorcowe != null) TaskBrowse_StAmorWzorcowe.Terminate();
        TaskBrowse_StAmorWzorcowe = Browse_StAmorWzorcowe.Provide(this);
        TaskBrowse_StAmorWzorcowe.Run();
      }
      // Unlike the single-table branches, 163 terminates Kastra_KOP and the eleven browses from
      // STyp to SSGW before opening Kastra_KOP, so any of those windows started by an earlier
      // number is ended first.
      if (P_Nr_Bazy == 163)
      {
        if (TaskBrowse_Kastra_KOP != null) TaskBrowse_Kastra_KOP.Terminate();
      if (TaskBrowse_STyp != null) TaskBrowse_STyp.Terminate();
      if (TaskBrowse_SMod != null) TaskBrowse_SMod.Terminate();
      if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.Terminate();
      if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.Terminate();
      if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.Terminate();
      if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.Terminate();
      if (TaskBrowse_SDok != null) TaskBrowse_SDok.Terminate();
      if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.Terminate();
      if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.Terminate();
      if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.Terminate();
      if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.Terminate();
        TaskBrowse_Kastra_KOP = Browse_Kastra_KOP.Provide(this);
        TaskBrowse_Kastra_KOP.Run();
      }
      // 164 terminates the same twelve children as 163 plus CzSklad_NOWE itself, then opens
      // CzSklad_NOWE; Kastra_KOP is ended here and not reopened.
      if (P_Nr_Bazy == 164)
      {
        if (TaskBrowse_Kastra_KOP != null) TaskBrowse_Kastra_KOP.Terminate();
      if (TaskBrowse_STyp != null) TaskBrowse_STyp.Terminate();
      if (TaskBrowse_SMod != null) TaskBrowse_SMod.Terminate();
      if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.Terminate();
      if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.Terminate();
      if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.Terminate();
      if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.Terminate();
      if (TaskBrowse_SDok != null) TaskBrowse_SDok.Terminate();
      if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.Terminate();
      if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.Terminate();
      if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.Terminate();
      if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.Terminate();
      if (TaskBrowse_CzSklad_NOWE != null) TaskBrowse_CzSklad_NOWE.Terminate();
        TaskBrowse_CzSklad_NOWE = Browse_CzSklad_NOWE.Provide(this);
        TaskBrowse_CzSklad_NOWE.Run();
      }
      // From 165 to 172 each branch ends only its own earlier instance, so windows opened for
      // other numbers stay open alongside the new one.
      if (P_Nr_Bazy == 165)
      {
        if (TaskBrowse_CzSklad_KOP != null) TaskBrowse_CzSklad_KOP.Terminate();
        TaskBrowse_CzSklad_KOP = Browse_CzSklad_KOP.Provide(this);
        TaskBrowse_CzSklad_KOP.Run();
      }
      if (P_Nr_Bazy == 166)
      {
        if (TaskBrowse_DokOper != null) TaskBrowse_DokOper.Terminate();
        TaskBrowse_DokOper = Browse_DokOper.Provide(this);
        TaskBrowse_DokOper.Run();
      }
      if (P_Nr_Bazy == 167)
      {
        if (TaskBrowse_DokOper_KOP != null) TaskBrowse_DokOper_KOP.Terminate();
        TaskBrowse_DokOper_KOP = Browse_DokOper_KOP.Provide(this);
        TaskBrowse_DokOper_KOP.Run();
      }
      if (P_Nr_Bazy == 168)
      {
        if (TaskBrowse_INFODOK != null) TaskBrowse_INFODOK.Terminate();
        TaskBrowse_INFODOK = Browse_INFODOK.Provide(this);
        TaskBrowse_INFODOK.Run();
      }
      if (P_Nr_Bazy == 169)
      {
        if (TaskBrowse_CzSklaDok != null) TaskBrowse_CzSklaDok.Terminate();
        TaskBrowse_CzSklaDok = Browse_CzSklaDok.Provide(this);
        TaskBrowse_CzSklaDok.Run();
      }
      if (P_Nr_Bazy == 170)
      {
        if (TaskBrowse_CzSklaDok_KOP != null) TaskBrowse_CzSklaDok_KOP.Terminate();
        TaskBrowse_CzSklaDok_KOP = Browse_CzSklaDok_KOP.Provide(this);
        TaskBrowse_CzSklaDok_KOP.Run();
      }
      if (P_Nr_Bazy == 171)
      {
        if (TaskBrowse_StawkiWar != null) TaskBrowse_StawkiWar.Terminate();
        TaskBrowse_StawkiWar = Browse_StawkiWar.Provide(this);
        TaskBrowse_StawkiWar.Run();
      }
      if (P_Nr_Bazy == 172)
      {
        if (TaskBrowse_ParDefPK != null) TaskBrowse_ParDefPK.Terminate();
        TaskBrowse_ParDefPK = Browse_ParDefPK.Provide(this);
        TaskBrowse_ParDefPK.Run();
      }
      if (P_Nr_Bazy == 179)
      {
        if (TaskBrowse_RodzWNP != null) TaskBrowse_RodzWNP.Terminate();
        TaskBrowse_RodzWNP = Browse_RodzWNP.Provide(this);
        TaskBrowse_RodzWNP.Run();
      }
      if (P_Nr_Bazy == 183)
      {
        if (TaskBrowse_SRoMaj != null) TaskBrowse_SRoMaj.Terminate();
        TaskBrowse_SRoMaj = Browse_SRoMaj.Provide(this);
        TaskBrowse_SRoMaj.Run();
      }
      // 184 terminates the eleven children from STyp to SSGW, leaving Kastra_KOP running, and then
      // opens a new STyp.
      if (P_Nr_Bazy == 184)
      {
        if (TaskBrowse_STyp != null) TaskBrowse_STyp.Terminate();
      if (TaskBrowse_SMod != null) TaskBrowse_SMod.Terminate();
      if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.Terminate();
      if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.Terminate();
      if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.Terminate();
      if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.Terminate();
      if (TaskBrowse_SDok != null) TaskBrowse_SDok.Terminate();
      if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.Terminate();
      if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.Terminate();
      if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.Terminate();
      if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.Terminate();
        TaskBrowse_STyp = Browse_STyp.Provide(this);
        TaskBrowse_STyp.Run();
      }
      if (P_Nr_Bazy == 186)
      {
        if (TaskBrowse_SKont != null) TaskBrowse_SKont.Terminate();
        TaskBrowse_SKont = Browse_SKont.Provide(this);
        TaskBrowse_SKont.Run();
      }
      if (P_Nr_Bazy == 187)
      {
        if (TaskBrowse_DefKontMPK != null) TaskBrowse_DefKontMPK.Terminate();
        TaskBrowse_DefKontMPK = Browse_DefKontMPK.Provide(this);
        TaskBrowse_DefKontMPK.Run();
      }
      if (P_Nr_Bazy == 188)
      {
        if (TaskBrowse_DefZdarzMPK != null) TaskBrowse_DefZdarzMPK.Terminate();
        TaskBrowse_DefZdarzMPK = Browse_DefZdarzMPK.Provide(this);
        TaskBrowse_DefZdarzMPK.Run();
      }
      if (P_Nr_Bazy == 189)
      {
        if (TaskBrowse_KaOpis != null) TaskBrowse_KaOpis.Terminate();
        TaskBrowse_KaOpis = Browse_KaOpis.Provide(this);
        TaskBrowse_KaOpis.Run();
      }
      if (P_Nr_Bazy == 190)
      {
        if (TaskBrowse_RozKosz != null) TaskBrowse_RozKosz.Terminate();
        TaskBrowse_RozKosz = Browse_RozKosz.Provide(this);
        TaskBrowse_RozKosz.Run();
      }
      if (P_Nr_Bazy == 191)
      {
        if (TaskBrowse_RozKosz_KOP != null) TaskBrowse_RozKosz_KOP.Terminate();
        TaskBrowse_RozKosz_KOP = Browse_RozKosz_KOP.Provide(this);
        TaskBrowse_RozKosz_KOP.Run();
      }
      if (P_Nr_Bazy == 192)
      {
        if (TaskBrowse_MPK_do_FK != null) TaskBrowse_MPK_do_FK.Terminate();
        TaskBrowse_MPK_do_FK = Browse_MPK_do_FK.Provide(this);
        TaskBrowse_MPK_do_FK.Run();
      }
      if (P_Nr_Bazy == 193)
      {
        if (TaskBrowse_Sezonowe != null) TaskBrowse_Sezonowe.Terminate();
        TaskBrowse_Sezonowe = Browse_Sezonowe.Provide(this);
        TaskBrowse_Sezonowe.Run();
      }
      if (P_Nr_Bazy == 204)
      {
        if (TaskBrowse_Przekazywanie != null) TaskBrowse_Przekazywanie.Terminate();
        TaskBrowse_Przekazywanie = Browse_Przekazywanie.Provide(this);
        TaskBrowse_Przekazywanie.Run();
      }
      if (P_Nr_Bazy == 205)
      {
        if (TaskBrowse_Raport != null) TaskBrowse_Raport.Terminate();
        TaskBrowse_Raport = Browse_Raport.Provide(this);
        TaskBrowse_Raport.Run();
      }
      if (P_Nr_Bazy == 208)
      {
        if (TaskBrowse_WydrKart != null) TaskBrowse_WydrKart.Terminate();
        TaskBrowse_WydrKart = Browse_WydrKart.Provide(this);
        TaskBrowse_WydrKart.Run();
      }
      if (P_Nr_Bazy == 209)
      {
        if (TaskBrowse_Notes != null) TaskBrowse_Notes.Terminate();
        TaskBrowse_Notes = Browse_Notes.Provide(this);
        TaskBrowse_Notes.Run();
      }
      if (P_Nr_Bazy == 212)
      {
        if (TaskBrowse_PK_Odpis != null) TaskBrowse_PK_Odpis.Terminate();
        TaskBrowse_PK_Odpis = Browse_PK_Odpis.Provide(this);
        TaskBrowse_PK_Odpis.Run();
      }
      if (P_Nr_Bazy == 214)
      {
        if (TaskBrowse_RodzInw != null) TaskBrowse_RodzInw.Terminate();
        TaskBrowse_RodzInw = Browse_RodzInw.Provide(this);
        TaskBrowse_RodzInw.Run();
      }
      if (P_Nr_Bazy == 215)
      {
        if (TaskBrowse_NagInw != null) TaskBrowse_NagInw.Terminate();
        TaskBrowse_NagInw = Browse_NagInw.Provide(this);
        TaskBrowse_NagInw.Run();
      }
      if (P_Nr_Bazy == 216)
      {
        if (TaskBrowse_DalrafenInw != null) TaskBrowse_DalrafenInw.Terminate();
        TaskBrowse_DalrafenInw = Browse_DalrafenInw.Provide(this);
        TaskBrowse_DalrafenInw.Run();
      }
      if (P_Nr_Bazy == 217)
      {
        if (TaskBrowse_Bazy != null) TaskBrowse_Bazy.Terminate();
        TaskBrowse_Bazy = Browse_Bazy.Provide(this);
        TaskBrowse_Bazy.Run();
      }
      if (P_Nr_Bazy == 218)
      {
        if (TaskBrowse_Pola != null) TaskBrowse_Pola.Terminate();
        TaskBrowse_Pola = Browse_Pola.Provide(this);
        TaskBrowse_Pola.Run();
      }
      if (P_Nr_Bazy == 221)
      {
        if (TaskBrowse_DefDodZdarzMPK != null) TaskBrowse_DefDodZdarzMPK.Terminate();
        TaskBrowse_DefDodZdarzMPK = Browse_DefDodZdarzMPK.Provide(this);
        TaskBrowse_DefDodZdarzMPK.Run();
      }
      if (P_Nr_Bazy == 222)
      {
        if (TaskBrowse_RozKoszDodZd != null) TaskBrowse_RozKoszDodZd.Terminate();
        TaskBrowse_RozKoszDodZd = Browse_RozKoszDodZd.Provide(this);
        TaskBrowse_RozKoszDodZd.Run();
      }
      if (P_Nr_Bazy == 223)
      {
        if (TaskBrowse_DokPrzerz != null) TaskBrowse_DokPrzerz.Terminate();
        TaskBrowse_DokPrzerz = Browse_DokPrzerz.Provide(this);
        TaskBrowse_DokPrzerz.Run();
      }
      // 224 ends both KaPref and Raport before opening KaPref, so a Raport window started for 205
      // is closed when 224 is finalized.
      if (P_Nr_Bazy == 224)
      {
        if (TaskBrowse_KaPref != null) TaskBrowse_KaPref.Terminate();
      if (TaskBrowse_Raport != null) TaskBrowse_Raport.Terminate();
        TaskBrowse_KaPref = Browse_KaPref.Provide(this);
        TaskBrowse_KaPref.Run();
      }
    }

    /// <summary>
    /// Every call builds a fresh ExecutionControl with the same settings, so the row state in
    /// CurrentDataRow does not carry over from an earlier run.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      // Pushed before the first row, so the stack holds this program's control while RowFinalize
      // starts the children.
      FormStack.Stack.Add(executionControl);
      // The loop asks RowLoadData for row 0, then 1, and so on until it returns false; with
      // RowLoadData's single pass, RowFinalize runs once, for row 0.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowFinalize();
        // Called after every finalized row and before the loop asks for the next one.
        executionControl.ApplicationEvents();
      }
      // Terminate runs before the control is removed, so the children are ended while this
      // program's control is still on FormStack.Stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Lets a caller pass the table number and run in one call, for example Run(190) stores 190 and
    /// RowFinalize then opens RozKosz.
    /// </summary>
    public virtual void Run(int? ParamP_Nr_Bazy)
    {
      // A null argument keeps the current number (0 for a fresh instance, which opens nothing); a
      // value goes straight into the field, so it neither marks it dirty nor raises
      // eventUpdate_P_Nr_Bazy.
      if (ParamP_Nr_Bazy != null) field_P_Nr_Bazy = ParamP_Nr_Bazy.Value;
      Run();
    }

    /// <summary>
    /// Calls Terminate on each child in this list that is not null, in declaration order, and
    /// leaves the fields pointing at the ended children; Run calls it once its row loop is over.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskBrowse_Kastra_KOP != null) TaskBrowse_Kastra_KOP.Terminate();
      if (TaskBrowse_STyp != null) TaskBrowse_STyp.Terminate();
      if (TaskBrowse_SMod != null) TaskBrowse_SMod.Terminate();
      if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.Terminate();
      if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.Terminate();
      if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.Terminate();
      if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.Terminate();
      if (TaskBrowse_SDok != null) TaskBrowse_SDok.Terminate();
      if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.Terminate();
      if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.Terminate();
      if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.Terminate();
      if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.Terminate();
      if (TaskBrowse_CzSklad_NOWE != null) TaskBrowse_CzSklad_NOWE.Terminate();
      if (TaskBrowse_CzSklad_KOP != null) TaskBrowse_CzSklad_KOP.Terminate();
      if (TaskBrowse_CzSklaDok != null) TaskBrowse_CzSklaDok.Terminate();
      if (TaskBrowse_CzSklaDok_KOP != null) TaskBrowse_CzSklaDok_KOP.Terminate();
      if (TaskBrowse_StawkiWar != null) TaskBrowse_StawkiWar.Terminate();
      if (TaskBrowse_ParDefPK != null) TaskBrowse_ParDefPK.Terminate();
      if (TaskBrowse_RodzWNP != null) TaskBrowse_RodzWNP.Terminate();
      if (TaskBrowse_SRoMaj != null) TaskBrowse_SRoMaj.Terminate();
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.Terminate();
      if (TaskBrowse_DefKontMPK != null) TaskBrowse_DefKontMPK.Terminate();
      if (TaskBrowse_DefZdarzMPK != null) TaskBrowse_DefZdarzMPK.Terminate();
      if (TaskBrowse_RozKosz != null) TaskBrowse_RozKosz.Terminate();
      if (TaskBrowse_RozKosz_KOP != null) TaskBrowse_RozKosz_KOP.Terminate();
      if (TaskBrowse_MPK_do_FK != null) TaskBrowse_MPK_do_FK.Terminate();
      if (TaskBrowse_Sezonowe != null) TaskBrowse_Sezonowe.Terminate();
      if (TaskBrowse_Przekazywanie != null) TaskBrowse_Przekazywanie.Terminate();
      if (TaskBrowse_WydrKart != null) TaskBrowse_WydrKart.Terminate();
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.Terminate();
      if (TaskBrowse_PK_Odpis != null) TaskBrowse_PK_Odpis.Terminate();
      if (TaskBrowse_RodzInw != null) TaskBrowse_RodzInw.Terminate();
      if (TaskBrowse_NagInw != null) TaskBrowse_NagInw.Terminate();
      if (TaskBrowse_DalrafenInw != null) TaskBrowse_DalrafenInw.Terminate();
      if (TaskBrowse_Bazy != null) TaskBrowse_Bazy.Terminate();
      if (TaskBrowse_Pola != null) TaskBrowse_Pola.Terminate();
      if (TaskBrowse_DefDodZdarzMPK != null) TaskBrowse_DefDodZdarzMPK.Terminate();
      if (TaskBrowse_RozKoszDodZd != null) TaskBrowse_RozKoszDodZd.Terminate();
      if (TaskBrowse_DokPrzerz != null) TaskBrowse_DokPrzerz.Terminate();
      if (TaskBrowse_KaPref != null) TaskBrowse_KaPref.Terminate();
      if (TaskBrowse_SKRST != null) TaskBrowse_SKRST.Terminate();
      if (TaskBrowse_StAmorWzorcowe != null) TaskBrowse_StAmorWzorcowe.Terminate();
      if (TaskBrowse_ParAmor_NOWY != null) TaskBrowse_ParAmor_NOWY.Terminate();
      if (TaskBrowse_Parametry != null) TaskBrowse_Parametry.Terminate();
      if (TaskBrowse_SZakl != null) TaskBrowse_SZakl.Terminate();
      if (TaskBrowse_DokOper != null) TaskBrowse_DokOper.Terminate();
      if (TaskBrowse_DokOper_KOP != null) TaskBrowse_DokOper_KOP.Terminate();
      if (TaskBrowse_KaOpis != null) TaskBrowse_KaOpis.Terminate();
      if (TaskBrowse_INFODOK != null) TaskBrowse_INFODOK.Terminate();
    }

    /// <summary>
    /// Passes CloseForm to each non-null child in turn; it leaves executionControl and
    /// FormStack.Stack untouched and does not clear the child fields.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskBrowse_Kastra_KOP != null) TaskBrowse_Kastra_KOP.CloseForm();
      if (TaskBrowse_STyp != null) TaskBrowse_STyp.CloseForm();
      if (TaskBrowse_SMod != null) TaskBrowse_SMod.CloseForm();
      if (TaskBrowse_ParPKOdpis != null) TaskBrowse_ParPKOdpis.CloseForm();
      if (TaskBrowse_StAmor != null) TaskBrowse_StAmor.CloseForm();
      if (TaskBrowse_StosyNrDok != null) TaskBrowse_StosyNrDok.CloseForm();
      if (TaskBrowse_SDostaw != null) TaskBrowse_SDostaw.CloseForm();
      if (TaskBrowse_SDok != null) TaskBrowse_SDok.CloseForm();
      if (TaskBrowse_SGrupWNP != null) TaskBrowse_SGrupWNP.CloseForm();
      if (TaskBrowse_RodzDz != null) TaskBrowse_RodzDz.CloseForm();
      if (TaskBrowse_SDSP != null) TaskBrowse_SDSP.CloseForm();
      if (TaskBrowse_SSGW != null) TaskBrowse_SSGW.CloseForm();
      if (TaskBrowse_CzSklad_NOWE != null) TaskBrowse_CzSklad_NOWE.CloseForm();
      if (TaskBrowse_CzSklad_KOP != null) TaskBrowse_CzSklad_KOP.CloseForm();
      if (TaskBrowse_CzSklaDok != null) TaskBrowse_CzSklaDok.CloseForm();
      if (TaskBrowse_CzSklaDok_KOP != null) TaskBrowse_CzSklaDok_KOP.CloseForm();
      if (TaskBrowse_StawkiWar != null) TaskBrowse_StawkiWar.CloseForm();
      if (TaskBrowse_ParDefPK != null) TaskBrowse_ParDefPK.CloseForm();
      if (TaskBrowse_RodzWNP != null) TaskBrowse_RodzWNP.CloseForm();
      if (TaskBrowse_SRoMaj != null) TaskBrowse_SRoMaj.CloseForm();
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.CloseForm();
      if (TaskBrowse_DefKontMPK != null) TaskBrowse_DefKontMPK.CloseForm();
      if (TaskBrowse_DefZdarzMPK != null) TaskBrowse_DefZdarzMPK.CloseForm();
      if (TaskBrowse_RozKosz != null) TaskBrowse_RozKosz.CloseForm();
      if (TaskBrowse_RozKosz_KOP != null) TaskBrowse_RozKosz_KOP.CloseForm();
      if (TaskBrowse_MPK_do_FK != null) TaskBrowse_MPK_do_FK.CloseForm();
      if (TaskBrowse_Sezonowe != null) TaskBrowse_Sezonowe.CloseForm();
      if (TaskBrowse_Przekazywanie != null) TaskBrowse_Przekazywanie.CloseForm();
      if (TaskBrowse_WydrKart != null) TaskBrowse_WydrKart.CloseForm();
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.CloseForm();
      if (TaskBrowse_PK_Odpis != null) TaskBrowse_PK_Odpis.CloseForm();
      if (TaskBrowse_RodzInw != null) TaskBrowse_RodzInw.CloseForm();
      if (TaskBrowse_NagInw != null) TaskBrowse_NagInw.CloseForm();
      if (TaskBrowse_DalrafenInw != null) TaskBrowse_DalrafenInw.CloseForm();
      if (TaskBrowse_Bazy != null) TaskBrowse_Bazy.CloseForm();
      if (TaskBrowse_Pola != null) TaskBrowse_Pola.CloseForm();
      if (TaskBrowse_DefDodZdarzMPK != null) TaskBrowse_DefDodZdarzMPK.CloseForm();
      if (TaskBrowse_RozKoszDodZd != null) TaskBrowse_RozKoszDodZd.CloseForm();
      if (TaskBrowse_DokPrzerz != null) TaskBrowse_DokPrzerz.CloseForm();
      if (TaskBrowse_KaPref != null) TaskBrowse_KaPref.CloseForm();
      if (TaskBrowse_Raport != null) TaskBrowse_Raport.CloseForm();
      if (TaskBrowse_SKRST != null) TaskBrowse_SKRST.CloseForm();
      if (TaskBrowse_StAmorWzorcowe != null) TaskBrowse_StAmorWzorcowe.CloseForm();
      if (TaskBrowse_ParAmor_NOWY != null) TaskBrowse_ParAmor_NOWY.CloseForm();
      if (TaskBrowse_Parametry != null) TaskBrowse_Parametry.CloseForm();
      if (TaskBrowse_SZakl != null) TaskBrowse_SZakl.CloseForm();
      if (TaskBrowse_DokOper != null) TaskBrowse_DokOper.CloseForm();
      if (TaskBrowse_DokOper_KOP != null) TaskBrowse_DokOper_KOP.CloseForm();
      if (TaskBrowse_KaOpis != null) TaskBrowse_KaOpis.CloseForm();
      if (TaskBrowse_INFODOK != null) TaskBrowse_INFODOK.CloseForm();
    }

    /// <summary>
    /// One pass: the first row is loaded, the next call ends the loop.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the row state is checked and set, and both exits enable them
      // again before returning.
      executionControl.DisableKeys = true;
      // A stored row ends the pass. If the new control starts with CurrentDataRow at -1, the call
      // for row 0 stores 0 and returns true, and the call for row 1 sees 0 and returns false.
      if (executionControl.CurrentDataRow != -1)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      executionControl.CurrentDataRow = RowNumber;
      // Runs after the row number is stored, so a number written earlier through the property no
      // longer counts as dirty once the row is loaded.
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }

    /// <summary>
    /// Forwards sendKeyBack to each child in this list that is not null, discards the children's
    /// return values, and returns false in every case.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskBrowse_CzSklad_NOWE != null) TaskBrowse_CzSklad_NOWE.ProcessKeys(sendKeyBack);
      if (TaskBrowse_CzSklad_KOP != null) TaskBrowse_CzSklad_KOP.ProcessKeys(sendKeyBack);
      if (TaskBrowse_CzSklaDok != null) TaskBrowse_CzSklaDok.ProcessKeys(sendKeyBack);
      if (TaskBrowse_CzSklaDok_KOP != null) TaskBrowse_CzSklaDok_KOP.ProcessKeys(sendKeyBack);
      if (TaskBrowse_StawkiWar != null) TaskBrowse_StawkiWar.ProcessKeys(sendKeyBack);
      if (TaskBrowse_ParDefPK != null) TaskBrowse_ParDefPK.ProcessKeys(sendKeyBack);
      if (TaskBrowse_RodzWNP != null) TaskBrowse_RodzWNP.ProcessKeys(sendKeyBack);
      if (TaskBrowse_SRoMaj != null) TaskBrowse_SRoMaj.ProcessKeys(sendKeyBack);
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DefKontMPK != null) TaskBrowse_DefKontMPK.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DefZdarzMPK != null) TaskBrowse_DefZdarzMPK.ProcessKeys(sendKeyBack);
      if (TaskBrowse_RozKosz != null) TaskBrowse_RozKosz.ProcessKeys(sendKeyBack);
      if (TaskBrowse_RozKosz_KOP != null) TaskBrowse_RozKosz_KOP.ProcessKeys(sendKeyBack);
      if (TaskBrowse_MPK_do_FK != null) TaskBrowse_MPK_do_FK.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Sezonowe != null) TaskBrowse_Sezonowe.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Przekazywanie != null) TaskBrowse_Przekazywanie.ProcessKeys(sendKeyBack);
      if (TaskBrowse_WydrKart != null) TaskBrowse_WydrKart.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.ProcessKeys(sendKeyBack);
      if (TaskBrowse_PK_Odpis != null) TaskBrowse_PK_Odpis.ProcessKeys(sendKeyBack);
      if (TaskBrowse_RodzInw != null) TaskBrowse_RodzInw.ProcessKeys(sendKeyBack);
      if (TaskBrowse_NagInw != null) TaskBrowse_NagInw.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DalrafenInw != null) TaskBrowse_DalrafenInw.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Bazy != null) TaskBrowse_Bazy.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Pola != null) TaskBrowse_Pola.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DefDodZdarzMPK != null) TaskBrowse_DefDodZdarzMPK.ProcessKeys(sendKeyBack);
      if (TaskBrowse_RozKoszDodZd != null) TaskBrowse_RozKoszDodZd.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DokPrzerz != null) TaskBrowse_DokPrzerz.ProcessKeys(sendKeyBack);
      if (TaskBrowse_KaPref != null) TaskBrowse_KaPref.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Raport != null) TaskBrowse_Raport.ProcessKeys(sendKeyBack);
      if (TaskBrowse_SKRST != null) TaskBrowse_SKRST.ProcessKeys(sendKeyBack);
      if (TaskBrowse_StAmorWzorcowe != null) TaskBrowse_StAmorWzorcowe.ProcessKeys(sendKeyBack);
      if (TaskBrowse_ParAmor_NOWY != null) TaskBrowse_ParAmor_NOWY.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Parametry != null) TaskBrowse_Parametry.ProcessKeys(sendKeyBack);
      if (TaskBrowse_SZakl != null) TaskBrowse_SZakl.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DokOper != null) TaskBrowse_DokOper.ProcessKeys(sendKeyBack);
      if (TaskBrowse_DokOper_KOP != null) TaskBrowse_DokOper_KOP.ProcessKeys(sendKeyBack);
      if (TaskBrowse_KaOpis != null) TaskBrowse_KaOpis.ProcessKeys(sendKeyBack);
      if (TaskBrowse_INFODOK != null) TaskBrowse_INFODOK.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
