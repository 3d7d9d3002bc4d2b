/*
 * Runs one validation and write-back pass for the current operation row of the parent Dokument,
 * using three joined tables (AMNKaSTra, INFODOK, DalrafenInw). Run pushes an ExecutionControl,
 * binds each table's query in InitDatabase, and then loops over RowLoadData. Each pass fills the
 * record objects through DataInitialize, clears dirty flags, runs the RowInitialize checks and
 * calls Update on the tables for whichever modes are set. RowInitialize reads the mode in
 * parent.parent.PAR_PrzekazWycof and the seven boolean flags, and reports each failed check
 * through a new Link_Create_Raport_4 sub-task.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
  using System;
  using System.Data;
  using System.Reflection;
  using System.Collections;
  using System.Windows.Forms;
  using System.Data.SqlClient;

  using KMPRuntime.Lang;
  using KMPRuntime.Flow;

  /// <summary>
  /// Module: Logika
  /// </summary>
  public class Logika
  {
    /// <value>
    /// Logika - ExecutionControl
    /// </value>
    public ExecutionControl executionControl = null;
    /// <summary>
    /// Format string that Language.Str and Language.ValBool use for this flag. Each of the seven
    /// flags has the same set of members: a format constant, a backing field, a dirty flag and an
    /// update event, all behind a typed property and a string property.
    /// </summary>
    private const string format_v_jest_KASTRA = "X";
    /// <summary>
    /// Field registry built in RegisterFields by both constructors. It holds a getter, a setter, a
    /// raw setter and a dirty getter for each flag, plus the columns of the three record objects.
    /// </summary>
    public FieldStack reflect = null;
    /// <summary>
    /// Set to true by DataInitialize when the AMNKaSTra query for the operation's Rok, Mies, KRST
    /// and NrInw finds a row, and to false when it finds none.
    /// </summary>
    public bool field_v_jest_KASTRA = false;
    /// <summary>
    /// Raised by the property setter only when the value actually changes. It is cleared for every
    /// flag by ResetDirty after each load.
    /// </summary>
    public bool isDirty_v_jest_KASTRA = false;
    /// <summary>
    /// Raised by the v_jest_KASTRA setter after the new value is stored, with null event arguments.
    /// </summary>
    public event System.EventHandler eventUpdate_v_jest_KASTRA;
    private const string format_v_istniej_ST = "X";
    /// <summary>
    /// The load path does not assign this flag. RowInitialize reads it right after
    /// Czy_istnieje.Run, which receives this instance, in the "Z" and "O" modes.
    /// </summary>
    public bool field_v_istniej_ST = false;
    public bool isDirty_v_istniej_ST = false;
    public event System.EventHandler eventUpdate_v_istniej_ST;
    private const string format_v_jest_dok_rozch = "X";
    /// <summary>
    /// This flag and the next four are read in the "R" branch of RowInitialize, right after R_M.Run
    /// has been given this instance. DataInitialize does not touch them, and ResetDirty clears only
    /// their dirty flags, so their values carry over between rows.
    /// </summary>
    public bool field_v_jest_dok_rozch = false;
    public bool isDirty_v_jest_dok_rozch = false;
    public event System.EventHandler eventUpdate_v_jest_dok_rozch;
    private const string format_v_jest_dok_milaro_ca_T = "X";
    public bool field_v_jest_dok_milaro_ca_T = false;
    public bool isDirty_v_jest_dok_milaro_ca_T = false;
    public event System.EventHandler eventUpdate_v_jest_dok_milaro_ca_T;
    private const string format_v_jest_dok_milaro_cz = "X";
    public bool field_v_jest_dok_milaro_cz = false;
    public bool isDirty_v_jest_dok_milaro_cz = false;
    public event System.EventHandler eventUpdate_v_jest_dok_milaro_cz;
    private const string format_v_jest_zm_odp = "X";
    public bool field_v_jest_zm_odp = false;
    public bool isDirty_v_jest_zm_odp = false;
    public event System.EventHandler eventUpdate_v_jest_zm_odp;
    private const string format_v_jest_przerz_T = "X";
    public bool field_v_jest_przerz_T = false;
    public bool isDirty_v_jest_przerz_T = false;
    public event System.EventHandler eventUpdate_v_jest_przerz_T;
    /// <summary>
    /// Must be non-null before Run. DataInitialize reads parent.tableAMDokOper and parent.parent
    /// parameters, and RowInitialize reads parent.parent, so an instance built by the parameterless
    /// constructor fails on its first load.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Dokument parent = null;
    /// <summary>
    /// Stays null until InitDatabase. DataInitialize skips the query and the read for any source
    /// that is still null, which leaves only the identity reset on that record object.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra = null;
    /// <summary>
    /// Holds the current row's column values. It is registered into reflect, filled by
    /// DataInitialize and written back by Update in Run.
    /// </summary>
    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
    private KMPRuntime.Database.DataEngine DataSource10tableINFODOK = null;
    public RalsaDex.TableINFODOK tableINFODOKLink10 = new RalsaDex.TableINFODOK();
    private KMPRuntime.Database.DataEngine DataSource21tableDalrafenInw = null;
    public RalsaDex.TableDalrafenInw tableDalrafenInwLink21 = new RalsaDex.TableDalrafenInw();
    /// <summary>
    /// Created on demand in RowInitialize, and each Provide call replaces the held reference.
    /// Terminate, CloseForm and ProcessKeys forward only to the instance each field holds at that
    /// moment, and skip the null ones.
    /// </summary>
    public Link_Create_Raport_4 TaskLink_Create_Raport_4 = null;
    public Czy_istnieje TaskCzy_istnieje = null;
    public R_M TaskR_M = null;

    /// <summary>
    /// Module: Logika
    /// </summary>
    public Logika()
    {
      // parent stays null on this path.
      RegisterFields();
    }

    public Logika(Dokument parentControl)
    {
      // Stored before RegisterFields. Registration itself does not read parent, so this order only
      // matters for Run.
      this.parent = parentControl;
      
      RegisterFields();
    }

    public virtual string Formatv_jest_KASTRA
    {
      get
      {
        return format_v_jest_KASTRA;
      }
    }

    public virtual bool v_jest_KASTRA
    {
      get
      {
        return field_v_jest_KASTRA;
      }

      set
      {
        // Assigning the value the flag already holds neither marks it dirty nor raises the event.
        // For example, when two loads in a row both find an AMNKaSTra row, only the first one
        // raises eventUpdate_v_jest_KASTRA.
        if (this.field_v_jest_KASTRA != value)
        {
          this.field_v_jest_KASTRA = value;
          this.isDirty_v_jest_KASTRA = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_KASTRA != null)
            this.eventUpdate_v_jest_KASTRA(this, null);
        }
      }
    }

    public virtual string v_jest_KASTRA_String
    {
      get
      {
        // Formats the boolean with the flag's format constant. The setter parses back with
        // ValBool, passing null and false as the remaining arguments, and assigns through the
        // typed property, so change detection, the dirty flag and the event all apply.
        return Language.Str(v_jest_KASTRA, format_v_jest_KASTRA);
      }
      set
      {
        v_jest_KASTRA = Language.ValBool(value, format_v_jest_KASTRA, null, false);
      }
    }

    public virtual string Formatv_istniej_ST
    {
      get
      {
        return format_v_istniej_ST;
      }
    }

    public virtual bool v_istniej_ST
    {
      get
      {
        return field_v_istniej_ST;
      }

      set
      {
        if (this.field_v_istniej_ST != value)
        {
          this.field_v_istniej_ST = value;
          this.isDirty_v_istniej_ST = true;
          
          // Update Event
          if (this.eventUpdate_v_istniej_ST != null)
            this.eventUpdate_v_istniej_ST(this, null);
        }
      }
    }

    public virtual string v_istniej_ST_String
    {
      get
      {
        return Language.Str(v_istniej_ST, format_v_istniej_ST);
      }
      set
      {
        v_istniej_ST = Language.ValBool(value, format_v_istniej_ST, null, false);
      }
    }

    public virtual string Formatv_jest_dok_rozch
    {
      get
      {
        return format_v_jest_dok_rozch;
      }
    }

    public virtual bool v_jest_dok_rozch
    {
      get
      {
        return field_v_jest_dok_rozch;
      }

      set
      {
        if (this.field_v_jest_dok_rozch != value)
        {
          this.field_v_jest_dok_rozch = value;
          this.isDirty_v_jest_dok_rozch = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_dok_rozch != null)
            this.eventUpdate_v_jest_dok_rozch(this, null);
        }
      }
    }

    public virtual string v_jest_dok_rozch_String
    {
      get
      {
        return Language.Str(v_jest_dok_rozch, format_v_jest_dok_rozch);
      }
      set
      {
        v_jest_dok_rozch = Language.ValBool(value, format_v_jest_dok_rozch, null, false);
      }
    }

    public virtual string Formatv_jest_dok_milaro_ca_T
    {
      get
      {
        return format_v_jest_dok_milaro_ca_T;
      }
    }

    public virtual bool v_jest_dok_milaro_ca_T
    {
      get
      {
        return field_v_jest_dok_milaro_ca_T;
      }

      set
      {
        if (this.field_v_jest_dok_milaro_ca_T != value)
        {
          this.field_v_jest_dok_milaro_ca_T = value;
          this.isDirty_v_jest_dok_milaro_ca_T = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_dok_milaro_ca_T != null)
            this.eventUpdate_v_jest_dok_milaro_ca_T(this, null);
        }
      }
    }

    public virtual string v_jest_dok_milaro_ca_T_String
    {
      get
      {
        return Language.Str(v_jest_dok_milaro_ca_T, format_v_jest_dok_milaro_ca_T);
      }
      set
      {
        v_jest_dok_milaro_ca_T = Language.ValBool(value, format_v_jest_dok_milaro_ca_T, null, false);
      }
    }

    public virtual string Formatv_jest_dok_milaro_cz
    {
      get
      {
        return format_v_jest_dok_milaro_cz;
      }
    }

    public virtual bool v_jest_dok_milaro_cz
    {
      get
      {
        return field_v_jest_dok_milaro_cz;
      }

      set
      {
        if (this.field_v_jest_dok_milaro_cz != value)
        {
          this.field_v_jest_dok_milaro_cz = value;
          this.isDirty_v_jest_dok_milaro_cz = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_dok_milaro_cz != null)
            this.eventUpdate_v_jest_dok_milaro_cz(this, null);
        }
      }
    }

    public virtual string v_jest_dok_milaro_cz_String
    {
      get
      {
        return Language.Str(v_jest_dok_milaro_cz, format_v_jest_dok_milaro_cz);
      }
      set
      {
        v_jest_dok_milaro_cz = Language.ValBool(value, format_v_jest_dok_milaro_cz, null, false);
      }
    }

    public virtual string Formatv_jest_zm_odp
    {
      get
      {
        return format_v_jest_zm_odp;
      }
    }

    public virtual bool v_jest_zm_odp
    {
      get
      {
        return field_v_jest_zm_odp;
      }

      set
      {
        if (this.field_v_jest_zm_odp != value)
        {
          this.field_v_jest_zm_odp = value;
          this.isDirty_v_jest_zm_odp = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_zm_odp != null)
            this.eventUpdate_v_jest_zm_odp(this, null);
        }
      }
    }

    public virtual string v_jest_zm_odp_String
    {
      get
      {
        return Language.Str(v_jest_zm_odp, format_v_jest_zm_odp);
      }
      set
      {
        v_jest_zm_odp = Language.ValBool(value, format_v_jest_zm_odp, null, false);
      }
    }

    public virtual string Formatv_jest_przerz_T
    {
      get
      {
        return format_v_jest_przerz_T;
      }
    }

    public virtual bool v_jest_przerz_T
    {
      get
      {
        return field_v_jest_przerz_T;
      }

      set
      {
        if (this.field_v_jest_przerz_T != value)
        {
          this.field_v_jest_przerz_T = value;
          this.isDirty_v_jest_przerz_T = true;
          
          // Update Event
          if (this.eventUpdate_v_jest_przerz_T != null)
            this.eventUpdate_v_jest_przerz_T(this, null);
        }
      }
    }

    public virtual string v_jest_przerz_T_String
    {
      get
      {
        return Language.Str(v_jest_przerz_T, format_v_jest_przerz_T);
      }
      set
      {
        v_jest_przerz_T = Language.ValBool(value, format_v_jest_przerz_T, null, false);
      }
    }

    private void RegisterFields()
    {
      // Each Register call supplies a display name, null, the value type and four delegates. The
      // second delegate assigns through the property, so it keeps the change check and the event.
      // The third writes the backing field directly and skips both.
      reflect = new FieldStack(this, false);
      
      // The first flag is registered before the table columns, and the other six after them, so
      // the stack follows this call order.
      reflect.Register("v-jest KASTRA", null, typeof(bool),
        delegate()
        {
          return v_jest_KASTRA;
        },
        delegate(object val)
        {
          v_jest_KASTRA = (bool) val;
          return;
        },
        delegate(object val)
        {
          // Raw write: no change comparison, no dirty flag and no eventUpdate notification.
          field_v_jest_KASTRA = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_KASTRA;
        });
      
      // Each record object registers its own columns into the shared stack. These are the same
      // columns that InitDatabase selects with SetFields.
      tableAMNKaSTraLink1.RegisterRok(reflect);
      tableAMNKaSTraLink1.RegisterMiesiac(reflect);
      tableAMNKaSTraLink1.RegisterKRST(reflect);
      tableAMNKaSTraLink1.RegisterNrInw(reflect);
      tableAMNKaSTraLink1.RegisterWskRozchCa(reflect);
      tableAMNKaSTraLink1.RegisterWspPrzeceny(reflect);
      
      tableINFODOKLink10.RegisterRokS(reflect);
      tableINFODOKLink10.RegisterGrpNum(reflect);
      tableINFODOKLink10.RegisterNrDokumentu(reflect);
      tableINFODOKLink10.RegisterKRST(reflect);
      tableINFODOKLink10.RegisterNrInw(reflect);
      tableINFODOKLink10.RegisterRok(reflect);
      tableINFODOKLink10.RegisterMies(reflect);
      tableINFODOKLink10.RegisterSyDok(reflect);
      
      tableDalrafenInwLink21.RegisterRok(reflect);
      tableDalrafenInwLink21.RegisterMies(reflect);
      tableDalrafenInwLink21.RegisterKRST(reflect);
      tableDalrafenInwLink21.RegisterNrInw(reflect);
      tableDalrafenInwLink21.RegisterIloKs(reflect);
      tableDalrafenInwLink21.RegisterIloSp(reflect);
      tableDalrafenInwLink21.RegisterSyPoSpis(reflect);
      tableDalrafenInwLink21.RegisterSyZak(reflect);
      tableDalrafenInwLink21.RegisterSyStan(reflect);
      tableDalrafenInwLink21.RegisterSyMod(reflect);
      tableDalrafenInwLink21.RegisterNrDalrafen(reflect);
      tableDalrafenInwLink21.RegisterLpDalrafen(reflect);
      
      reflect.Register("v-istniej ST", null, typeof(bool),
        delegate()
        {
          return v_istniej_ST;
        },
        delegate(object val)
        {
          v_istniej_ST = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_istniej_ST = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_istniej_ST;
        });

      reflect.Register("v-jest dok rozch", null, typeof(bool),
        delegate()
        {
          return v_jest_dok_rozch;
        },
        delegate(object val)
        {
          v_jest_dok_rozch = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_jest_dok_rozch = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_dok_rozch;
        });

      reflect.Register("v-jest dok milaro ca T", null, typeof(bool),
        delegate()
        {
          return v_jest_dok_milaro_ca_T;
        },
        delegate(object val)
        {
          v_jest_dok_milaro_ca_T = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_jest_dok_milaro_ca_T = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_dok_milaro_ca_T;
        });

      reflect.Register("v-jest dok milaro cz", null, typeof(bool),
        delegate()
        {
          return v_jest_dok_milaro_cz;
        },
        delegate(object val)
        {
          v_jest_dok_milaro_cz = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_jest_dok_milaro_cz = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_dok_milaro_cz;
        });

      reflect.Register("v-jest zm.odp", null, typeof(bool),
        delegate()
        {
          return v_jest_zm_odp;
        },
        delegate(object val)
        {
          v_jest_zm_odp = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_jest_zm_odp = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_zm_odp;
        });

      reflect.Register("v-jest przerz T", null, typeof(bool),
        delegate()
        {
          return v_jest_przerz_T;
        },
        delegate(object val)
        {
          v_jest_przerz_T = (bool) val;
          return;
        },
        delegate(object val)
        {
          field_v_jest_przerz_T = (bool) val;
          return;
        },
        delegate()
        {
          return isDirty_v_jest_przerz_T;
        });
    }

    /// <summary>
    /// RowLoadData calls this after every DataInitialize. As a result, the values written during a
    /// load, including v_jest_KASTRA, do not count as dirty, even though their update events have
    /// already fired.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_jest_KASTRA = false;
      isDirty_v_istniej_ST = false;
      isDirty_v_jest_dok_rozch = false;
      isDirty_v_jest_dok_milaro_ca_T = false;
      isDirty_v_jest_dok_milaro_cz = false;
      isDirty_v_jest_zm_odp = false;
      isDirty_v_jest_przerz_T = false;
      tableAMNKaSTraLink1.ResetDirty();
      tableINFODOKLink10.ResetDirty();
      tableDalrafenInwLink21.ResetDirty();
    }

    /// <summary>
    /// Factory with the same effect as the constructor that takes a parent.
    /// </summary>
    public static Logika Provide(Dokument parentControl)
    {
      return new Logika(parentControl);
    }

    /// <summary>
    /// The checks depend on parent.parent.PAR_PrzekazWycof: "P", "Z" or "O", and "R". Any other
    /// value runs no check. Checks within a branch do not exclude each other, so one row can
    /// produce several reports, each from a freshly provided Link_Create_Raport_4 run with a
    /// numeric code and a message.
    /// </summary>
    private void RowInitialize()
    {
      if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P"))
      {
        // "P" mode example. With WskPrzychCa set on tablePrzekazywanie and an AMNKaSTra row found,
        // code 73 is reported. With any of the other three indicator flags set and no row found,
        // code 74 is reported.
        if (parent.parent.tablePrzekazywanie.WskPrzychCa && v_jest_KASTRA)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(73, "Przychód całkowity-ST już występuje w kartotece");
        }
        if (parent.parent.tablePrzekazywanie.WskPrzychCz || parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz)
        {
          if (!v_jest_KASTRA)
          {
            TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
            TaskLink_Create_Raport_4.Run(74, "ST musi występować na kartotece");
          }
        }
        // This check ignores tablePrzekazywanie. Any found AMNKaSTra row whose WskRozchCa is set
        // gives code 75, and it can be reported alongside 73.
        if (v_jest_KASTRA && tableAMNKaSTraLink1.WskRozchCa)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(75, "ST jest całkowicie rozchodowany!");
        }
      }
      if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") || Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "O"))
      {
        // Czy_istnieje is provided and run first, and v_istniej_ST is read only after it returns.
        TaskCzy_istnieje = Czy_istnieje.Provide(this);
        TaskCzy_istnieje.Run();
        // Code 73 is reported only when the INFODOK row's KRST or NrInw differs from the
        // operation's and v_istniej_ST is true. When no INFODOK row was found, KRST was reset to
        // 0, so any operation with a non-zero KRST counts as different.
        if (tableINFODOKLink10.KRST != parent.tableAMDokOper.KRST || !Strings.StrEquals(tableINFODOKLink10.NrInw, parent.tableAMDokOper.NrInw))
        {
          if (v_istniej_ST)
          {
            TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
            TaskLink_Create_Raport_4.Run(73, "Podany NrInw już istnieje");
          }
        }
      }
      if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "R"))
      {
        // When no AMNKaSTra row was found, DataInitialize reset WspPrzeceny and WskRozchCa to
        // false, so neither code 51 nor code 52 is reported. The month in message 51 is formatted
        // with "#2".
        if (tableAMNKaSTraLink1.WspPrzeceny)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(51, "Obiekt jest już przeceniony w miesiącu " + Language.Str(tableAMNKaSTraLink1.Miesiac, "#2"));
        }
        if (tableAMNKaSTraLink1.WskRozchCa)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(52, "Obiekt został rozchodowany");
        }
        // R_M is run before the five flag checks that follow, with codes 53 to 57, and each of
        // those flags is read after it returns.
        TaskR_M = R_M.Provide(this);
        TaskR_M.Run();
        if (v_jest_dok_rozch)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(53, "Wprowadzono dokument dotyczący rozchodu");
        }
        if (v_jest_dok_milaro_ca_T)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(54, "Przekazano na kartoteki dok.dot. przychodu całkowitego");
        }
        if (v_jest_dok_milaro_cz)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(55, "Występują dokumenty dot.przychodu częściowego");
        }
        if (v_jest_zm_odp)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(56, "Występują dokumenty zmiany odpisów");
        }
        if (v_jest_przerz_T)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(57, "Przekazano na kartoteki dok.dot.przerzutów");
        }
        // When no DalrafenInw row was found, IloKs and IloSp were both reset to 0, so this
        // comparison is equal and code 58 is not reported.
        if (tableDalrafenInwLink21.IloKs != tableDalrafenInwLink21.IloSp)
        {
          TaskLink_Create_Raport_4 = Link_Create_Raport_4.Provide(this);
          TaskLink_Create_Raport_4.Run(58, "Nie rozliczono różnicy inwentaryzacyjnej");
        }
      }
    }

    /// <summary>
    /// For each table, this selects the columns, creates the table, sets a filter on @...Min
    /// parameters, sets the order from the key returned by GetKey and keeps the resulting
    /// DataEngine. Run calls it once, before the row loop, so that DataInitialize has sources to
    /// query.
    /// </summary>
    private void InitDatabase()
    {
      tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,WskRozchCa,WspPrzeceny");
      tableAMNKaSTraLink1.CreateTable();
      // DataInitialize gives every Min and Max parameter the same value from the operation row, so
      // this filter matches exactly one key combination.
      tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
      DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
      tableINFODOKLink10.SetFields("RokS,GrpNum,NrDokumentu,KRST,NrInw,Rok,Mies,SyDok");
      tableINFODOKLink10.CreateTable();
      // Unlike the other two tables, INFODOK is filtered by the parent program's year, group and
      // document number, not by the operation row.
      tableINFODOKLink10.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
      tableINFODOKLink10.SetOrder(tableINFODOKLink10.GetKey(4, true));
      DataSource10tableINFODOK = tableINFODOKLink10.GetSource();
      tableDalrafenInwLink21.SetFields("Rok,Mies,KRST,NrInw,IloKs,IloSp,SyPoSpis,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen");
      tableDalrafenInwLink21.CreateTable();
      tableDalrafenInwLink21.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableDalrafenInwLink21.SetOrder(tableDalrafenInwLink21.GetKey(2, true));
      DataSource21tableDalrafenInw = tableDalrafenInwLink21.GetSource();
    }

    /// <summary>
    /// Module: Logika
    /// </summary>
    public virtual void Run()
    {
      // Pushed onto FormStack for the length of the run and removed after Terminate.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      
      this.InitDatabase();
      
      // The loop continues while RowLoadData returns true. RowLoadData explains when it stops.
      for (int row = 0; this.RowLoadData(row); row++)
      {
        // The checks run after the load and its ResetDirty, and before the tables are written
        // back.
        this.RowInitialize();
        
        // Each set mode flag calls Update on all three tables, so if more than one flag is set,
        // each table's Update is called once per set flag.
        if (executionControl.IsCreateMode)
        {
          this.tableAMNKaSTraLink1.Update();
          this.tableINFODOKLink10.Update();
          this.tableDalrafenInwLink21.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          this.tableAMNKaSTraLink1.Update();
          this.tableINFODOKLink10.Update();
          this.tableDalrafenInwLink21.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          this.tableAMNKaSTraLink1.Update();
          this.tableINFODOKLink10.Update();
          this.tableDalrafenInwLink21.Update();
        }
        // Gives the ExecutionControl its per-row event processing before the next load attempt.
        executionControl.ApplicationEvents();
      }
      // Sub-tasks are terminated while this control is still on FormStack.
      this.Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards to whichever instance of each sub-task was created last, and skips the ones never
    /// created.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskLink_Create_Raport_4 != null)
        TaskLink_Create_Raport_4.Terminate();
      if (TaskCzy_istnieje != null)
        TaskCzy_istnieje.Terminate();
      if (TaskR_M != null)
        TaskR_M.Terminate();
    }

    /// <summary>
    /// Same forwarding pattern as Terminate, but calls CloseForm.
    /// </summary>
    public virtual void CloseForm()
    {
      if (TaskLink_Create_Raport_4 != null)
      {
        TaskLink_Create_Raport_4.CloseForm();
      }
      if (TaskCzy_istnieje != null)
      {
        TaskCzy_istnieje.CloseForm();
      }
      if (TaskR_M != null)
      {
        TaskR_M.CloseForm();
      }
    }

    /// <summary>
    /// Keys are disabled while loading and re-enabled on every return path. DataMax is always true,
    /// so once CurrentDataRow is anything other than -1, the call returns false without loading. If
    /// CurrentDataRow starts at -1, for example, row 0 loads, CurrentDataRow becomes 0 and the call
    /// returns true. The call with row 1 then returns false, so Run processes a single row.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      
      bool DataOk;
      bool DataMax = true;
      
      if(executionControl.CurrentDataRow != -1 && DataMax)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      
      DataOk = DataInitialize(RowNumber);
      // Recorded whether or not the load succeeded, which is what stops the next call.
      executionControl.CurrentDataRow = RowNumber;
      
      // Both paths clear the dirty flags, and only the return value differs. DataInitialize always
      // returns true, so this path is the one taken.
      if (DataOk)
      {
        this.ResetDirty();
        
        executionControl.DisableKeys = false;
        return true;
      }
      this.ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// First clears the identity of all three record objects. Then, for each source that exists, it
    /// binds the parameters, re-runs the query and either reads the first row or resets the fields
    /// to zero, empty and false defaults. Only row 0 of each result is used, and a missing row
    /// still returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      tableAMNKaSTraLink1.ResetIdentity();
      tableINFODOKLink10.ResetIdentity();
      tableDalrafenInwLink21.ResetIdentity();
      
      if (DataSource1tableAMNKaSTra != null)
      {
        // Each Prepare call converts the operation row's value into the parameter form of the
        // AMNKaSTra column.
        DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.tableAMDokOper.Mies));
        DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.tableAMDokOper.Mies));
        DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource1tableAMNKaSTra.ReinitSource();
      }
      if (DataSource1tableAMNKaSTra != null)
      {
        // A match reads the key and the two indicator columns and sets v_jest_KASTRA to true. That
        // raises its update event only if it was false before.
        if (DataSource1tableAMNKaSTra.HasRow(0))
        {
          DataRowView recordset = DataSource1tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink1.ReadIdentity(recordset);
          tableAMNKaSTraLink1.ReadRok(recordset);
          tableAMNKaSTraLink1.ReadMiesiac(recordset);
          tableAMNKaSTraLink1.ReadKRST(recordset);
          tableAMNKaSTraLink1.ReadNrInw(recordset);
          tableAMNKaSTraLink1.ReadWskRozchCa(recordset);
          tableAMNKaSTraLink1.ReadWspPrzeceny(recordset);
          v_jest_KASTRA =true;
        }
        else
        {
          // With no match, RowInitialize sees zero keys and false indicators, and v_jest_KASTRA is
          // false.
          tableAMNKaSTraLink1.ResetIdentity();
          tableAMNKaSTraLink1.Rok = 0;
          tableAMNKaSTraLink1.Miesiac = 0;
          tableAMNKaSTraLink1.KRST = 0;
          tableAMNKaSTraLink1.NrInw = "";
          tableAMNKaSTraLink1.WskRozchCa = false;
          tableAMNKaSTraLink1.WspPrzeceny = false;
          v_jest_KASTRA = false;
        }
      }
      if (DataSource10tableINFODOK != null)
      {
        // Keyed by PAR_Rok_S.Rok, PAR_GrNum and PAR_Nr.NR_dokumentu from parent.parent.
        DataSource10tableINFODOK.AddQuery("RokSMin", tableINFODOKLink10.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
        DataSource10tableINFODOK.AddQuery("RokSMax", tableINFODOKLink10.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
        DataSource10tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink10.PrepareGrpNum(parent.parent.PAR_GrNum));
        DataSource10tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink10.PrepareGrpNum(parent.parent.PAR_GrNum));
        DataSource10tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink10.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
        DataSource10tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink10.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
        DataSource10tableINFODOK.ReinitSource();
      }
      if (DataSource10tableINFODOK != null)
      {
        if (DataSource10tableINFODOK.HasRow(0))
        {
          DataRowView recordset = DataSource10tableINFODOK.ReadRow(0);
          tableINFODOKLink10.ReadIdentity(recordset);
          tableINFODOKLink10.ReadRokS(recordset);
          tableINFODOKLink10.ReadGrpNum(recordset);
          tableINFODOKLink10.ReadNrDokumentu(recordset);
          tableINFODOKLink10.ReadKRST(recordset);
          tableINFODOKLink10.ReadNrInw(recordset);
          tableINFODOKLink10.ReadRok(recordset);
          tableINFODOKLink10.ReadMies(recordset);
          tableINFODOKLink10.ReadSyDok(recordset);
        }
        else
        {
          // There is no found-or-not flag for INFODOK. A miss is only visible through these
          // defaults, which the "Z" and "O" comparison in RowInitialize then uses.
          tableINFODOKLink10.ResetIdentity();
          tableINFODOKLink10.RokS.Rok = 0;
          tableINFODOKLink10.GrpNum = "";
          tableINFODOKLink10.NrDokumentu.NR_dokumentu = 0;
          tableINFODOKLink10.KRST = 0;
          tableINFODOKLink10.NrInw = "";
          tableINFODOKLink10.Rok.Rok = 0;
          tableINFODOKLink10.Mies.Miesiac = 0;
          tableINFODOKLink10.SyDok.SY_dokumentu_Z = "";
        }
      }
      if (DataSource21tableDalrafenInw != null)
      {
        DataSource21tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink21.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource21tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink21.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource21tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink21.PrepareMies(parent.tableAMDokOper.Mies));
        DataSource21tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink21.PrepareMies(parent.tableAMDokOper.Mies));
        DataSource21tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink21.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource21tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink21.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource21tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink21.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource21tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink21.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource21tableDalrafenInw.ReinitSource();
      }
      if (DataSource21tableDalrafenInw != null)
      {
        if (DataSource21tableDalrafenInw.HasRow(0))
        {
          DataRowView recordset = DataSource21tableDalrafenInw.ReadRow(0);
          tableDalrafenInwLink21.ReadIdentity(recordset);
          tableDalrafenInwLink21.ReadRok(recordset);
          tableDalrafenInwLink21.ReadMies(recordset);
          tableDalrafenInwLink21.ReadKRST(recordset);
          tableDalrafenInwLink21.ReadNrInw(recordset);
          tableDalrafenInwLink21.ReadIloKs(recordset);
          tableDalrafenInwLink21.ReadIloSp(recordset);
          tableDalrafenInwLink21.ReadSyPoSpis(recordset);
          tableDalrafenInwLink21.ReadSyZak(recordset);
          tableDalrafenInwLink21.ReadSyStan(recordset);
          tableDalrafenInwLink21.ReadSyMod(recordset);
          tableDalrafenInwLink21.ReadNrDalrafen(recordset);
          tableDalrafenInwLink21.ReadLpDalrafen(recordset);
        }
        else
        {
          // Several columns are nested value objects, so their inner members are reset rather than
          // the column itself.
          tableDalrafenInwLink21.ResetIdentity();
          tableDalrafenInwLink21.Rok.Rok = 0;
          tableDalrafenInwLink21.Mies.Miesiac = 0;
          tableDalrafenInwLink21.KRST.KRST = 0;
          tableDalrafenInwLink21.NrInw.S_Indeks = "";
          tableDalrafenInwLink21.IloKs = 0;
          tableDalrafenInwLink21.IloSp = 0;
          tableDalrafenInwLink21.SyPoSpis.SySlownik = "";
          tableDalrafenInwLink21.SyZak.SY_zakladu_Z = 0;
          tableDalrafenInwLink21.SyStan.Konto_anal_ = 0;
          tableDalrafenInwLink21.SyMod.Konto_anal_ = 0;
          tableDalrafenInwLink21.NrDalrafen = 0;
          tableDalrafenInwLink21.LpDalrafen = 0;
        }
      }
      return true;
    }

    /// <summary>
    /// Forwards the key to each sub-task that exists, ignores their return values and always
    /// returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskLink_Create_Raport_4 != null)
        TaskLink_Create_Raport_4.ProcessKeys(sendKeyBack);
      if (TaskCzy_istnieje != null)
        TaskCzy_istnieje.ProcessKeys(sendKeyBack);
      if (TaskR_M != null)
        TaskR_M.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
