/*
 * Checks one document row held by the parent Dokument against a set of yearly dictionary tables
 * and raises a numbered report entry for each value it cannot find or that breaks a rule. Run
 * registers an execution context and calls InitDatabase, which gives each table a field list, a
 * key filter and an order. RowLoadData then calls DataInitialize, which queries every table with
 * keys taken from parent.tableAMDokOper and records whether a row was found in a boolean flag.
 * RowInitialize reads those flags together with the parent and grandparent settings, starts a
 * Link_Create_Raport run for each failed check, and may rewrite Rok, KRST and NrInw through a
 * second program.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
  /// <summary>
  /// Holds one lookup table object and one found-flag per dictionary, plus the runtime objects that
  /// drive the row loop. The flags are written only by DataInitialize and read only by
  /// RowInitialize, so DataInitialize must run first for the flags to describe the current document
  /// row. A flag that was never assigned keeps the bool default of false, and RowInitialize treats
  /// that as "not found".
  /// </summary>
  public class Slowniki
  {
    

    /// <summary>
    /// Created anew in every Run call and pushed onto the shared FormStack. RowLoadData uses it for
    /// the current-row index and to toggle key handling, and Run uses it to pick which table writes
    /// happen. Run removes it from the stack at the end.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields. Through its delegates each flag and each registered
    /// table column can be read, written through its property, written raw, or checked for a
    /// pending change.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// Backing fields are public, so code outside the property can change a value without setting
    /// the dirty mark or raising the change event. The registered raw-setter delegates rely on
    /// exactly that.
    /// </summary>
    public bool field_vSprawdzacMPK;
    /// <summary>
    /// Each isDirty_ field becomes true only through its property setter, and only when the value
    /// really changes. ResetDirty clears all of them at once.
    /// </summary>
    public bool isDirty_vSprawdzacMPK;
    public bool field_v_jest_SYZAK;
    public bool isDirty_v_jest_SYZAK;
    public bool field_v_jest_SYSTAN;
    public bool isDirty_v_jest_SYSTAN;
    public bool field_v_jest_SMOD;
    public bool isDirty_v_jest_SMOD;
    public bool field_v_jest_KRST;
    public bool isDirty_v_jest_KRST;
    public bool field_v_jest_DSP;
    public bool isDirty_v_jest_DSP;
    public bool field_v_jest_STAMOR;
    public bool isDirty_v_jest_STAMOR;
    public bool field_v_jest_ROMAJ;
    public bool isDirty_v_jest_ROMAJ;
    public bool field_v_jest_SYGRMAJ;
    public bool isDirty_v_jest_SYGRMAJ;
    public bool field_v_jest_SYGOWY;
    public bool isDirty_v_jest_SYGOWY;
    public bool field_v_jest_DOTACJA;
    public bool isDirty_v_jest_DOTACJA;
    public bool field_v_jest_RODZDZ;
    public bool isDirty_v_jest_RODZDZ;
    public bool field_v_jest_RODZ_WNP;
    public bool isDirty_v_jest_RODZ_WNP;
    public bool field_v_jest_GRP_WNP;
    public bool isDirty_v_jest_GRP_WNP;
    public bool field_j_jest_SYTYP;
    public bool isDirty_j_jest_SYTYP;
    public bool field_v_jest_DOSTAWCA;
    public bool isDirty_v_jest_DOSTAWCA;
    public bool field_v_jest_DEFKONT;
    public bool isDirty_v_jest_DEFKONT;
    public bool field_v_jest_DEFKONT_DOK;
    public bool isDirty_v_jest_DEFKONT_DOK;

    /// <summary>
    /// Each link object is one dictionary table, and the number in its name matches the number in
    /// its DataSource field. Every instance is constructed with the class, so the Register, Read
    /// and Reset calls never see a null table.
    /// </summary>
    public RalsaDex.TableAMSZakl tableAMSZaklLink2 = new RalsaDex.TableAMSZakl();
    public RalsaDex.Tableparamdod tableparamdodLink7 = new RalsaDex.Tableparamdod();
    public RalsaDex.TableAMStanKosz tableAMStanKoszLink20 = new RalsaDex.TableAMStanKosz();
    public RalsaDex.TableAMSMOd tableAMSMOdLink27 = new RalsaDex.TableAMSMOd();
    public RalsaDex.TableAMSKRST tableAMSKRSTLink35 = new RalsaDex.TableAMSKRST();
    public RalsaDex.TableAMSDSP tableAMSDSPLink42 = new RalsaDex.TableAMSDSP();
    public RalsaDex.TableStAmor tableStAmorLink49 = new RalsaDex.TableStAmor();
    public RalsaDex.TableAMRoMaj tableAMRoMajLink60 = new RalsaDex.TableAMRoMaj();
    public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink66 = new RalsaDex.TableAMGrupRoMa();
    public RalsaDex.TableAMSSGW tableAMSSGWLink72 = new RalsaDex.TableAMSSGW();
    public RalsaDex.TableAMSDotac tableAMSDotacLink78 = new RalsaDex.TableAMSDotac();
    public RalsaDex.TableAMRodzDz tableAMRodzDzLink84 = new RalsaDex.TableAMRodzDz();
    public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink90 = new RalsaDex.TableAMRodzWNP();
    public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink96 = new RalsaDex.TableAMSGrpWNP();
    public RalsaDex.TableAMSTyp tableAMSTypLink102 = new RalsaDex.TableAMSTyp();
    public RalsaDex.TableAMSlDost tableAMSlDostLink108 = new RalsaDex.TableAMSlDost();
    /// <summary>
    /// Two separate instances of the same table type are used. Link114 is looked up by the asset
    /// keys Rok, Mies, KRST and NrInw. Link123 is looked up by the document keys RokS, GrNum,
    /// NrDok, Rok and Mies. Keeping them apart lets both lookups hold their own current row, and
    /// RowInitialize reports code 78 only when neither lookup found a row.
    /// </summary>
    public RalsaDex.TableDefKontMPK tableDefKontMPKLink114 = new RalsaDex.TableDefKontMPK();
    public RalsaDex.TableDefKontMPK tableDefKontMPKLink123 = new RalsaDex.TableDefKontMPK();
    /// <summary>
    /// Card table with many columns. DataInitialize either reads the whole matching row or seeds
    /// the row from the document when nothing matches. Run always calls Write on it, never Update.
    /// </summary>
    public RalsaDex.TableKaOpis tableKaOpisLink134 = new RalsaDex.TableKaOpis();

    /// <summary>
    /// Replaced by a fresh Provide(this) result for every report raised in RowInitialize. Only the
    /// instance created last stays here, so Terminate, CloseForm and ProcessKeys reach only that
    /// one.
    /// </summary>
    public Link_Create_Raport TaskLink_Create_Raport;
    /// <summary>
    /// Set in RowInitialize only when the grandparent's v_wymagaj_MPK is true, so it stays null
    /// otherwise. Terminate, CloseForm and ProcessKeys check for null before using it.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusPodwojne_rekordy_NAP ProgPlusPodwojne_rekordy_NAP;

    /// <summary>
    /// The owning Dokument. Its tableAMDokOper row supplies every lookup key, and its own parent
    /// supplies the global switches. RowInitialize and DataInitialize dereference it without a null
    /// check, so an instance made with the parameterless constructor needs parent set before Run is
    /// called.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Dokument parent;

    /// <summary>
    /// Filled by InitDatabase from each table's GetSource. DataInitialize skips both the query and
    /// the read for a source that is null, so in that case the matching flag keeps its earlier
    /// value.
    /// </summary>
    KMPRuntime.Database.DataEngine DataSource2tableAMSZakl;
    KMPRuntime.Database.DataEngine DataSource7tableparamdod;
    KMPRuntime.Database.DataEngine DataSource20tableAMStanKosz;
    KMPRuntime.Database.DataEngine DataSource27tableAMSMOd;
    KMPRuntime.Database.DataEngine DataSource35tableAMSKRST;
    KMPRuntime.Database.DataEngine DataSource42tableAMSDSP;
    KMPRuntime.Database.DataEngine DataSource49tableStAmor;
    KMPRuntime.Database.DataEngine DataSource60tableAMRoMaj;
    KMPRuntime.Database.DataEngine DataSource66tableAMGrupRoMa;
    KMPRuntime.Database.DataEngine DataSource72tableAMSSGW;
    KMPRuntime.Database.DataEngine DataSource78tableAMSDotac;
    KMPRuntime.Database.DataEngine DataSource84tableAMRodzDz;
    KMPRuntime.Database.DataEngine DataSource90tableAMRodzWNP;
    KMPRuntime.Database.DataEngine DataSource96tableAMSGrpWNP;
    KMPRuntime.Database.DataEngine DataSource102tableAMSTyp;
    KMPRuntime.Database.DataEngine DataSource108tableAMSlDost;
    KMPRuntime.Database.DataEngine DataSource114tableDefKontMPK;
    KMPRuntime.Database.DataEngine DataSource123tableDefKontMPK;
    KMPRuntime.Database.DataEngine DataSource134tableKaOpis;


    /// <summary>
    /// Leaves parent null while still registering all fields. See the parent field for what Run
    /// then requires.
    /// </summary>
    public Slowniki()
    {
      RegisterFields();
    }

    /// <summary>
    /// Registration comes after parent is assigned. Unlike the row methods, RegisterFields does not
    /// touch parent.
    /// </summary>
    public Slowniki(Dokument parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Every flag uses the same format constant. The _String properties read the private constant
    /// directly, so overriding the virtual Format property does not change how the _String
    /// conversion formats or parses.
    /// </summary>
    private const string format_vSprawdzacMPK = "X";
    /// <summary>
    /// Exposes the format to callers. Because the property is virtual a subclass may report a
    /// different format, but the conversions in this class still use format_vSprawdzacMPK.
    /// </summary>
    public virtual string FormatvSprawdzacMPK
    {
      get {
        return format_vSprawdzacMPK;
      }
    }

    /// <summary>
    /// Decides whether the MPK-account check that ends with report 78 applies to this row.
    /// RowInitialize computes it at its very start, before any of the other checks read it.
    /// </summary>
    public virtual bool vSprawdzacMPK
    {
      get {
        return field_vSprawdzacMPK;
      }

      set {
        // Writing the same value again is a no-op: there is no dirty mark and no event. For
        // example, if false is assigned while the field is already false, nothing happens. If true
        // is assigned next, the dirty mark is set and the event is raised once.
        if ( field_vSprawdzacMPK != value ) {
          field_vSprawdzacMPK = value;
          isDirty_vSprawdzacMPK = true;
          if ( eventUpdate_vSprawdzacMPK != null )
            eventUpdate_vSprawdzacMPK(this, null);
        }
      }
    }
    /// <summary>
    /// Text view of the flag. The getter formats the bool with the fixed format, and the setter
    /// parses text back through ValBool and then goes through the normal setter, so the dirty and
    /// event rules still apply.
    /// </summary>
    public virtual string vSprawdzacMPK_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(vSprawdzacMPK, format_vSprawdzacMPK);
      }
      set {
        vSprawdzacMPK = KMPRuntime.Lang.Language.ValBool(value, format_vSprawdzacMPK);
      }
    }
    /// <summary>
    /// Raised with a null EventArgs by the setter after the field and the dirty mark are updated. A
    /// handler therefore already sees the new value.
    /// </summary>
    public event System.EventHandler eventUpdate_vSprawdzacMPK;
    private const string format_v_jest_SYZAK = "X";
    public virtual string Formatv_jest_SYZAK
    {
      get {
        return format_v_jest_SYZAK;
      }
    }

    /// <summary>
    /// True when the SyZak lookup (keyed on document RokS and SyZak) found a row. When false,
    /// report 52 is raised, and that happens regardless of the WNP/KRST gate.
    /// </summary>
    public virtual bool v_jest_SYZAK
    {
      get {
        return field_v_jest_SYZAK;
      }

      set {
        if ( field_v_jest_SYZAK != value ) {
          field_v_jest_SYZAK = value;
          isDirty_v_jest_SYZAK = true;
          if ( eventUpdate_v_jest_SYZAK != null )
            eventUpdate_v_jest_SYZAK(this, null);
        }
      }
    }
    public virtual string v_jest_SYZAK_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_SYZAK, format_v_jest_SYZAK);
      }
      set {
        v_jest_SYZAK = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SYZAK);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_SYZAK;
    private const string format_v_jest_SYSTAN = "X";
    public virtual string Formatv_jest_SYSTAN
    {
      get {
        return format_v_jest_SYSTAN;
      }
    }

    /// <summary>
    /// True when a cost-point row matching RokS, SyZak and SyStan exists. When false, report 53 is
    /// raised.
    /// </summary>
    public virtual bool v_jest_SYSTAN
    {
      get {
        return field_v_jest_SYSTAN;
      }

      set {
        if ( field_v_jest_SYSTAN != value ) {
          field_v_jest_SYSTAN = value;
          isDirty_v_jest_SYSTAN = true;
          if ( eventUpdate_v_jest_SYSTAN != null )
            eventUpdate_v_jest_SYSTAN(this, null);
        }
      }
    }
    public virtual string v_jest_SYSTAN_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_SYSTAN, format_v_jest_SYSTAN);
      }
      set {
        v_jest_SYSTAN = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SYSTAN);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_SYSTAN;
    private const string format_v_jest_SMOD = "X";
    public virtual string Formatv_jest_SMOD
    {
      get {
        return format_v_jest_SMOD;
      }
    }

    /// <summary>
    /// True when a row matching RokS, SyZak, SyStan and SyMod exists. When false, report 54 is
    /// raised, with all three symbols in the message.
    /// </summary>
    public virtual bool v_jest_SMOD
    {
      get {
        return field_v_jest_SMOD;
      }

      set {
        if ( field_v_jest_SMOD != value ) {
          field_v_jest_SMOD = value;
          isDirty_v_jest_SMOD = true;
          if ( eventUpdate_v_jest_SMOD != null )
            eventUpdate_v_jest_SMOD(this, null);
        }
      }
    }
    public virtual string v_jest_SMOD_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_SMOD, format_v_jest_SMOD);
      }
      set {
        v_jest_SMOD = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SMOD);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_SMOD;
    private const string format_v_jest_KRST = "X";
    public virtual string Formatv_jest_KRST
    {
      get {
        return format_v_jest_KRST;
      }
    }

    /// <summary>
    /// True when the KRST dictionary has the document's RokS and KRST. Report 55 depends on it.
    /// When the row is missing, WDSP is reset to false, and that drives the DSP rules in
    /// RowInitialize.
    /// </summary>
    public virtual bool v_jest_KRST
    {
      get {
        return field_v_jest_KRST;
      }

      set {
        if ( field_v_jest_KRST != value ) {
          field_v_jest_KRST = value;
          isDirty_v_jest_KRST = true;
          if ( eventUpdate_v_jest_KRST != null )
            eventUpdate_v_jest_KRST(this, null);
        }
      }
    }
    public virtual string v_jest_KRST_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_KRST, format_v_jest_KRST);
      }
      set {
        v_jest_KRST = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_KRST);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_KRST;
    private const string format_v_jest_DSP = "X";
    public virtual string Formatv_jest_DSP
    {
      get {
        return format_v_jest_DSP;
      }
    }

    /// <summary>
    /// True when RokS, KRST and DSP together match a DSP dictionary row. It is only consulted when
    /// the grandparent's AMParAmor DSP switch is set and the KRST row has WDSP set.
    /// </summary>
    public virtual bool v_jest_DSP
    {
      get {
        return field_v_jest_DSP;
      }

      set {
        if ( field_v_jest_DSP != value ) {
          field_v_jest_DSP = value;
          isDirty_v_jest_DSP = true;
          if ( eventUpdate_v_jest_DSP != null )
            eventUpdate_v_jest_DSP(this, null);
        }
      }
    }
    public virtual string v_jest_DSP_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_DSP, format_v_jest_DSP);
      }
      set {
        v_jest_DSP = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_DSP);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_DSP;
    private const string format_v_jest_STAMOR = "X";
    public virtual string Formatv_jest_STAMOR
    {
      get {
        return format_v_jest_STAMOR;
      }
    }

    /// <summary>
    /// True when a rate row for RokS and KRST (and DSP, when the filter option does not bypass it)
    /// was found. Report 58 depends on it, and the percentage range check with report 59 runs only
    /// while it is true.
    /// </summary>
    public virtual bool v_jest_STAMOR
    {
      get {
        return field_v_jest_STAMOR;
      }

      set {
        if ( field_v_jest_STAMOR != value ) {
          field_v_jest_STAMOR = value;
          isDirty_v_jest_STAMOR = true;
          if ( eventUpdate_v_jest_STAMOR != null )
            eventUpdate_v_jest_STAMOR(this, null);
        }
      }
    }
    public virtual string v_jest_STAMOR_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_STAMOR, format_v_jest_STAMOR);
      }
      set {
        v_jest_STAMOR = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_STAMOR);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_STAMOR;
    private const string format_v_jest_ROMAJ = "X";
    public virtual string Formatv_jest_ROMAJ
    {
      get {
        return format_v_jest_ROMAJ;
      }
    }

    /// <summary>
    /// Found-flag for SyRoMaj in the yearly dictionary. It drives report 60 inside the WNP/KRST
    /// gate.
    /// </summary>
    public virtual bool v_jest_ROMAJ
    {
      get {
        return field_v_jest_ROMAJ;
      }

      set {
        if ( field_v_jest_ROMAJ != value ) {
          field_v_jest_ROMAJ = value;
          isDirty_v_jest_ROMAJ = true;
          if ( eventUpdate_v_jest_ROMAJ != null )
            eventUpdate_v_jest_ROMAJ(this, null);
        }
      }
    }
    public virtual string v_jest_ROMAJ_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_ROMAJ, format_v_jest_ROMAJ);
      }
      set {
        v_jest_ROMAJ = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_ROMAJ);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_ROMAJ;
    private const string format_v_jest_SYGRMAJ = "X";
    public virtual string Formatv_jest_SYGRMAJ
    {
      get {
        return format_v_jest_SYGRMAJ;
      }
    }

    /// <summary>
    /// Found-flag for SyGrRoMaj. It drives report 61 inside the WNP/KRST gate.
    /// </summary>
    public virtual bool v_jest_SYGRMAJ
    {
      get {
        return field_v_jest_SYGRMAJ;
      }

      set {
        if ( field_v_jest_SYGRMAJ != value ) {
          field_v_jest_SYGRMAJ = value;
          isDirty_v_jest_SYGRMAJ = true;
          if ( eventUpdate_v_jest_SYGRMAJ != null )
            eventUpdate_v_jest_SYGRMAJ(this, null);
        }
      }
    }
    public virtual string v_jest_SYGRMAJ_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_SYGRMAJ, format_v_jest_SYGRMAJ);
      }
      set {
        v_jest_SYGRMAJ = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SYGRMAJ);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_SYGRMAJ;
    private const string format_v_jest_SYGOWY = "X";
    public virtual string Formatv_jest_SYGOWY
    {
      get {
        return format_v_jest_SYGOWY;
      }
    }

    /// <summary>
    /// Found-flag for SyGoWy. It drives report 62 inside the WNP/KRST gate.
    /// </summary>
    public virtual bool v_jest_SYGOWY
    {
      get {
        return field_v_jest_SYGOWY;
      }

      set {
        if ( field_v_jest_SYGOWY != value ) {
          field_v_jest_SYGOWY = value;
          isDirty_v_jest_SYGOWY = true;
          if ( eventUpdate_v_jest_SYGOWY != null )
            eventUpdate_v_jest_SYGOWY(this, null);
        }
      }
    }
    public virtual string v_jest_SYGOWY_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_SYGOWY, format_v_jest_SYGOWY);
      }
      set {
        v_jest_SYGOWY = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_SYGOWY);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_SYGOWY;
    private const string format_v_jest_DOTACJA = "X";
    public virtual string Formatv_jest_DOTACJA
    {
      get {
        return format_v_jest_DOTACJA;
      }
    }

    /// <summary>
    /// Found-flag for SyDotac. Both report 63 and the consistency check with report 64 read it.
    /// </summary>
    public virtual bool v_jest_DOTACJA
    {
      get {
        return field_v_jest_DOTACJA;
      }

      set {
        if ( field_v_jest_DOTACJA != value ) {
          field_v_jest_DOTACJA = value;
          isDirty_v_jest_DOTACJA = true;
          if ( eventUpdate_v_jest_DOTACJA != null )
            eventUpdate_v_jest_DOTACJA(this, null);
        }
      }
    }
    public virtual string v_jest_DOTACJA_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_DOTACJA, format_v_jest_DOTACJA);
      }
      set {
        v_jest_DOTACJA = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_DOTACJA);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_DOTACJA;
    private const string format_v_jest_RODZDZ = "X";
    public virtual string Formatv_jest_RODZDZ
    {
      get {
        return format_v_jest_RODZDZ;
      }
    }

    /// <summary>
    /// Found-flag for SyRodzDz, looked up under the dictionary column SyRoDz. It drives report 65.
    /// </summary>
    public virtual bool v_jest_RODZDZ
    {
      get {
        return field_v_jest_RODZDZ;
      }

      set {
        if ( field_v_jest_RODZDZ != value ) {
          field_v_jest_RODZDZ = value;
          isDirty_v_jest_RODZDZ = true;
          if ( eventUpdate_v_jest_RODZDZ != null )
            eventUpdate_v_jest_RODZDZ(this, null);
        }
      }
    }
    public virtual string v_jest_RODZDZ_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_RODZDZ, format_v_jest_RODZDZ);
      }
      set {
        v_jest_RODZDZ = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_RODZDZ);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_RODZDZ;
    private const string format_v_jest_RODZ_WNP = "X";
    public virtual string Formatv_jest_RODZ_WNP
    {
      get {
        return format_v_jest_RODZ_WNP;
      }
    }

    /// <summary>
    /// Found-flag for SyRodzWNP. Report 66 is raised only when the document's SyRodzWNP is
    /// non-blank and this flag is false.
    /// </summary>
    public virtual bool v_jest_RODZ_WNP
    {
      get {
        return field_v_jest_RODZ_WNP;
      }

      set {
        if ( field_v_jest_RODZ_WNP != value ) {
          field_v_jest_RODZ_WNP = value;
          isDirty_v_jest_RODZ_WNP = true;
          if ( eventUpdate_v_jest_RODZ_WNP != null )
            eventUpdate_v_jest_RODZ_WNP(this, null);
        }
      }
    }
    public virtual string v_jest_RODZ_WNP_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_RODZ_WNP, format_v_jest_RODZ_WNP);
      }
      set {
        v_jest_RODZ_WNP = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_RODZ_WNP);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_RODZ_WNP;
    private const string format_v_jest_GRP_WNP = "X";
    public virtual string Formatv_jest_GRP_WNP
    {
      get {
        return format_v_jest_GRP_WNP;
      }
    }

    /// <summary>
    /// Found-flag for SyGrWNP. It is read by the check that raises report 67.
    /// </summary>
    public virtual bool v_jest_GRP_WNP
    {
      get {
        return field_v_jest_GRP_WNP;
      }

      set {
        if ( field_v_jest_GRP_WNP != value ) {
          field_v_jest_GRP_WNP = value;
          isDirty_v_jest_GRP_WNP = true;
          if ( eventUpdate_v_jest_GRP_WNP != null )
            eventUpdate_v_jest_GRP_WNP(this, null);
        }
      }
    }
    public virtual string v_jest_GRP_WNP_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_GRP_WNP, format_v_jest_GRP_WNP);
      }
      set {
        v_jest_GRP_WNP = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_GRP_WNP);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_GRP_WNP;
    private const string format_j_jest_SYTYP = "X";
    public virtual string Formatj_jest_SYTYP
    {
      get {
        return format_j_jest_SYTYP;
      }
    }

    /// <summary>
    /// Found-flag for SyTyp. It is named with a j_ prefix, unlike the others, and is registered as
    /// "j-jest SYTYP". It drives report 68.
    /// </summary>
    public virtual bool j_jest_SYTYP
    {
      get {
        return field_j_jest_SYTYP;
      }

      set {
        if ( field_j_jest_SYTYP != value ) {
          field_j_jest_SYTYP = value;
          isDirty_j_jest_SYTYP = true;
          if ( eventUpdate_j_jest_SYTYP != null )
            eventUpdate_j_jest_SYTYP(this, null);
        }
      }
    }
    public virtual string j_jest_SYTYP_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(j_jest_SYTYP, format_j_jest_SYTYP);
      }
      set {
        j_jest_SYTYP = KMPRuntime.Lang.Language.ValBool(value, format_j_jest_SYTYP);
      }
    }
    public event System.EventHandler eventUpdate_j_jest_SYTYP;
    private const string format_v_jest_DOSTAWCA = "X";
    public virtual string Formatv_jest_DOSTAWCA
    {
      get {
        return format_v_jest_DOSTAWCA;
      }
    }

    /// <summary>
    /// Found-flag for the supplier number SyDostaw, looked up under the column Dostawca. It drives
    /// report 69.
    /// </summary>
    public virtual bool v_jest_DOSTAWCA
    {
      get {
        return field_v_jest_DOSTAWCA;
      }

      set {
        if ( field_v_jest_DOSTAWCA != value ) {
          field_v_jest_DOSTAWCA = value;
          isDirty_v_jest_DOSTAWCA = true;
          if ( eventUpdate_v_jest_DOSTAWCA != null )
            eventUpdate_v_jest_DOSTAWCA(this, null);
        }
      }
    }
    public virtual string v_jest_DOSTAWCA_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_DOSTAWCA, format_v_jest_DOSTAWCA);
      }
      set {
        v_jest_DOSTAWCA = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_DOSTAWCA);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_DOSTAWCA;
    private const string format_v_jest_DEFKONT = "X";
    public virtual string Formatv_jest_DEFKONT
    {
      get {
        return format_v_jest_DEFKONT;
      }
    }

    /// <summary>
    /// Found-flag for the Link114 account lookup. Report 78 needs it false together with the
    /// Link123 flag.
    /// </summary>
    public virtual bool v_jest_DEFKONT
    {
      get {
        return field_v_jest_DEFKONT;
      }

      set {
        if ( field_v_jest_DEFKONT != value ) {
          field_v_jest_DEFKONT = value;
          isDirty_v_jest_DEFKONT = true;
          if ( eventUpdate_v_jest_DEFKONT != null )
            eventUpdate_v_jest_DEFKONT(this, null);
        }
      }
    }
    public virtual string v_jest_DEFKONT_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_DEFKONT, format_v_jest_DEFKONT);
      }
      set {
        v_jest_DEFKONT = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_DEFKONT);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_DEFKONT;
    private const string format_v_jest_DEFKONT_DOK = "X";
    public virtual string Formatv_jest_DEFKONT_DOK
    {
      get {
        return format_v_jest_DEFKONT_DOK;
      }
    }

    /// <summary>
    /// Found-flag for the Link123 document-level account lookup, the second half of the condition
    /// for report 78.
    /// </summary>
    public virtual bool v_jest_DEFKONT_DOK
    {
      get {
        return field_v_jest_DEFKONT_DOK;
      }

      set {
        if ( field_v_jest_DEFKONT_DOK != value ) {
          field_v_jest_DEFKONT_DOK = value;
          isDirty_v_jest_DEFKONT_DOK = true;
          if ( eventUpdate_v_jest_DEFKONT_DOK != null )
            eventUpdate_v_jest_DEFKONT_DOK(this, null);
        }
      }
    }
    public virtual string v_jest_DEFKONT_DOK_String
    {
      get {
        return KMPRuntime.Lang.Language.Str(v_jest_DEFKONT_DOK, format_v_jest_DEFKONT_DOK);
      }
      set {
        v_jest_DEFKONT_DOK = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_DEFKONT_DOK);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_DEFKONT_DOK;
    /// <summary>
    /// Builds the FieldStack and registers each flag followed by the columns of the table that sets
    /// it, ending with the Link123 and KaOpis columns, which have no flag of their own. The
    /// constructors call it once. A second call would replace reflect with a new stack.
    /// </summary>
    void RegisterFields()
    {
      // The false argument is passed through to FieldStack unchanged. The registry holds this
      // instance, and the delegates below capture it.
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      // The four delegates are, in order: a getter, a setter through the property (dirty mark and
      // event), a raw setter that writes the backing field only, and a dirty-state reader. The raw
      // setter lets the runtime restore a value without it counting as a change.
      reflect.Register("vSprawdzacMPK", null, typeof(bool), 
        delegate() {return vSprawdzacMPK;},
        delegate (object val) {vSprawdzacMPK = (bool)val;},
        delegate (object val) {field_vSprawdzacMPK = (bool)val;},
        delegate () {return isDirty_vSprawdzacMPK;});
      // Registered names use hyphens and spaces, for example "v-jest SYZAK" for property
      // v_jest_SYZAK. Any lookup through reflect must use the registered text, not the C#
      // identifier.
      reflect.Register("v-jest SYZAK", null, typeof(bool), 
        delegate() {return v_jest_SYZAK;},
        delegate (object val) {v_jest_SYZAK = (bool)val;},
        delegate (object val) {field_v_jest_SYZAK = (bool)val;},
        delegate () {return isDirty_v_jest_SYZAK;});
      // Table links register their own columns into the same stack. A column name shared by
      // several tables, such as Rok or KRST, is handed to each table's own Register method.
      tableAMSZaklLink2.RegisterRok(reflect);
      tableAMSZaklLink2.RegisterSyZak(reflect);
      // The paramdod table registers all nine columns it loads, matching the SetFields list in
      // InitDatabase.
      tableparamdodLink7.RegisterProgram(reflect);
      tableparamdodLink7.RegisterRokS(reflect);
      tableparamdodLink7.RegisterParametr(reflect);
      tableparamdodLink7.RegisterOpis(reflect);
      tableparamdodLink7.RegisterLogiczny(reflect);
      tableparamdodLink7.RegisterTyp(reflect);
      tableparamdodLink7.RegisterNumeryczny(reflect);
      tableparamdodLink7.RegisterAlfa(reflect);
      tableparamdodLink7.RegisterPICTUREa(reflect);
      reflect.Register("v-jest SYSTAN", null, typeof(bool), 
        delegate() {return v_jest_SYSTAN;},
        delegate (object val) {v_jest_SYSTAN = (bool)val;},
        delegate (object val) {field_v_jest_SYSTAN = (bool)val;},
        delegate () {return isDirty_v_jest_SYSTAN;});
      tableAMStanKoszLink20.RegisterRok(reflect);
      tableAMStanKoszLink20.RegisterSyZak(reflect);
      tableAMStanKoszLink20.RegisterSyStan(reflect);
      reflect.Register("v-jest SMOD", null, typeof(bool), 
        delegate() {return v_jest_SMOD;},
        delegate (object val) {v_jest_SMOD = (bool)val;},
        delegate (object val) {field_v_jest_SMOD = (bool)val;},
        delegate () {return isDirty_v_jest_SMOD;});
      tableAMSMOdLink27.RegisterRok(reflect);
      tableAMSMOdLink27.RegisterSyZak(reflect);
      tableAMSMOdLink27.RegisterSyStan(reflect);
      tableAMSMOdLink27.RegisterSyMOd(reflect);
      reflect.Register("v-jest KRST", null, typeof(bool), 
        delegate() {return v_jest_KRST;},
        delegate (object val) {v_jest_KRST = (bool)val;},
        delegate (object val) {field_v_jest_KRST = (bool)val;},
        delegate () {return isDirty_v_jest_KRST;});
      tableAMSKRSTLink35.RegisterRok(reflect);
      tableAMSKRSTLink35.RegisterKRST(reflect);
      tableAMSKRSTLink35.RegisterWDSP(reflect);
      reflect.Register("v-jest DSP", null, typeof(bool), 
        delegate() {return v_jest_DSP;},
        delegate (object val) {v_jest_DSP = (bool)val;},
        delegate (object val) {field_v_jest_DSP = (bool)val;},
        delegate () {return isDirty_v_jest_DSP;});
      tableAMSDSPLink42.RegisterRok(reflect);
      tableAMSDSPLink42.RegisterKRST(reflect);
      tableAMSDSPLink42.RegisterDSP(reflect);
      reflect.Register("v-jest STAMOR", null, typeof(bool), 
        delegate() {return v_jest_STAMOR;},
        delegate (object val) {v_jest_STAMOR = (bool)val;},
        delegate (object val) {field_v_jest_STAMOR = (bool)val;},
        delegate () {return isDirty_v_jest_STAMOR;});
      tableStAmorLink49.RegisterRok(reflect);
      tableStAmorLink49.RegisterKRST(reflect);
      tableStAmorLink49.RegisterDSP(reflect);
      tableStAmorLink49.RegisterStopaOdd(reflect);
      tableStAmorLink49.RegisterStopaDoo(reflect);
      tableStAmorLink49.RegisterWspPodwLin(reflect);
      tableStAmorLink49.RegisterWspPodwDeg(reflect);
      reflect.Register("v-jest ROMAJ", null, typeof(bool), 
        delegate() {return v_jest_ROMAJ;},
        delegate (object val) {v_jest_ROMAJ = (bool)val;},
        delegate (object val) {field_v_jest_ROMAJ = (bool)val;},
        delegate () {return isDirty_v_jest_ROMAJ;});
      tableAMRoMajLink60.RegisterRok(reflect);
      tableAMRoMajLink60.RegisterSyRoMaj(reflect);
      reflect.Register("v-jest SYGRMAJ", null, typeof(bool), 
        delegate() {return v_jest_SYGRMAJ;},
        delegate (object val) {v_jest_SYGRMAJ = (bool)val;},
        delegate (object val) {field_v_jest_SYGRMAJ = (bool)val;},
        delegate () {return isDirty_v_jest_SYGRMAJ;});
      tableAMGrupRoMaLink66.RegisterRok(reflect);
      tableAMGrupRoMaLink66.RegisterSyGrRoMaj(reflect);
      reflect.Register("v-jest SYGOWY", null, typeof(bool), 
        delegate() {return v_jest_SYGOWY;},
        delegate (object val) {v_jest_SYGOWY = (bool)val;},
        delegate (object val) {field_v_jest_SYGOWY = (bool)val;},
        delegate () {return isDirty_v_jest_SYGOWY;});
      tableAMSSGWLink72.RegisterRok(reflect);
      tableAMSSGWLink72.RegisterSyGoWy(reflect);
      reflect.Register("v-jest DOTACJA", null, typeof(bool), 
        delegate() {return v_jest_DOTACJA;},
        delegate (object val) {v_jest_DOTACJA = (bool)val;},
        delegate (object val) {field_v_jest_DOTACJA = (bool)val;},
        delegate () {return isDirty_v_jest_DOTACJA;});
      tableAMSDotacLink78.RegisterRok(reflect);
      tableAMSDotacLink78.RegisterSyDotac(reflect);
      reflect.Register("v-jest RODZDZ", null, typeof(bool), 
        delegate() {return v_jest_RODZDZ;},
        delegate (object val) {v_jest_RODZDZ = (bool)val;},
        delegate (object val) {field_v_jest_RODZDZ = (bool)val;},
        delegate () {return isDirty_v_jest_RODZDZ;});
      tableAMRodzDzLink84.RegisterRok(reflect);
      tableAMRodzDzLink84.RegisterSyRoDz(reflect);
      reflect.Register("v-jest RODZ WNP", null, typeof(bool), 
        delegate() {return v_jest_RODZ_WNP;},
        delegate (object val) {v_jest_RODZ_WNP = (bool)val;},
        delegate (object val) {field_v_jest_RODZ_WNP = (bool)val;},
        delegate () {return isDirty_v_jest_RODZ_WNP;});
      tableAMRodzWNPLink90.RegisterRok(reflect);
      tableAMRodzWNPLink90.RegisterSyRodzWNP(reflect);
      reflect.Register("v-jest GRP WNP", null, typeof(bool), 
        delegate() {return v_jest_GRP_WNP;},
        delegate (object val) {v_jest_GRP_WNP = (bool)val;},
        delegate (object val) {field_v_jest_GRP_WNP = (bool)val;},
        delegate () {return isDirty_v_jest_GRP_WNP;});
      tableAMSGrpWNPLink96.RegisterRok(reflect);
      tableAMSGrpWNPLink96.RegisterSyGrWNP(reflect);
      reflect.Register("j-jest SYTYP", null, typeof(bool), 
        delegate() {return j_jest_SYTYP;},
        delegate (object val) {j_jest_SYTYP = (bool)val;},
        delegate (object val) {field_j_jest_SYTYP = (bool)val;},
        delegate () {return isDirty_j_jest_SYTYP;});
      tableAMSTypLink102.RegisterRok(reflect);
      tableAMSTypLink102.RegisterSyTyp(reflect);
      reflect.Register("v-jest DOSTAWCA", null, typeof(bool), 
        delegate() {return v_jest_DOSTAWCA;},
        delegate (object val) {v_jest_DOSTAWCA = (bool)val;},
        delegate (object val) {field_v_jest_DOSTAWCA = (bool)val;},
        delegate () {return isDirty_v_jest_DOSTAWCA;});
      tableAMSlDostLink108.RegisterRok(reflect);
      tableAMSlDostLink108.RegisterDostawca(reflect);
      reflect.Register("v-jest DEFKONT", null, typeof(bool), 
        delegate() {return v_jest_DEFKONT;},
        delegate (object val) {v_jest_DEFKONT = (bool)val;},
        delegate (object val) {field_v_jest_DEFKONT = (bool)val;},
        delegate () {return isDirty_v_jest_DEFKONT;});
      tableDefKontMPKLink114.RegisterRok(reflect);
      tableDefKontMPKLink114.RegisterMies(reflect);
      tableDefKontMPKLink114.RegisterKRST(reflect);
      tableDefKontMPKLink114.RegisterNrInw(reflect);
      tableDefKontMPKLink114.RegisterNrKol(reflect);
      reflect.Register("v-jest DEFKONT DOK", null, typeof(bool), 
        delegate() {return v_jest_DEFKONT_DOK;},
        delegate (object val) {v_jest_DEFKONT_DOK = (bool)val;},
        delegate (object val) {field_v_jest_DEFKONT_DOK = (bool)val;},
        delegate () {return isDirty_v_jest_DEFKONT_DOK;});
      // Link123 registers its key columns in the same order as its SetFields list, RokS first.
      // Link114 starts with Rok.
      tableDefKontMPKLink123.RegisterRokS(reflect);
      tableDefKontMPKLink123.RegisterGrNum(reflect);
      tableDefKontMPKLink123.RegisterNrDok(reflect);
      tableDefKontMPKLink123.RegisterRok(reflect);
      tableDefKontMPKLink123.RegisterMies(reflect);
      tableDefKontMPKLink123.RegisterNrKol(reflect);
      tableDefKontMPKLink123.RegisterKRST(reflect);
      tableDefKontMPKLink123.RegisterNrInw(reflect);
      // The card table registers every column named in its SetFields call, so each of them is
      // reachable through reflect.
      tableKaOpisLink134.RegisterRokS(reflect);
      tableKaOpisLink134.RegisterKRST(reflect);
      tableKaOpisLink134.RegisterNrInw(reflect);
      tableKaOpisLink134.RegisterDSP(reflect);
      tableKaOpisLink134.RegisterNazwa(reflect);
      tableKaOpisLink134.RegisterSyZak(reflect);
      tableKaOpisLink134.RegisterSyStan(reflect);
      tableKaOpisLink134.RegisterSyMod(reflect);
      tableKaOpisLink134.RegisterOpis1(reflect);
      tableKaOpisLink134.RegisterOpis2(reflect);
      tableKaOpisLink134.RegisterOpis3(reflect);
      tableKaOpisLink134.RegisterSyDostaw(reflect);
      tableKaOpisLink134.RegisterWymiar(reflect);
      tableKaOpisLink134.RegisterKonstrukcja(reflect);
      tableKaOpisLink134.RegisterInwent(reflect);
      tableKaOpisLink134.RegisterWyposaz1(reflect);
      tableKaOpisLink134.RegisterWyposaz2(reflect);
      tableKaOpisLink134.RegisterDzInw(reflect);
      tableKaOpisLink134.RegisterDzPrzec(reflect);
      tableKaOpisLink134.RegisterWPPrzedPrzec(reflect);
      tableKaOpisLink134.RegisterUDPrzedPrzec(reflect);
      tableKaOpisLink134.RegisterDotacNKUPBO(reflect);
      tableKaOpisLink134.RegisterUlgaBO(reflect);
      tableKaOpisLink134.RegisterWarUlepszenia(reflect);
      tableKaOpisLink134.RegisterPow(reflect);
      tableKaOpisLink134.RegisterKub(reflect);
      tableKaOpisLink134.RegisterPojemnosc(reflect);
      tableKaOpisLink134.RegisterPojazd(reflect);
      tableKaOpisLink134.RegisterUbezp(reflect);
      tableKaOpisLink134.RegisterWskPrzychCa(reflect);
      tableKaOpisLink134.RegisterWskPrzychCz(reflect);
      tableKaOpisLink134.RegisterWskRozchCa(reflect);
      tableKaOpisLink134.RegisterWskRozchCz(reflect);
      tableKaOpisLink134.RegisterWskPrzeceny(reflect);
      tableKaOpisLink134.RegisterWskZmianKRST(reflect);
      tableKaOpisLink134.RegisterWskUzywania(reflect);
      tableKaOpisLink134.RegisterWskUlepszenia(reflect);
      tableKaOpisLink134.RegisterWskWNP(reflect);
      tableKaOpisLink134.RegisterRokPlanUm(reflect);
      tableKaOpisLink134.RegisterMiesPlanUm(reflect);
      tableKaOpisLink134.RegisterRokFaktUm(reflect);
      tableKaOpisLink134.RegisterMiesFaktUm(reflect);
      tableKaOpisLink134.RegisterRokProd(reflect);
      tableKaOpisLink134.RegisterMiesProd(reflect);
      tableKaOpisLink134.RegisterGrNum(reflect);
      tableKaOpisLink134.RegisterNrDok(reflect);
      tableKaOpisLink134.RegisterNotatki(reflect);
    }

    /// <summary>
    /// Clears every flag's dirty mark and asks each table to clear its own. RowLoadData calls it
    /// right after DataInitialize, so values assigned while loading do not count as user changes.
    /// </summary>
    void ResetDirty()
    {
      isDirty_vSprawdzacMPK = false;
      isDirty_v_jest_SYZAK = false;
      isDirty_v_jest_SYSTAN = false;
      isDirty_v_jest_SMOD = false;
      isDirty_v_jest_KRST = false;
      isDirty_v_jest_DSP = false;
      isDirty_v_jest_STAMOR = false;
      isDirty_v_jest_ROMAJ = false;
      isDirty_v_jest_SYGRMAJ = false;
      isDirty_v_jest_SYGOWY = false;
      isDirty_v_jest_DOTACJA = false;
      isDirty_v_jest_RODZDZ = false;
      isDirty_v_jest_RODZ_WNP = false;
      isDirty_v_jest_GRP_WNP = false;
      isDirty_j_jest_SYTYP = false;
      isDirty_v_jest_DOSTAWCA = false;
      isDirty_v_jest_DEFKONT = false;
      isDirty_v_jest_DEFKONT_DOK = false;
      // Tables are reset in the same order in which they are declared and queried. None of these
      // calls depends on another.
      tableAMSZaklLink2.ResetDirty();
      tableparamdodLink7.ResetDirty();
      tableAMStanKoszLink20.ResetDirty();
      tableAMSMOdLink27.ResetDirty();
      tableAMSKRSTLink35.ResetDirty();
      tableAMSDSPLink42.ResetDirty();
      tableStAmorLink49.ResetDirty();
      tableAMRoMajLink60.ResetDirty();
      tableAMGrupRoMaLink66.ResetDirty();
      tableAMSSGWLink72.ResetDirty();
      tableAMSDotacLink78.ResetDirty();
      tableAMRodzDzLink84.ResetDirty();
      tableAMRodzWNPLink90.ResetDirty();
      tableAMSGrpWNPLink96.ResetDirty();
      tableAMSTypLink102.ResetDirty();
      tableAMSlDostLink108.ResetDirty();
      tableDefKontMPKLink114.ResetDirty();
      tableDefKontMPKLink123.ResetDirty();
      tableKaOpisLink134.ResetDirty();
    }

    /// <summary>
    /// Factory used by callers in place of new. It always uses the constructor that sets parent.
    /// </summary>
    public static Slowniki Provide(Dokument parentControl)
    {
      return new Slowniki(parentControl);
    }

    /// <summary>
    /// Runs once per loaded row, after DataInitialize has filled the flags. Reports 52 to 54 are
    /// always evaluated. Reports 55 to 71 are evaluated only for non-WNP documents with a nonzero
    /// KRST, report 78 is evaluated after those, and the key rewrite comes last.
    /// </summary>
    void RowInitialize()
    {
      	// All three terms must hold. The grandparent must require MPK, the document's SyZak
      	// (compared as long) must differ from the paramdod numeric value, and SIndexOf of the
      	// formatted SyZak within the paramdod text must equal 0. When no paramdod row exists,
      	// DataInitialize seeds the numeric value as 0 and the text as empty, so a SyZak of 0 fails
      	// the second term.
      	vSprawdzacMPK = parent.parent.v_wymagaj_MPK && 
      	parent.tableAMDokOper.SyZak != (long)tableparamdodLink7.Numeryczny.S_Kwota &&
        KMPRuntime.Lang.Strings.SIndexOf(tableparamdodLink7.Alfa.S_Opis,   KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyZak, "###P0Z0")) == 0
        ;
      // Each report takes a fresh Link_Create_Raport, runs it with a numeric code and a message
      // built from document fields, and overwrites TaskLink_Create_Raport.
      if (!(v_jest_SYZAK))
      {
        TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
        TaskLink_Create_Raport.Run(52, "Brak zakładu " + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0") + " w słownikach");

      }
      // Raised independently of report 52, so a missing SyZak usually also yields 53 and 54,
      // because the cost-point keys include SyZak.
      if (!(v_jest_SYSTAN))
      {
        TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
        TaskLink_Create_Raport.Run(53, "Brak stanowiska kosztów " + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyStan, "#7P0Z0") + " w zakładzie " + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0"));

      }
      if (!(v_jest_SMOD))
      {
        TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
        TaskLink_Create_Raport.Run(54, "Brak mater.odpow." + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyMod, "#7P0Z0") + " na stan." + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyStan, "#7P0Z0") + " w zakładzie " + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyZak, "#3P0Z0"));

      }
      	// Gate for the rest of the dictionary checks. A WNP document, or any document whose KRST
      	// is 0, skips reports 55 to 71 entirely, including the DSP clearing below.
      	if (!(parent.tableAMDokOper.WskWNP) &&  parent.tableAMDokOper.KRST != 0)
      	{
        // Inside the gate KRST is already nonzero, so in practice only the found-flag decides this
        // report.
        if (!(v_jest_KRST) && parent.tableAMDokOper.KRST != 0)
        {
      	  TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(55, "Brak KRŚT \"" + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.KRST, "#Z0") + "\" w słowniku KRŚT");
      
        }
        // The DSP rules apply only when the grandparent's AMParAmor setting has DSP switched on.
        if (parent.parent.tableAMParAmorLink19.DSP)
        {
          // WDSP comes from the KRST lookup, and it is false whenever that lookup missed. A
          // missing KRST therefore never triggers the DSP reports.
          if (!(v_jest_DSP) && tableAMSKRSTLink35.WDSP)
      	  {
            TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
            TaskLink_Create_Raport.Run(56, "DSP dokumentu puste, a KRŚT powinien mieć DSP");
          }
          // If the KRST does not use DSP but the document carries a non-blank DSP, that DSP is
          // emptied in place. The DSP and rate lookups already ran with the old value, so this
          // only affects later use of the document row. For example, a missing KRST row leaves
          // WDSP false, and any non-blank DSP is cleared.
          if (!KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.DSP), "") && !tableAMSKRSTLink35.WDSP)
          {
            parent.tableAMDokOper.DSP = "";
          }
          // Same condition as the check above it, so these two reports are raised together, each
          // with its own code and message.
          if (!(v_jest_DSP) && tableAMSKRSTLink35.WDSP)
      	  {
            TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
            TaskLink_Create_Raport.Run(57, "Brak DSP " + parent.tableAMDokOper.DSP + " w słowniku DSP");
          }

          // The message adds the DSP only when the KRST row has WDSP set. Otherwise the ternary
          // contributes an empty string.
          if (!(v_jest_STAMOR) && parent.tableAMDokOper.KRST != 0)
      	  {
            TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
            TaskLink_Create_Raport.Run(58, "Brak stawek dla KRŚT :" + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.KRST, "#3Z0") + (( 
            tableAMSKRSTLink35.WDSP ) ? "DSP: " + parent.tableAMDokOper.DSP : ""));
          }
        }
        // The range check needs the grandparent's WskPrzychCa switch and a rate row found for this
        // row, so the bounds are real values and not the zeros written on a failed lookup.
        if (parent.parent.tablePrzekazywanie.WskPrzychCa && v_jest_STAMOR)
        {
          // && binds tighter than ||, so the rule reads (StopaUstBil and StopaBil outside
          // StopaOdd..StopaDoo) or (StopaUstPod and StopaPod outside the same range). For example,
          // with bounds 10 to 20, StopaUstBil true and StopaBil 25, report 59 is raised whatever
          // the second pair holds.
          if (parent.tableAMDokOper.StopaUstBil && 
              !KMPRuntime.Lang.Numbers.IsInRange(parent.tableAMDokOper.StopaBil, tableStAmorLink49.StopaOdd._Odsetek, tableStAmorLink49.StopaDoo._Odsetek) ||
              parent.tableAMDokOper.StopaUstPod && 
              !KMPRuntime.Lang.Numbers.IsInRange(parent.tableAMDokOper.StopaPod, tableStAmorLink49.StopaOdd._Odsetek, tableStAmorLink49.StopaDoo._Odsetek)
              )
          {
      	    TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
            TaskLink_Create_Raport.Run(59, "Stopy % spoza dopuszczalnego zakresu");
          }
        }
        // Each of the checks below depends only on its own flag, so one document can produce many
        // reports in sequence.
        if (!(v_jest_ROMAJ))
      	{
      	  TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(60, "Rodzaj majątku " + parent.tableAMDokOper.SyRoMaj + " nie występuje w słowniku");
        }
        if (!(v_jest_SYGRMAJ))
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(61, "Symbol grupy rodzaju majątku " + parent.tableAMDokOper.SyGrRoMaj + " nie występuje w słowniku");
        }
        if (!(v_jest_SYGOWY))
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(62, "Symbol SGWW " + parent.tableAMDokOper.SyGoWy + " nie występuje w słowniku");
        }
        // A blank SyDotac is allowed and is not reported even though its lookup fails. Only a
        // non-blank symbol absent from the dictionary raises report 63.
        if (!(v_jest_DOTACJA) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.SyDotac), ""))
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(63, "Symbol dofinansowania " + parent.tableAMDokOper.SyDotac + " nie występuje w słowniku");
        }
      	// By precedence this is (found and non-blank SyDotac and DotacjaNKUP = 0) or (blank
      	// SyDotac and DotacjaNKUP ≠ 0). For example, a blank SyDotac with DotacjaNKUP 100 matches
      	// the second arm, and a found symbol with amount 0 matches the first.
      	if (v_jest_DOTACJA && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.SyDotac), "") && (parent.tableAMDokOper.DotacjaNKUP == 0) || 
          KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.SyDotac), "") && parent.tableAMDokOper.DotacjaNKUP != 0
        ) 
        {
          // The mismatch is reported only when one of the grandparent's WskPrzychCa or WskPrzychCz
          // switches is set, and is otherwise ignored.
          if ( parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz)
      	  {
            TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
            TaskLink_Create_Raport.Run(64, "Symbol dofinansowania niepusty, ale kwota zerowa (lub odwrotnie)- popraw");
          }
        }
        // No blank exemption applies here, so an empty SyRodzDz that is not in the dictionary is
        // reported.
        if (!(v_jest_RODZDZ))
      	{
      	  TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(65, "Rodzaj działalności " + parent.tableAMDokOper.SyRodzDz + " niewystępuje w słowniku");
        }
        // The non-blank test exempts documents without SyRodzWNP from report 66.
        if (!KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.SyRodzWNP), "") && !(v_jest_RODZ_WNP))
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(66, "Rodzaj WNP " + parent.tableAMDokOper.SyRodzWNP + " nie występuje w słowniku");
        }
        // The condition reads SyRodzWNP for the blank test together with the group flag, and the
        // message prints SyGrWNP.
        if (!KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.SyRodzWNP), "") && !(v_jest_GRP_WNP))
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(67, "Grupa WNP " + parent.tableAMDokOper.SyGrWNP + " nie występuje w słowniku");
        }
        // Like SyRodzDz, this check has no blank exemption.
        if (!(j_jest_SYTYP))
      	{
      	  TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(68, "Symbol typu " + parent.tableAMDokOper.SyTyp + " nie występuje w słowniku");
        }
      	// The supplier number is formatted with its own mask in the message and looked up under
      	// the Dostawca column.
      	if (!(v_jest_DOSTAWCA))
      	{
      	  TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(69, "Symbol dostawcy " + KMPRuntime.Lang.Language.Str(parent.tableAMDokOper.SyDostaw, "#7P0Z0") + " nie występujew słowniku");
        }
      	// All four conditions must hold: a positive IloCzSklad, the parent's v_sa_cz_sklad false,
      	// the grandparent's WskRozchCa false, and PAR_PrzekazWycof equal to neither "Z" nor "O".
      	// Setting PAR_PrzekazWycof to "Z", for example, suppresses report 71.
      	if (parent.tableAMDokOper.IloCzSklad > 0 && !parent.v_sa_cz_sklad && 
        !parent.parent.tablePrzekazywanie.WskRozchCa &&
        !KMPRuntime.Lang.Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") &&
        !KMPRuntime.Lang.Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "O") 
        ) 
        {
          TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
          TaskLink_Create_Raport.Run(71, "Doksiegowanie do ST z cz.skład.bez części skład.");
          
        }
      }
      // This check sits outside the WNP/KRST gate. It needs SIndexOf of "A" in LiczUmAm to be
      // nonzero, both account lookups to have missed, vSprawdzacMPK true, and the grandparent's
      // vNieSprawdzacKontaFK false.
      if (  KMPRuntime.Lang.Strings.SIndexOf(parent.tableAMDokOper.LiczUmAm, "A") != 0 && !(v_jest_DEFKONT) && !(v_jest_DEFKONT_DOK) && vSprawdzacMPK && !(parent.parent.vNieSprawdzacKontaFK))
      {
        TaskLink_Create_Raport = Link_Create_Raport.Provide(this);
        TaskLink_Create_Raport.Run(78, "Brak kont MPK do amortyzacji ST/WNP");


      }
      // Runs last, so any change it makes to Rok, KRST or NrInw does not affect the lookups or
      // reports already done for this row.
      if (parent.parent.v_wymagaj_MPK)
      {
        // The program is resolved through the shared ClassRepository by interface, with this
        // instance passed in, and the result replaces any earlier reference in the field.
        ProgPlusPodwojne_rekordy_NAP = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPodwojne_rekordy_NAP>(this);
        // KRST is cast to int for the call. The returned values are then copied back over the
        // grandparent's year and the document's KRST and NrInw, in that order.
        ProgPlusPodwojne_rekordy_NAP.Run(parent.parent.PAR_Rok_S.Rok, (int)parent.tableAMDokOper.KRST, parent.tableAMDokOper.NrInw);
        parent.parent.PAR_Rok_S.Rok = ProgPlusPodwojne_rekordy_NAP.PAR_Rok_S.Rok;
        parent.tableAMDokOper.KRST = ProgPlusPodwojne_rekordy_NAP.PAR_KRST.KRST;
        parent.tableAMDokOper.NrInw = ProgPlusPodwojne_rekordy_NAP.PAR_NrInw.S_Indeks;
      }
    }
    /// <summary>
    /// Runs once per Run call, before the row loop. For each table it sets the loaded columns,
    /// creates the table, sets a key filter that uses @...Min parameters, orders by a key, and
    /// keeps the source for DataInitialize.
    /// </summary>
    void InitDatabase()
    {
      // The field list must match the Read calls in DataInitialize. A column read there but not
      // listed here would not be present in the loaded row.
      tableAMSZaklLink2.SetFields("Rok,SyZak");
      tableAMSZaklLink2.CreateTable();
      // Each filter names only @...Min parameters. DataInitialize fills Min and Max with the same
      // value, so the Max entries are not referenced by these filters.
      tableAMSZaklLink2.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
      // Key 1 in ascending order. Because DataInitialize reads only row 0, this order decides
      // which row wins when the filter matches more than one.
      tableAMSZaklLink2.SetOrder(tableAMSZaklLink2.GetKey(1, true));
      // The source is stored only after CreateTable and the filter and order setup, so it reflects
      // those settings.
      DataSource2tableAMSZakl = tableAMSZaklLink2.GetSource();
      tableparamdodLink7.SetFields("Program,RokS,Parametr,Opis,Logiczny,Typ,Numeryczny,Alfa,PICTUREa");
      tableparamdodLink7.CreateTable();
      tableparamdodLink7.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
      tableparamdodLink7.SetOrder(tableparamdodLink7.GetKey(1, true));
      DataSource7tableparamdod = tableparamdodLink7.GetSource();
      tableAMStanKoszLink20.SetFields("Rok,SyZak,SyStan");
      tableAMStanKoszLink20.CreateTable();
      tableAMStanKoszLink20.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      tableAMStanKoszLink20.SetOrder(tableAMStanKoszLink20.GetKey(1, true));
      DataSource20tableAMStanKosz = tableAMStanKoszLink20.GetSource();
      tableAMSMOdLink27.SetFields("Rok,SyZak,SyStan,SyMOd");
      tableAMSMOdLink27.CreateTable();
      tableAMSMOdLink27.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
      tableAMSMOdLink27.SetOrder(tableAMSMOdLink27.GetKey(1, true));
      DataSource27tableAMSMOd = tableAMSMOdLink27.GetSource();
      tableAMSKRSTLink35.SetFields("Rok,KRST,WDSP");
      tableAMSKRSTLink35.CreateTable();
      tableAMSKRSTLink35.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
      tableAMSKRSTLink35.SetOrder(tableAMSKRSTLink35.GetKey(1, true));
      DataSource35tableAMSKRST = tableAMSKRSTLink35.GetSource();
      tableAMSDSPLink42.SetFields("Rok,KRST,DSP");
      tableAMSDSPLink42.CreateTable();
      tableAMSDSPLink42.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
      tableAMSDSPLink42.SetOrder(tableAMSDSPLink42.GetKey(1, true));
      DataSource42tableAMSDSP = tableAMSDSPLink42.GetSource();
      tableStAmorLink49.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
      tableStAmorLink49.CreateTable();
      // Rok and KRST always constrain the match. When the @DSPMinOption parameter equals 1, the
      // DSP comparison is bypassed, so a rate row can be found on Rok and KRST alone.
      tableStAmorLink49.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@DSPMinOption = 1) OR ((DSP = @DSPMin)))");
      tableStAmorLink49.SetOrder(tableStAmorLink49.GetKey(1, true));
      DataSource49tableStAmor = tableStAmorLink49.GetSource();
      tableAMRoMajLink60.SetFields("Rok,SyRoMaj");
      tableAMRoMajLink60.CreateTable();
      tableAMRoMajLink60.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
      tableAMRoMajLink60.SetOrder(tableAMRoMajLink60.GetKey(1, true));
      DataSource60tableAMRoMaj = tableAMRoMajLink60.GetSource();
      tableAMGrupRoMaLink66.SetFields("Rok,SyGrRoMaj");
      tableAMGrupRoMaLink66.CreateTable();
      tableAMGrupRoMaLink66.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
      tableAMGrupRoMaLink66.SetOrder(tableAMGrupRoMaLink66.GetKey(1, true));
      DataSource66tableAMGrupRoMa = tableAMGrupRoMaLink66.GetSource();
      tableAMSSGWLink72.SetFields("Rok,SyGoWy");
      tableAMSSGWLink72.CreateTable();
      tableAMSSGWLink72.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
      tableAMSSGWLink72.SetOrder(tableAMSSGWLink72.GetKey(1, true));
      DataSource72tableAMSSGW = tableAMSSGWLink72.GetSource();
      tableAMSDotacLink78.SetFields("Rok,SyDotac");
      tableAMSDotacLink78.CreateTable();
      tableAMSDotacLink78.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
      tableAMSDotacLink78.SetOrder(tableAMSDotacLink78.GetKey(1, true));
      DataSource78tableAMSDotac = tableAMSDotacLink78.GetSource();
      tableAMRodzDzLink84.SetFields("Rok,SyRoDz");
      tableAMRodzDzLink84.CreateTable();
      tableAMRodzDzLink84.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
      tableAMRodzDzLink84.SetOrder(tableAMRodzDzLink84.GetKey(1, true));
      DataSource84tableAMRodzDz = tableAMRodzDzLink84.GetSource();
      tableAMRodzWNPLink90.SetFields("Rok,SyRodzWNP");
      tableAMRodzWNPLink90.CreateTable();
      tableAMRodzWNPLink90.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
      tableAMRodzWNPLink90.SetOrder(tableAMRodzWNPLink90.GetKey(1, true));
      DataSource90tableAMRodzWNP = tableAMRodzWNPLink90.GetSource();
      tableAMSGrpWNPLink96.SetFields("Rok,SyGrWNP");
      tableAMSGrpWNPLink96.CreateTable();
      tableAMSGrpWNPLink96.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink96.SetOrder(tableAMSGrpWNPLink96.GetKey(1, true));
      DataSource96tableAMSGrpWNP = tableAMSGrpWNPLink96.GetSource();
      tableAMSTypLink102.SetFields("Rok,SyTyp");
      tableAMSTypLink102.CreateTable();
      tableAMSTypLink102.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
      tableAMSTypLink102.SetOrder(tableAMSTypLink102.GetKey(1, true));
      DataSource102tableAMSTyp = tableAMSTypLink102.GetSource();
      tableAMSlDostLink108.SetFields("Rok,Dostawca");
      tableAMSlDostLink108.CreateTable();
      tableAMSlDostLink108.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
      tableAMSlDostLink108.SetOrder(tableAMSlDostLink108.GetKey(1, true));
      DataSource108tableAMSlDost = tableAMSlDostLink108.GetSource();
      // Link114 uses the document's Rok, not RokS, together with Mies, KRST, NrInw and a NrKol
      // that DataInitialize fixes at 1.
      tableDefKontMPKLink114.SetFields("Rok,Mies,KRST,NrInw,NrKol");
      tableDefKontMPKLink114.CreateTable();
      tableDefKontMPKLink114.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      tableDefKontMPKLink114.SetOrder(tableDefKontMPKLink114.GetKey(1, true));
      DataSource114tableDefKontMPK = tableDefKontMPKLink114.GetSource();
      // Link123 adds KRST and NrInw to its field list, but its filter ignores them and matches on
      // RokS, GrNum, NrDok, Rok, Mies and NrKol.
      tableDefKontMPKLink123.SetFields("RokS,GrNum,NrDok,Rok,Mies,NrKol,KRST,NrInw");
      tableDefKontMPKLink123.CreateTable();
      tableDefKontMPKLink123.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)");
      // Link123 orders by key 2, unlike every other table, which uses key 1. That decides which
      // matching row becomes row 0.
      tableDefKontMPKLink123.SetOrder(tableDefKontMPKLink123.GetKey(2, true));
      DataSource123tableDefKontMPK = tableDefKontMPKLink123.GetSource();
      // The longest column list. Every entry has a Read call in the found branch and an assignment
      // in the not-found branch of DataInitialize.
      tableKaOpisLink134.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
      tableKaOpisLink134.CreateTable();
      tableKaOpisLink134.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableKaOpisLink134.SetOrder(tableKaOpisLink134.GetKey(1, true));
      DataSource134tableKaOpis = tableKaOpisLink134.GetSource();
    }

    /// <summary>
    /// Pushes the execution context, prepares the tables, loops while RowLoadData returns true
    /// (each pass runs RowInitialize and the mode-dependent writes), then terminates the children
    /// and pops the context. Once InitDatabase has run, an exception thrown before the end skips
    /// both Terminate and the removal from FormStack.
    /// </summary>
    public virtual void Run()
    {
      // The five arguments are passed straight to the runtime. The mode queried later through
      // IsCreateMode and the others is held by this object.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      // The context stays on the shared FormStack for the whole loop and is removed only after
      // Terminate.
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

      // Must come before the first RowLoadData, because DataInitialize reads the DataSource fields
      // that this call fills.
      InitDatabase();

      
      // The row index passed to RowLoadData starts at 0 and is increased after each processed row.
      int dataRow = 0;

      // RowLoadData does the loading and the dirty reset, and RowInitialize then runs the checks
      // on that fresh state.
      while (RowLoadData(dataRow)) {
        RowInitialize();

        // Create, update and delete modes issue identical calls: Update on the dictionary links
        // and Write on paramdod and KaOpis. These are the two tables whose not-found branches seed
        // key values from the document.
        if (executionControl.IsCreateMode)
        {
                    
          tableAMSZaklLink2.Update();
          // paramdod takes Write rather than Update in every mode, including select mode.
          tableparamdodLink7.Write();
          tableAMStanKoszLink20.Update();
          tableAMSMOdLink27.Update();
          tableAMSKRSTLink35.Update();
          tableAMSDSPLink42.Update();
          tableStAmorLink49.Update();
          tableAMRoMajLink60.Update();
          tableAMGrupRoMaLink66.Update();
          tableAMSSGWLink72.Update();
          tableAMSDotacLink78.Update();
          tableAMRodzDzLink84.Update();
          tableAMRodzWNPLink90.Update();
          tableAMSGrpWNPLink96.Update();
          tableAMSTypLink102.Update();
          tableAMSlDostLink108.Update();
          tableDefKontMPKLink114.Update();
          tableDefKontMPKLink123.Update();
          tableKaOpisLink134.Write();

        }

        if (executionControl.IsUpdateMode) {
                    
          tableAMSZaklLink2.Update();
          tableparamdodLink7.Write();
          tableAMStanKoszLink20.Update();
          tableAMSMOdLink27.Update();
          tableAMSKRSTLink35.Update();
          tableAMSDSPLink42.Update();
          tableStAmorLink49.Update();
          tableAMRoMajLink60.Update();
          tableAMGrupRoMaLink66.Update();
          tableAMSSGWLink72.Update();
          tableAMSDotacLink78.Update();
          tableAMRodzDzLink84.Update();
          tableAMRodzWNPLink90.Update();
          tableAMSGrpWNPLink96.Update();
          tableAMSTypLink102.Update();
          tableAMSlDostLink108.Update();
          tableDefKontMPKLink114.Update();
          tableDefKontMPKLink123.Update();
          tableKaOpisLink134.Write();

        }
        // Select mode writes only paramdod and KaOpis and leaves the other links untouched.
        if (executionControl.IsSelectMode) {
          tableparamdodLink7.Write();
          tableKaOpisLink134.Write();

        }
        // Delete mode uses the same Update and Write calls as the create and update branches.
        if (executionControl.IsDeleteMode) {
          tableAMSZaklLink2.Update();
          tableparamdodLink7.Write();
          tableAMStanKoszLink20.Update();
          tableAMSMOdLink27.Update();
          tableAMSKRSTLink35.Update();
          tableAMSDSPLink42.Update();
          tableStAmorLink49.Update();
          tableAMRoMajLink60.Update();
          tableAMGrupRoMaLink66.Update();
          tableAMSSGWLink72.Update();
          tableAMSDotacLink78.Update();
          tableAMRodzDzLink84.Update();
          tableAMRodzWNPLink90.Update();
          tableAMSGrpWNPLink96.Update();
          tableAMSTypLink102.Update();
          tableAMSlDostLink108.Update();
          tableDefKontMPKLink114.Update();
          tableDefKontMPKLink123.Update();
          tableKaOpisLink134.Write();

        }
        // Gives the runtime a chance to process pending events between rows, before the index
        // advances.
        executionControl.ApplicationEvents();
        dataRow++;
      }

      // Termination of the children comes before the context leaves the stack.
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards termination to whichever child references are set. Report runs replaced earlier in
    /// RowInitialize are not reached from here.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskLink_Create_Raport != null) {
        TaskLink_Create_Raport.Terminate();
      }
      if (ProgPlusPodwojne_rekordy_NAP != null) {
        ProgPlusPodwojne_rekordy_NAP.Terminate();
      }
    }

    /// <summary>
    /// Same forwarding as Terminate, but for closing forms.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskLink_Create_Raport != null) {
        TaskLink_Create_Raport.CloseForm();
      }
      if (ProgPlusPodwojne_rekordy_NAP != null) {
        ProgPlusPodwojne_rekordy_NAP.CloseForm();
      }
    }

    /// <summary>
    /// Returns true when a row was loaded and should be processed. Keys are disabled while loading,
    /// and every return path sets DisableKeys back to false.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      
      // The flag is fixed at true, so the check below depends only on CurrentDataRow.
      bool isSameRow = true;

      // Whenever CurrentDataRow already differs from -1, the method returns false without loading.
      // After a load, CurrentDataRow holds RowNumber (0 on the first pass), so the next call from
      // Run returns false and the loop ends after one row.
      if ( executionControl.CurrentDataRow != -1 ) {
        if ( isSameRow ) { executionControl.DisableKeys = false; return false; }
      }

      // DataInitialize returns true on every path, so the false branch below is reached only
      // through an exception-free change to that method.
      bool Result = DataInitialize(RowNumber);

      // The index is stored before the result is checked, so it is set even on a failed load.
      executionControl.CurrentDataRow = RowNumber;
      // ResetDirty runs after the flags and tables were filled, so the loaded state starts clean.
      if (Result) {
        ResetDirty();
        
        executionControl.DisableKeys = false;
        return true;
      }

      // Clears dirty marks on the failing path too, before returning false.
      ResetDirty();
      

      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Queries each dictionary in turn with keys from parent.tableAMDokOper. On a hit it reads row
    /// 0 into the table and sets the flag true. On a miss it resets the table (zeros and empties,
    /// or seeds for paramdod and KaOpis) and sets the flag false. None of the lookups depends on
    /// another's result.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      // Every table's identity is cleared before any query, so a table whose source is null does
      // not keep the identity of an earlier row.
      tableAMSZaklLink2.ResetIdentity();
      tableparamdodLink7.ResetIdentity();
      tableAMStanKoszLink20.ResetIdentity();
      tableAMSMOdLink27.ResetIdentity();
      tableAMSKRSTLink35.ResetIdentity();
      tableAMSDSPLink42.ResetIdentity();
      tableStAmorLink49.ResetIdentity();
      tableAMRoMajLink60.ResetIdentity();
      tableAMGrupRoMaLink66.ResetIdentity();
      tableAMSSGWLink72.ResetIdentity();
      tableAMSDotacLink78.ResetIdentity();
      tableAMRodzDzLink84.ResetIdentity();
      tableAMRodzWNPLink90.ResetIdentity();
      tableAMSGrpWNPLink96.ResetIdentity();
      tableAMSTypLink102.ResetIdentity();
      tableAMSlDostLink108.ResetIdentity();
      tableDefKontMPKLink114.ResetIdentity();
      tableDefKontMPKLink123.ResetIdentity();
      tableKaOpisLink134.ResetIdentity();
      // The query parameters are set and the source reinitialised inside this block. The separate
      // null check below then reads the result.
      if ((DataSource2tableAMSZakl != null))
      {
      // Rok is taken from the document's RokS. Most lookups use RokS, but the Link114 and Link123
      // account lookups use the document's Rok field.
      DataSource2tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink2.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource2tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink2.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource2tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink2.PrepareSyZak(parent.tableAMDokOper.SyZak));
      DataSource2tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink2.PrepareSyZak(parent.tableAMDokOper.SyZak));
      // ReinitSource applies the new parameter values to the source. HasRow and ReadRow below act
      // on its result.
      DataSource2tableAMSZakl.ReinitSource();
      }
      // The same null check is repeated, so a null source skips the read as well and leaves the
      // flag unchanged.
      if ((DataSource2tableAMSZakl != null))
      {
      	// Only row 0 is considered. Extra matches are ignored, and the order from InitDatabase
      	// decides which row is first.
      	if (DataSource2tableAMSZakl.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource2tableAMSZaklrow = DataSource2tableAMSZakl.ReadRow(0);
      	  tableAMSZaklLink2.ReadIdentity(DataSource2tableAMSZaklrow);
          tableAMSZaklLink2.ReadRok(DataSource2tableAMSZaklrow);
          tableAMSZaklLink2.ReadSyZak(DataSource2tableAMSZaklrow);
          // Goes through the property, so the flag is marked dirty and its event may fire.
          // RowLoadData's ResetDirty clears the mark afterwards.
          v_jest_SYZAK = true;

      	}
      	else
      	{
      	  // On a miss the table's key fields are zeroed so that later reads in RowInitialize do
      	  // not see values left from a previous row.
      	  tableAMSZaklLink2.ResetIdentity();
          tableAMSZaklLink2.Rok = 0;
          tableAMSZaklLink2.SyZak = 0;
          v_jest_SYZAK = false;

      	}
      }
      if ((DataSource7tableparamdod != null))
      {
      // The program and parameter keys are fixed literals, and only RokS comes from the document.
      DataSource7tableparamdod.AddQuery("ProgramMin", tableparamdodLink7.PrepareProgram("AMOR"));
      DataSource7tableparamdod.AddQuery("ProgramMax", tableparamdodLink7.PrepareProgram("AMOR"));
      DataSource7tableparamdod.AddQuery("RokSMin", tableparamdodLink7.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource7tableparamdod.AddQuery("RokSMax", tableparamdodLink7.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource7tableparamdod.AddQuery("ParametrMin", tableparamdodLink7.PrepareParametr("DOFKBEZZAK"));
      DataSource7tableparamdod.AddQuery("ParametrMax", tableparamdodLink7.PrepareParametr("DOFKBEZZAK"));
      DataSource7tableparamdod.ReinitSource();
      }
      if ((DataSource7tableparamdod != null))
      {
      	if (DataSource7tableparamdod.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource7tableparamdodrow = DataSource7tableparamdod.ReadRow(0);
      	  tableparamdodLink7.ReadIdentity(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadProgram(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadRokS(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadParametr(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadOpis(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadLogiczny(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadTyp(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadNumeryczny(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadAlfa(DataSource7tableparamdodrow);
          tableparamdodLink7.ReadPICTUREa(DataSource7tableparamdodrow);

      	}
      	else
      	{
      	  // On a miss the paramdod row is filled with its full key and default values. Run then
      	  // writes it through Write in every mode.
      	  tableparamdodLink7.ResetIdentity();
          tableparamdodLink7.Program = "AMOR";
          // The document's RokS is cast to int for the nested Rok field.
          tableparamdodLink7.RokS.Rok = (int)parent.tableAMDokOper.RokS;
          tableparamdodLink7.Parametr = "DOFKBEZZAK";
          // A fixed description text is stored as the default Opis for a newly seeded parameter
          // row.
          tableparamdodLink7.Opis.S_Opis = "Zd(num) lub z-dy(alfa, ###P0Z0 i |) którym nie licz RozKosz";
          tableparamdodLink7.Logiczny.Tak_Nie_P = false;
          tableparamdodLink7.Typ = "A";
          // The numeric value 0 and the empty text set here are what the vSprawdzacMPK expression
          // compares against when no parameter row exists.
          tableparamdodLink7.Numeryczny.S_Kwota = 0;
          tableparamdodLink7.Alfa.S_Opis = "";
          tableparamdodLink7.PICTUREa.S_Opis = "";

      	}
      }
      if ((DataSource20tableAMStanKosz != null))
      {
      // The cost-point lookup repeats the SyZak key, so a document whose SyZak is unknown cannot
      // match here either.
      DataSource20tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink20.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource20tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink20.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource20tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink20.PrepareSyZak(parent.tableAMDokOper.SyZak));
      DataSource20tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink20.PrepareSyZak(parent.tableAMDokOper.SyZak));
      DataSource20tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink20.PrepareSyStan(parent.tableAMDokOper.SyStan));
      DataSource20tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink20.PrepareSyStan(parent.tableAMDokOper.SyStan));
      DataSource20tableAMStanKosz.ReinitSource();
      }
      if ((DataSource20tableAMStanKosz != null))
      {
      	if (DataSource20tableAMStanKosz.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource20tableAMStanKoszrow = DataSource20tableAMStanKosz.ReadRow(0);
      	  tableAMStanKoszLink20.ReadIdentity(DataSource20tableAMStanKoszrow);
          tableAMStanKoszLink20.ReadRok(DataSource20tableAMStanKoszrow);
          tableAMStanKoszLink20.ReadSyZak(DataSource20tableAMStanKoszrow);
          tableAMStanKoszLink20.ReadSyStan(DataSource20tableAMStanKoszrow);
          v_jest_SYSTAN = true;

      	}
      	else
      	{
      	  tableAMStanKoszLink20.ResetIdentity();
          tableAMStanKoszLink20.Rok = 0;
          tableAMStanKoszLink20.SyZak = 0;
          tableAMStanKoszLink20.SyStan = 0;
          v_jest_SYSTAN = false;

      	}
      }
      if ((DataSource27tableAMSMOd != null))
      {
      DataSource27tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink27.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource27tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink27.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource27tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink27.PrepareSyZak(parent.tableAMDokOper.SyZak));
      DataSource27tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink27.PrepareSyZak(parent.tableAMDokOper.SyZak));
      DataSource27tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink27.PrepareSyStan(parent.tableAMDokOper.SyStan));
      DataSource27tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink27.PrepareSyStan(parent.tableAMDokOper.SyStan));
      DataSource27tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink27.PrepareSyMOd(parent.tableAMDokOper.SyMod));
      DataSource27tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink27.PrepareSyMOd(parent.tableAMDokOper.SyMod));
      DataSource27tableAMSMOd.ReinitSource();
      }
      if ((DataSource27tableAMSMOd != null))
      {
      	if (DataSource27tableAMSMOd.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource27tableAMSMOdrow = DataSource27tableAMSMOd.ReadRow(0);
      	  tableAMSMOdLink27.ReadIdentity(DataSource27tableAMSMOdrow);
          tableAMSMOdLink27.ReadRok(DataSource27tableAMSMOdrow);
          tableAMSMOdLink27.ReadSyZak(DataSource27tableAMSMOdrow);
          tableAMSMOdLink27.ReadSyStan(DataSource27tableAMSMOdrow);
          tableAMSMOdLink27.ReadSyMOd(DataSource27tableAMSMOdrow);
          v_jest_SMOD = true;

      	}
      	else
      	{
      	  tableAMSMOdLink27.ResetIdentity();
          tableAMSMOdLink27.Rok = 0;
          tableAMSMOdLink27.SyZak = 0;
          tableAMSMOdLink27.SyStan = 0;
          tableAMSMOdLink27.SyMOd = 0;
          v_jest_SMOD = false;

      	}
      }
      if ((DataSource35tableAMSKRST != null))
      {
      DataSource35tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink35.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource35tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink35.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource35tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink35.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource35tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink35.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource35tableAMSKRST.ReinitSource();
      }
      if ((DataSource35tableAMSKRST != null))
      {
      	if (DataSource35tableAMSKRST.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource35tableAMSKRSTrow = DataSource35tableAMSKRST.ReadRow(0);
      	  tableAMSKRSTLink35.ReadIdentity(DataSource35tableAMSKRSTrow);
          tableAMSKRSTLink35.ReadRok(DataSource35tableAMSKRSTrow);
          tableAMSKRSTLink35.ReadKRST(DataSource35tableAMSKRSTrow);
          tableAMSKRSTLink35.ReadWDSP(DataSource35tableAMSKRSTrow);
          v_jest_KRST = true;

      	}
      	else
      	{
      	  tableAMSKRSTLink35.ResetIdentity();
          tableAMSKRSTLink35.Rok = 0;
          tableAMSKRSTLink35.KRST = 0;
          // A missed KRST lookup sets WDSP to false, which turns off both DSP reports and lets
          // RowInitialize clear a non-blank DSP.
          tableAMSKRSTLink35.WDSP = false;
          v_jest_KRST = false;

      	}
      }
      if ((DataSource42tableAMSDSP != null))
      {
      DataSource42tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink42.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource42tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink42.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource42tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink42.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource42tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink42.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource42tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink42.PrepareDSP(parent.tableAMDokOper.DSP));
      DataSource42tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink42.PrepareDSP(parent.tableAMDokOper.DSP));
      DataSource42tableAMSDSP.ReinitSource();
      }
      if ((DataSource42tableAMSDSP != null))
      {
      	if (DataSource42tableAMSDSP.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource42tableAMSDSProw = DataSource42tableAMSDSP.ReadRow(0);
      	  tableAMSDSPLink42.ReadIdentity(DataSource42tableAMSDSProw);
          tableAMSDSPLink42.ReadRok(DataSource42tableAMSDSProw);
          tableAMSDSPLink42.ReadKRST(DataSource42tableAMSDSProw);
          tableAMSDSPLink42.ReadDSP(DataSource42tableAMSDSProw);
          v_jest_DSP = true;

      	}
      	else
      	{
      	  tableAMSDSPLink42.ResetIdentity();
          tableAMSDSPLink42.Rok = 0;
          tableAMSDSPLink42.KRST = 0;
          // On a miss the DSP key is set to an empty string and the numeric keys to 0.
          tableAMSDSPLink42.DSP = "";
          v_jest_DSP = false;

      	}
      }
      if ((DataSource49tableStAmor != null))
      {
      DataSource49tableStAmor.AddQuery("RokMin", tableStAmorLink49.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource49tableStAmor.AddQuery("RokMax", tableStAmorLink49.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource49tableStAmor.AddQuery("KRSTMin", tableStAmorLink49.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource49tableStAmor.AddQuery("KRSTMax", tableStAmorLink49.PrepareKRST(parent.tableAMDokOper.KRST));
      // AddOption is used here instead of AddQuery, because the rate filter tests the
      // @DSPMinOption parameter as well as @DSPMin. CondValue passes the document DSP only when
      // its trimmed length is above 0.
      DataSource49tableStAmor.AddOption("DSPMin", tableStAmorLink49.PrepareDSP(
      KMPRuntime.Lang.Language.CondValue(KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.DSP))>0, parent.tableAMDokOper.DSP)));
      DataSource49tableStAmor.AddOption("DSPMax", tableStAmorLink49.PrepareDSP(
      KMPRuntime.Lang.Language.CondValue(KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.tableAMDokOper.DSP))>0, parent.tableAMDokOper.DSP)));
      DataSource49tableStAmor.ReinitSource();
      }
      if ((DataSource49tableStAmor != null))
      {
      	// On a hit the range bounds StopaOdd and StopaDoo are read, and RowInitialize then
      	// compares the document's StopaBil and StopaPod against them.
      	if (DataSource49tableStAmor.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource49tableStAmorrow = DataSource49tableStAmor.ReadRow(0);
      	  tableStAmorLink49.ReadIdentity(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadRok(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadKRST(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadDSP(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadStopaOdd(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadStopaDoo(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadWspPodwLin(DataSource49tableStAmorrow);
          tableStAmorLink49.ReadWspPodwDeg(DataSource49tableStAmorrow);
          v_jest_STAMOR = true;

      	}
      	else
      	{
      	  // The rate table's fields are nested objects, so the reset writes their inner members.
      	  // Both bounds become 0, but the range check never runs in this state because the flag is
      	  // false.
      	  tableStAmorLink49.ResetIdentity();
          tableStAmorLink49.Rok.Rok = 0;
          tableStAmorLink49.KRST.KRST = 0;
          tableStAmorLink49.DSP.DSP = "";
          tableStAmorLink49.StopaOdd._Odsetek = 0;
          tableStAmorLink49.StopaDoo._Odsetek = 0;
          tableStAmorLink49.WspPodwLin.S_Wspolczynnik_podw_ = 0;
          tableStAmorLink49.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
          v_jest_STAMOR = false;

      	}
      }
      if ((DataSource60tableAMRoMaj != null))
      {
      DataSource60tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink60.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource60tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink60.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource60tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink60.PrepareSyRoMaj(parent.tableAMDokOper.SyRoMaj));
      DataSource60tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink60.PrepareSyRoMaj(parent.tableAMDokOper.SyRoMaj));
      DataSource60tableAMRoMaj.ReinitSource();
      }
      if ((DataSource60tableAMRoMaj != null))
      {
      	if (DataSource60tableAMRoMaj.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource60tableAMRoMajrow = DataSource60tableAMRoMaj.ReadRow(0);
      	  tableAMRoMajLink60.ReadIdentity(DataSource60tableAMRoMajrow);
          tableAMRoMajLink60.ReadRok(DataSource60tableAMRoMajrow);
          tableAMRoMajLink60.ReadSyRoMaj(DataSource60tableAMRoMajrow);
          v_jest_ROMAJ = true;

      	}
      	else
      	{
      	  tableAMRoMajLink60.ResetIdentity();
          tableAMRoMajLink60.Rok = 0;
          tableAMRoMajLink60.SyRoMaj = "";
          v_jest_ROMAJ = false;

      	}
      }
      if ((DataSource66tableAMGrupRoMa != null))
      {
      DataSource66tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink66.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource66tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink66.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource66tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink66.PrepareSyGrRoMaj(parent.tableAMDokOper.SyGrRoMaj));
      DataSource66tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink66.PrepareSyGrRoMaj(parent.tableAMDokOper.SyGrRoMaj));
      DataSource66tableAMGrupRoMa.ReinitSource();
      }
      if ((DataSource66tableAMGrupRoMa != null))
      {
      	if (DataSource66tableAMGrupRoMa.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource66tableAMGrupRoMarow = DataSource66tableAMGrupRoMa.ReadRow(0);
      	  tableAMGrupRoMaLink66.ReadIdentity(DataSource66tableAMGrupRoMarow);
          tableAMGrupRoMaLink66.ReadRok(DataSource66tableAMGrupRoMarow);
          tableAMGrupRoMaLink66.ReadSyGrRoMaj(DataSource66tableAMGrupRoMarow);
          v_jest_SYGRMAJ = true;

      	}
      	else
      	{
      	  tableAMGrupRoMaLink66.ResetIdentity();
          tableAMGrupRoMaLink66.Rok = 0;
          tableAMGrupRoMaLink66.SyGrRoMaj = "";
          v_jest_SYGRMAJ = false;

      	}
      }
      if ((DataSource72tableAMSSGW != null))
      {
      DataSource72tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink72.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource72tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink72.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource72tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink72.PrepareSyGoWy(parent.tableAMDokOper.SyGoWy));
      DataSource72tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink72.PrepareSyGoWy(parent.tableAMDokOper.SyGoWy));
      DataSource72tableAMSSGW.ReinitSource();
      }
      if ((DataSource72tableAMSSGW != null))
      {
      	if (DataSource72tableAMSSGW.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource72tableAMSSGWrow = DataSource72tableAMSSGW.ReadRow(0);
      	  tableAMSSGWLink72.ReadIdentity(DataSource72tableAMSSGWrow);
          tableAMSSGWLink72.ReadRok(DataSource72tableAMSSGWrow);
          tableAMSSGWLink72.ReadSyGoWy(DataSource72tableAMSSGWrow);
          v_jest_SYGOWY = true;

      	}
      	else
      	{
      	  tableAMSSGWLink72.ResetIdentity();
          tableAMSSGWLink72.Rok = 0;
          tableAMSSGWLink72.SyGoWy = "";
          v_jest_SYGOWY = false;

      	}
      }
      if ((DataSource78tableAMSDotac != null))
      {
      DataSource78tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink78.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource78tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink78.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource78tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink78.PrepareSyDotac(parent.tableAMDokOper.SyDotac));
      DataSource78tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink78.PrepareSyDotac(parent.tableAMDokOper.SyDotac));
      DataSource78tableAMSDotac.ReinitSource();
      }
      if ((DataSource78tableAMSDotac != null))
      {
      	if (DataSource78tableAMSDotac.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource78tableAMSDotacrow = DataSource78tableAMSDotac.ReadRow(0);
      	  tableAMSDotacLink78.ReadIdentity(DataSource78tableAMSDotacrow);
          tableAMSDotacLink78.ReadRok(DataSource78tableAMSDotacrow);
          tableAMSDotacLink78.ReadSyDotac(DataSource78tableAMSDotacrow);
          v_jest_DOTACJA = true;

      	}
      	else
      	{
      	  tableAMSDotacLink78.ResetIdentity();
          tableAMSDotacLink78.Rok = 0;
          tableAMSDotacLink78.SyDotac = "";
          v_jest_DOTACJA = false;

      	}
      }
      if ((DataSource84tableAMRodzDz != null))
      {
      DataSource84tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink84.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource84tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink84.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource84tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink84.PrepareSyRoDz(parent.tableAMDokOper.SyRodzDz));
      DataSource84tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink84.PrepareSyRoDz(parent.tableAMDokOper.SyRodzDz));
      DataSource84tableAMRodzDz.ReinitSource();
      }
      if ((DataSource84tableAMRodzDz != null))
      {
      	if (DataSource84tableAMRodzDz.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource84tableAMRodzDzrow = DataSource84tableAMRodzDz.ReadRow(0);
      	  tableAMRodzDzLink84.ReadIdentity(DataSource84tableAMRodzDzrow);
          tableAMRodzDzLink84.ReadRok(DataSource84tableAMRodzDzrow);
          tableAMRodzDzLink84.ReadSyRoDz(DataSource84tableAMRodzDzrow);
          v_jest_RODZDZ = true;

      	}
      	else
      	{
      	  tableAMRodzDzLink84.ResetIdentity();
          tableAMRodzDzLink84.Rok = 0;
          tableAMRodzDzLink84.SyRoDz = "";
          v_jest_RODZDZ = false;

      	}
      }
      if ((DataSource90tableAMRodzWNP != null))
      {
      DataSource90tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink90.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource90tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink90.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource90tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink90.PrepareSyRodzWNP(parent.tableAMDokOper.SyRodzWNP));
      DataSource90tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink90.PrepareSyRodzWNP(parent.tableAMDokOper.SyRodzWNP));
      DataSource90tableAMRodzWNP.ReinitSource();
      }
      if ((DataSource90tableAMRodzWNP != null))
      {
      	if (DataSource90tableAMRodzWNP.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource90tableAMRodzWNProw = DataSource90tableAMRodzWNP.ReadRow(0);
      	  tableAMRodzWNPLink90.ReadIdentity(DataSource90tableAMRodzWNProw);
          tableAMRodzWNPLink90.ReadRok(DataSource90tableAMRodzWNProw);
          tableAMRodzWNPLink90.ReadSyRodzWNP(DataSource90tableAMRodzWNProw);
          v_jest_RODZ_WNP = true;

      	}
      	else
      	{
      	  tableAMRodzWNPLink90.ResetIdentity();
          tableAMRodzWNPLink90.Rok = 0;
          tableAMRodzWNPLink90.SyRodzWNP = "";
          v_jest_RODZ_WNP = false;

      	}
      }
      if ((DataSource96tableAMSGrpWNP != null))
      {
      DataSource96tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink96.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource96tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink96.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource96tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink96.PrepareSyGrWNP(parent.tableAMDokOper.SyGrWNP));
      DataSource96tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink96.PrepareSyGrWNP(parent.tableAMDokOper.SyGrWNP));
      DataSource96tableAMSGrpWNP.ReinitSource();
      }
      if ((DataSource96tableAMSGrpWNP != null))
      {
      	if (DataSource96tableAMSGrpWNP.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource96tableAMSGrpWNProw = DataSource96tableAMSGrpWNP.ReadRow(0);
      	  tableAMSGrpWNPLink96.ReadIdentity(DataSource96tableAMSGrpWNProw);
          tableAMSGrpWNPLink96.ReadRok(DataSource96tableAMSGrpWNProw);
          tableAMSGrpWNPLink96.ReadSyGrWNP(DataSource96tableAMSGrpWNProw);
          v_jest_GRP_WNP = true;

      	}
      	else
      	{
      	  tableAMSGrpWNPLink96.ResetIdentity();
          tableAMSGrpWNPLink96.Rok = 0;
          tableAMSGrpWNPLink96.SyGrWNP = "";
          v_jest_GRP_WNP = false;

      	}
      }
      if ((DataSource102tableAMSTyp != null))
      {
      DataSource102tableAMSTyp.AddQuery("RokMin", tableAMSTypLink102.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource102tableAMSTyp.AddQuery("RokMax", tableAMSTypLink102.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource102tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink102.PrepareSyTyp(parent.tableAMDokOper.SyTyp));
      DataSource102tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink102.PrepareSyTyp(parent.tableAMDokOper.SyTyp));
      DataSource102tableAMSTyp.ReinitSource();
      }
      if ((DataSource102tableAMSTyp != null))
      {
      	if (DataSource102tableAMSTyp.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource102tableAMSTyprow = DataSource102tableAMSTyp.ReadRow(0);
      	  tableAMSTypLink102.ReadIdentity(DataSource102tableAMSTyprow);
          tableAMSTypLink102.ReadRok(DataSource102tableAMSTyprow);
          tableAMSTypLink102.ReadSyTyp(DataSource102tableAMSTyprow);
          j_jest_SYTYP = true;

      	}
      	else
      	{
      	  tableAMSTypLink102.ResetIdentity();
          tableAMSTypLink102.Rok = 0;
          tableAMSTypLink102.SyTyp = "";
          j_jest_SYTYP = false;

      	}
      }
      if ((DataSource108tableAMSlDost != null))
      {
      DataSource108tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink108.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource108tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink108.PrepareRok(parent.tableAMDokOper.RokS));
      DataSource108tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink108.PrepareDostawca(parent.tableAMDokOper.SyDostaw));
      DataSource108tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink108.PrepareDostawca(parent.tableAMDokOper.SyDostaw));
      DataSource108tableAMSlDost.ReinitSource();
      }
      if ((DataSource108tableAMSlDost != null))
      {
      	if (DataSource108tableAMSlDost.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource108tableAMSlDostrow = DataSource108tableAMSlDost.ReadRow(0);
      	  tableAMSlDostLink108.ReadIdentity(DataSource108tableAMSlDostrow);
          tableAMSlDostLink108.ReadRok(DataSource108tableAMSlDostrow);
          tableAMSlDostLink108.ReadDostawca(DataSource108tableAMSlDostrow);
          v_jest_DOSTAWCA = true;

      	}
      	else
      	{
      	  tableAMSlDostLink108.ResetIdentity();
          tableAMSlDostLink108.Rok = 0;
          tableAMSlDostLink108.Dostawca = 0;
          v_jest_DOSTAWCA = false;

      	}
      }
      if ((DataSource114tableDefKontMPK != null))
      {
      // The account lookup uses the document's Rok and Mies, not RokS.
      DataSource114tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink114.PrepareRok(parent.tableAMDokOper.Rok));
      DataSource114tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink114.PrepareRok(parent.tableAMDokOper.Rok));
      DataSource114tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink114.PrepareMies(parent.tableAMDokOper.Mies));
      DataSource114tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink114.PrepareMies(parent.tableAMDokOper.Mies));
      DataSource114tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink114.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource114tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink114.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource114tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink114.PrepareNrInw(parent.tableAMDokOper.NrInw));
      DataSource114tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink114.PrepareNrInw(parent.tableAMDokOper.NrInw));
      // NrKol is fixed at 1 for both bounds, so only the column-1 account definition is checked.
      DataSource114tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink114.PrepareNrKol(1));
      DataSource114tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink114.PrepareNrKol(1));
      DataSource114tableDefKontMPK.ReinitSource();
      }
      if ((DataSource114tableDefKontMPK != null))
      {
      	if (DataSource114tableDefKontMPK.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource114tableDefKontMPKrow = DataSource114tableDefKontMPK.ReadRow(0);
      	  tableDefKontMPKLink114.ReadIdentity(DataSource114tableDefKontMPKrow);
          tableDefKontMPKLink114.ReadRok(DataSource114tableDefKontMPKrow);
          tableDefKontMPKLink114.ReadMies(DataSource114tableDefKontMPKrow);
          tableDefKontMPKLink114.ReadKRST(DataSource114tableDefKontMPKrow);
          tableDefKontMPKLink114.ReadNrInw(DataSource114tableDefKontMPKrow);
          tableDefKontMPKLink114.ReadNrKol(DataSource114tableDefKontMPKrow);
          v_jest_DEFKONT = true;

      	}
      	else
      	{
      	  tableDefKontMPKLink114.ResetIdentity();
          tableDefKontMPKLink114.Rok.Rok = 0;
          tableDefKontMPKLink114.Mies.Miesiac = 0;
          tableDefKontMPKLink114.KRST.KRST = 0;
          tableDefKontMPKLink114.NrInw.S_Indeks = "";
          tableDefKontMPKLink114.NrKol.Numer = 0;
          v_jest_DEFKONT = false;

      	}
      }
      if ((DataSource123tableDefKontMPK != null))
      {
      // The document-level account lookup adds GrpNum and NR_dokumentu. The table side names these
      // GrNum and NrDok.
      DataSource123tableDefKontMPK.AddQuery("RokSMin", tableDefKontMPKLink123.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource123tableDefKontMPK.AddQuery("RokSMax", tableDefKontMPKLink123.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource123tableDefKontMPK.AddQuery("GrNumMin", tableDefKontMPKLink123.PrepareGrNum(parent.tableAMDokOper.GrpNum));
      DataSource123tableDefKontMPK.AddQuery("GrNumMax", tableDefKontMPKLink123.PrepareGrNum(parent.tableAMDokOper.GrpNum));
      DataSource123tableDefKontMPK.AddQuery("NrDokMin", tableDefKontMPKLink123.PrepareNrDok(parent.tableAMDokOper.NR_dokumentu));
      DataSource123tableDefKontMPK.AddQuery("NrDokMax", tableDefKontMPKLink123.PrepareNrDok(parent.tableAMDokOper.NR_dokumentu));
      DataSource123tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink123.PrepareRok(parent.tableAMDokOper.Rok));
      DataSource123tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink123.PrepareRok(parent.tableAMDokOper.Rok));
      DataSource123tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink123.PrepareMies(parent.tableAMDokOper.Mies));
      DataSource123tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink123.PrepareMies(parent.tableAMDokOper.Mies));
      DataSource123tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink123.PrepareNrKol(1));
      DataSource123tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink123.PrepareNrKol(1));
      DataSource123tableDefKontMPK.ReinitSource();
      }
      if ((DataSource123tableDefKontMPK != null))
      {
      	if (DataSource123tableDefKontMPK.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource123tableDefKontMPKrow = DataSource123tableDefKontMPK.ReadRow(0);
      	  tableDefKontMPKLink123.ReadIdentity(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadRokS(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadGrNum(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadNrDok(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadRok(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadMies(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadNrKol(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadKRST(DataSource123tableDefKontMPKrow);
          tableDefKontMPKLink123.ReadNrInw(DataSource123tableDefKontMPKrow);
          v_jest_DEFKONT_DOK = true;

      	}
      	else
      	{
      	  tableDefKontMPKLink123.ResetIdentity();
          tableDefKontMPKLink123.RokS.Rok = 0;
          tableDefKontMPKLink123.GrNum = "";
          tableDefKontMPKLink123.NrDok.NR_dokumentu = 0;
          tableDefKontMPKLink123.Rok.Rok = 0;
          tableDefKontMPKLink123.Mies.Miesiac = 0;
          tableDefKontMPKLink123.NrKol.Numer = 0;
          tableDefKontMPKLink123.KRST.KRST = 0;
          tableDefKontMPKLink123.NrInw.S_Indeks = "";
          v_jest_DEFKONT_DOK = false;

      	}
      }
      if ((DataSource134tableKaOpis != null))
      {
      DataSource134tableKaOpis.AddQuery("RokSMin", tableKaOpisLink134.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource134tableKaOpis.AddQuery("RokSMax", tableKaOpisLink134.PrepareRokS(parent.tableAMDokOper.RokS));
      DataSource134tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink134.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource134tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink134.PrepareKRST(parent.tableAMDokOper.KRST));
      DataSource134tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink134.PrepareNrInw(parent.tableAMDokOper.NrInw));
      DataSource134tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink134.PrepareNrInw(parent.tableAMDokOper.NrInw));
      DataSource134tableKaOpis.ReinitSource();
      }
      if ((DataSource134tableKaOpis != null))
      {
      	if (DataSource134tableKaOpis.HasRow(0))
      	{
      	  System.Data.DataRowView DataSource134tableKaOpisrow = DataSource134tableKaOpis.ReadRow(0);
      	  tableKaOpisLink134.ReadIdentity(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadRokS(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadKRST(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadNrInw(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadDSP(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadNazwa(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadSyZak(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadSyStan(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadSyMod(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadOpis1(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadOpis2(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadOpis3(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadSyDostaw(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWymiar(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadKonstrukcja(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadInwent(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWyposaz1(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWyposaz2(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadDzInw(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadDzPrzec(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWPPrzedPrzec(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadUDPrzedPrzec(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadDotacNKUPBO(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadUlgaBO(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWarUlepszenia(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadPow(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadKub(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadPojemnosc(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadPojazd(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadUbezp(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskPrzychCa(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskPrzychCz(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskRozchCa(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskRozchCz(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskPrzeceny(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskZmianKRST(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskUzywania(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskUlepszenia(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadWskWNP(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadRokPlanUm(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadMiesPlanUm(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadRokFaktUm(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadMiesFaktUm(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadRokProd(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadMiesProd(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadGrNum(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadNrDok(DataSource134tableKaOpisrow);
          tableKaOpisLink134.ReadNotatki(DataSource134tableKaOpisrow);
      	}
      	else
      	{
      	  // On a miss the card row is seeded from the document: RokS, KRST, NrInw, DSP, the three
      	  // account symbols, and the name taken from the parent's tableAMNKaSTraLink55. All other
      	  // columns start empty, zero or false. Run then writes it through Write.
      	  tableKaOpisLink134.ResetIdentity();
          tableKaOpisLink134.RokS.Rok = (int)parent.tableAMDokOper.RokS;
          tableKaOpisLink134.KRST.KRST = (int)parent.tableAMDokOper.KRST;
          tableKaOpisLink134.NrInw.S_Indeks = parent.tableAMDokOper.NrInw;
          tableKaOpisLink134.DSP.DSP = parent.tableAMDokOper.DSP;
          // The name comes from another table of the parent, not from tableAMDokOper.
          tableKaOpisLink134.Nazwa.NZ_asortymentu = parent.tableAMNKaSTraLink55.Nazwa;
          tableKaOpisLink134.SyZak.SY_zakladu_Z = (int)parent.tableAMDokOper.SyZak;
          tableKaOpisLink134.SyStan.Konto_anal_ = (int)parent.tableAMDokOper.SyStan;
          tableKaOpisLink134.SyMod.Konto_anal_ = (int)parent.tableAMDokOper.SyMod;
          tableKaOpisLink134.Opis1.S_Opis = "";
          tableKaOpisLink134.Opis2.S_Opis = "";
          tableKaOpisLink134.Opis3.S_Opis = "";
          tableKaOpisLink134.SyDostaw.Konto_anal_ = 0;
          tableKaOpisLink134.Wymiar.S_Opis = "";
          tableKaOpisLink134.Konstrukcja.S_Opis = "";
          tableKaOpisLink134.Inwent.S_Opis = "";
          tableKaOpisLink134.Wyposaz1.S_Opis = "";
          tableKaOpisLink134.Wyposaz2.S_Opis = "";
          // Both dates start at the runtime's InitialDate rather than being left unset.
          tableKaOpisLink134.DzInw = KMPRuntime.Lang.Dates.InitialDate;
          tableKaOpisLink134.DzPrzec = KMPRuntime.Lang.Dates.InitialDate;
          tableKaOpisLink134.WPPrzedPrzec = 0;
          tableKaOpisLink134.UDPrzedPrzec = 0;
          tableKaOpisLink134.DotacNKUPBO.S_Kwota = 0;
          tableKaOpisLink134.UlgaBO.S_Kwota = 0;
          tableKaOpisLink134.WarUlepszenia.S_Kwota = 0;
          tableKaOpisLink134.Pow = 0;
          tableKaOpisLink134.Kub = 0;
          tableKaOpisLink134.Pojemnosc = 0;
          tableKaOpisLink134.Pojazd.Tak_Nie_P = false;
          tableKaOpisLink134.Ubezp.Tak_Nie_P = false;
          tableKaOpisLink134.WskPrzychCa.Tak_Nie_P = false;
          tableKaOpisLink134.WskPrzychCz.Tak_Nie_P = false;
          tableKaOpisLink134.WskRozchCa.Tak_Nie_P = false;
          tableKaOpisLink134.WskRozchCz.Tak_Nie_P = false;
          tableKaOpisLink134.WskPrzeceny.Tak_Nie_P = false;
          tableKaOpisLink134.WskZmianKRST.Tak_Nie_P = false;
          tableKaOpisLink134.WskUzywania.Tak_Nie_P = false;
          tableKaOpisLink134.WskUlepszenia.Tak_Nie_P = false;
          tableKaOpisLink134.WskWNP.Tak_Nie_P = false;
          tableKaOpisLink134.RokPlanUm.Rok = 0;
          tableKaOpisLink134.MiesPlanUm.Miesiac = 0;
          tableKaOpisLink134.RokFaktUm.Rok = 0;
          tableKaOpisLink134.MiesFaktUm.Miesiac = 0;
          tableKaOpisLink134.RokProd.Rok = 0;
          tableKaOpisLink134.MiesProd.Miesiac = 0;
          tableKaOpisLink134.GrNum = "";
          tableKaOpisLink134.NrDok.NR_dokumentu = 0;
          tableKaOpisLink134.Notatki = "";

      	}
      }
            
      // Every path ends here with true, whether or not the lookups found rows.
      return true;
    }

    /// <summary>
    /// Forwards key handling to the current child references with the same argument.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      
      // Only the report run created last is reached, because each report in RowInitialize replaced
      // the field.
      if (TaskLink_Create_Raport != null)
      
        TaskLink_Create_Raport.ProcessKeys(sendKeyBack);
      
      if (ProgPlusPodwojne_rekordy_NAP != null)
      
        ProgPlusPodwojne_rekordy_NAP.ProcessKeys(sendKeyBack);
      

      // Always false, whatever the children did with the key.
      return false;      
    }

  }
}
