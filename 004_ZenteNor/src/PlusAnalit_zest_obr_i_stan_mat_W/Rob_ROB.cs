/*
 * A Windows Forms dialog that steps through the tableAMNKaSTra rows matching filter values read
 * from parent.parent and shows five of their fields per row. For each row it looks up the same
 * KRST and NrInw pair in tableROB_OpcjeLink68 and stores the result in v_jest_w_opcji. Run creates
 * the ExecutionControl, hooks the change handlers and shows the dialog, and InitializeForm then
 * opens both queries and loops RowLoadData, RowInitialize, RowContent and RowFinalize until no row
 * remains or Esc processing sets parent.parent.v_Czy_nacis_ESC. Keys are drained from the runtime
 * keyboard buffer by ProcessKeys, and Terminate runs at most once to unhook handlers, close
 * subprograms and drop the data sources.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    public class Rob_ROB : System.Windows.Forms.Form
    {
      /// <summary>
      /// Used by v_jest_w_opcji_String both to format the flag as text and to parse text back into
      /// it.
      /// </summary>
      private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";

      /// <summary>
      /// Created only in Run. Any other method that reads it must be called after Run, except
      /// BindControls, which returns early while it is null.
      /// </summary>
      public KMPRuntime.Flow.ExecutionControl executionControl;
      /// <summary>
      /// Created in RegisterFields from both constructors. It holds a registration for every
      /// tableAMNKaSTra field, for v_jest_w_opcji and for the KRST and NrInw fields of the lookup
      /// table.
      /// </summary>
      public KMPRuntime.Lang.FieldStack reflect;

      /// <summary>
      /// Backing value of v_jest_w_opcji. The raw-assign delegate in RegisterFields writes it
      /// directly, without the change check, dirty mark or event.
      /// </summary>
      public bool field_v_jest_w_opcji;
      /// <summary>
      /// Set by the v_jest_w_opcji setter on a real change and cleared by ResetDirty after each row
      /// is loaded.
      /// </summary>
      public bool isDirty_v_jest_w_opcji;

      /// <summary>
      /// Assigned only by the constructor that takes a Selekcja. The default constructor leaves it
      /// null, yet InitDatabase, RowInitialize, RowFinalize, RowLoadData and BindControls all read
      /// through parent.parent.
      /// </summary>
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public Selekcja parent;

      /// <summary>
      /// Holds the field values of the row being shown. Its per-field update events are hooked in
      /// RegisterUpdateHandlers, so changing a field rebinds the editors.
      /// </summary>
      public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
      /// <summary>
      /// Obtained in InitDatabase and set to null in Terminate. DataInitialize returns false while
      /// it is null, which ends the row loop.
      /// </summary>
      public DataEngine DataSourcetableAMNKaSTra;

      /// <summary>
      /// Query source for the lookup table. It is created in InitDatabase but only initialised
      /// through ReinitSource once per row, after the KRST and NrInw parameters have been set.
      /// </summary>
      DataEngine DataSource68tableROB_Opcje;

      /// <summary>
      /// Lookup record. After each lookup it holds the matching row, or KRST 0 and an empty
      /// S_Indeks when there is no match.
      /// </summary>
      public RalsaDex.TableROB_Opcje tableROB_OpcjeLink68 = new RalsaDex.TableROB_Opcje();

      /// <summary>
      /// Replaced with a new LinkWrite instance on each RowInitialize that passes the option check.
      /// ProcessKeys, CloseForm and Terminate forward to whichever instance was created last.
      /// </summary>
      public LinkWrite TaskLinkWrite;

      /// <summary>
      /// Resolved through ClassRepository only when RowFinalize sees Esc as the last key. It stays
      /// null until then, and every use checks for null.
      /// </summary>
      public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

      /// <summary>
      /// Delegate list behind eventUpdate_v_jest_w_opcji. RegisterUpdateHandlers adds BindControls
      /// to it directly.
      /// </summary>
      EventHandler handlerUpdate_v_jest_w_opcji;
      IContainer components;
      public KMPRuntime.UI.WideLabel Label_Zakl_;
      public NumberEditor EdittableAMNKaSTra_SyZak;
      public KMPRuntime.UI.WideLabel Label_Stan_;
      public NumberEditor EdittableAMNKaSTra_SyStan;
      public KMPRuntime.UI.WideLabel Label_Mat_odp_;
      public NumberEditor EdittableAMNKaSTra_SyMod;
      public KMPRuntime.UI.WideLabel Label_KRST;
      public NumberEditor EdittableAMNKaSTra_KRST;
      public KMPRuntime.UI.WideLabel Label_Nr_inw_;
      public TextEditor EdittableAMNKaSTra_NrInw;
      /// <summary>
      /// Off-screen cursor park control. RowInitialize hides it, and ProcessKeys passes it to
      /// CanAcceptKeys. Its Validated handler runs the flow only once while it stays the previous
      /// control.
      /// </summary>
      public CursorParkControl recordInitControl;
      /// <summary>
      /// Off-screen control with TabIndex 74. PerformGUI compares the incoming tab index with it to
      /// detect that focus has moved past the last editor.
      /// </summary>
      public CursorParkControl recordFinalizeControl;

      /// <summary>
      /// InitializeComponent must run before RegisterFields. This constructor leaves parent null,
      /// so Run cannot proceed past InitDatabase without it being set.
      /// </summary>
      public Rob_ROB()
      {
        InitializeComponent();
        RegisterFields();
      }
      /// <summary>
      /// Builds the controls, attaches the owning Selekcja and then registers the fields. This is
      /// the path taken by Provide.
      /// </summary>
      public Rob_ROB(ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.Selekcja parentControl)
      {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
      }

      /// <summary>
      /// Virtual so a derived form can supply a different format string. The conversions in
      /// v_jest_w_opcji_String use the constant directly, not this property.
      /// </summary>
      public virtual string Formatv_jest_w_opcji
      {
        get
        {
          return format_v_jest_w_opcji;
        }
      }

      /// <summary>
      /// True when the lookup in tableROB_OpcjeLink68 found a row for the current KRST and NrInw,
      /// false when it did not. The attribute keeps the Windows Forms designer from serialising it.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual bool v_jest_w_opcji
      {
        get
        {
          return field_v_jest_w_opcji;
        }
        set
        {
          // Assigning the same value does nothing: no dirty mark and no event.
          // handlerUpdate_v_jest_w_opcji carries BindControls once RegisterUpdateHandlers has run,
          // so a real change rebinds the controls.
          if (field_v_jest_w_opcji != value)
          {
            field_v_jest_w_opcji = value;
            isDirty_v_jest_w_opcji = true;
            if (handlerUpdate_v_jest_w_opcji != null)
              handlerUpdate_v_jest_w_opcji(this, null);
          }
        }
      }

      /// <summary>
      /// Text view of v_jest_w_opcji. The setter parses with ValBool and then assigns through the
      /// bool property, so the change check, the dirty mark and the update event all still apply.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_jest_w_opcji_String 
      {
        get
        {
          return KMPRuntime.Lang.Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
        }
        set
        {
          v_jest_w_opcji = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_w_opcji, null, false);
        }
      }

      /// <summary>
      /// Explicit accessors store subscribers in handlerUpdate_v_jest_w_opcji, which the property
      /// setter invokes directly.
      /// </summary>
      public event EventHandler eventUpdate_v_jest_w_opcji
      {
        add
        {
          handlerUpdate_v_jest_w_opcji += ( value );
        }
        remove
        {
          handlerUpdate_v_jest_w_opcji -= ( value );
        } 
      } 

      /// <summary>
      /// A change to the row's KRST can change whether the row exists in the option table. The
      /// lookup therefore runs again before the editors are rebound, so v_jest_w_opcji matches the
      /// new key.
      /// </summary>
      private void Update_KRSTTableAMNKaSTra(object sender, System.EventArgs e)
      {
        LoadTableRow68tableROB_Opcje();
        BindControls();
      }

      /// <summary>
      /// Same as the KRST handler, but for a change to NrInw. The lookup runs first, and
      /// BindControls then shows the result.
      /// </summary>
      private void Update_NrInwTableAMNKaSTra(object sender, System.EventArgs e)
      {
        LoadTableRow68tableROB_Opcje();
        BindControls();
      }

      void LoadTableRow68tableROB_Opcje()
      {
        if (DataSource68tableROB_Opcje != null)
        {
          DataSource68tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource68tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
          DataSource68tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));
          DataSource68tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));

          // Must follow the AddQuery calls so that the source is re-run with the new parameter
          // values rather than the previous row's.
          DataSource68tableROB_Opcje.ReinitSource();
        }

        if (DataSource68tableROB_Opcje != null)
        {
          // With no match, the lookup record's identity is cleared and its KRST and S_Indeks are
          // set to 0 and empty, so BindControls never sees values left over from an earlier row.
          if (DataSource68tableROB_Opcje.HasRow(0))
          {
            DataRowView dataRow68tableROB_Opcje = DataSource68tableROB_Opcje.ReadRow(0);

            tableROB_OpcjeLink68.ReadIdentity(dataRow68tableROB_Opcje);

            tableROB_OpcjeLink68.ReadKRST(dataRow68tableROB_Opcje);

            tableROB_OpcjeLink68.ReadNrInw(dataRow68tableROB_Opcje);

            // When handlers are registered, a change here fires BindControls through
            // handlerUpdate_v_jest_w_opcji.
            v_jest_w_opcji = true;
          }
          else
          {
            tableROB_OpcjeLink68.ResetIdentity();

            tableROB_OpcjeLink68.KRST.KRST= 0;

            tableROB_OpcjeLink68.NrInw.S_Indeks= "";

            v_jest_w_opcji = false;
          }
        }
      }

      /// <summary>
      /// Hooks every tableAMNKaSTra field event to BindControls. KRST and NrInw instead go through
      /// their Update handlers, which repeat the lookup first. Calls must pair with
      /// UnregisterUpdateHandlers: DataInitialize unhooks while it reads a row, so the many field
      /// assignments do not each trigger a rebind or a lookup.
      /// </summary>
      void RegisterUpdateHandlers()
      {
        tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyMod += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmNKUPRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmNKUPMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_IloCzSkl += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzZakup += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzPrzych += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzRozch += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozCzRR += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler(BindControls);

        // Also rebinds when v_jest_w_opcji or the lookup record's KRST or S_Indeks change.
        handlerUpdate_v_jest_w_opcji += BindControls;
        tableROB_OpcjeLink68.KRST.eventUpdate_KRST += new EventHandler(BindControls);
        tableROB_OpcjeLink68.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
      }

      /// <summary>
      /// Removing a freshly created EventHandler works because delegates with the same target and
      /// method compare equal. The list must stay in step with RegisterUpdateHandlers, or a handler
      /// will stay attached or be removed twice.
      /// </summary>
      void UnregisterUpdateHandlers()
      {
        tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyMod -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmNKUPRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_AmNKUPMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_IloCzSkl -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzZakup -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzPrzych -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzRozch -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPRozCzRR -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler(BindControls);

        handlerUpdate_v_jest_w_opcji -= BindControls;
        tableROB_OpcjeLink68.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
        tableROB_OpcjeLink68.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
      }

      /// <summary>
      /// Runs in both constructors after InitializeComponent. The flag is registered as "v-jest w
      /// opcji" with four delegates: the first reads the property, the second assigns through it
      /// (change check, dirty mark, event), the third writes the backing field directly, and the
      /// fourth reports the dirty flag.
      /// </summary>
      void RegisterFields()
      {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);

        tableAMNKaSTra.RegisterRok(reflect);
        tableAMNKaSTra.RegisterMiesiac(reflect);
        tableAMNKaSTra.RegisterKRST(reflect);
        tableAMNKaSTra.RegisterNrInw(reflect);
        tableAMNKaSTra.RegisterSyZak(reflect);
        tableAMNKaSTra.RegisterSyStan(reflect);
        tableAMNKaSTra.RegisterSyMod(reflect);
        tableAMNKaSTra.RegisterDSP(reflect);
        tableAMNKaSTra.RegisterSyRodzWNP(reflect);
        tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
        tableAMNKaSTra.RegisterSyRoMaj(reflect);
        tableAMNKaSTra.RegisterSyGoWy(reflect);
        tableAMNKaSTra.RegisterSyRodzDz(reflect);
        tableAMNKaSTra.RegisterSyTyp(reflect);
        tableAMNKaSTra.RegisterDzEkspl(reflect);
        tableAMNKaSTra.RegisterWskWNP(reflect);
        tableAMNKaSTra.RegisterSyGrWNP(reflect);
        tableAMNKaSTra.RegisterNazwa(reflect);
        tableAMNKaSTra.RegisterStopaBil(reflect);
        tableAMNKaSTra.RegisterWspPodwBil(reflect);
        tableAMNKaSTra.RegisterLiczUmAm(reflect);
        tableAMNKaSTra.RegisterMetodaBil(reflect);
        tableAMNKaSTra.RegisterBlokadaBil(reflect);
        tableAMNKaSTra.RegisterStopaPod(reflect);
        tableAMNKaSTra.RegisterWspPodwPod(reflect);
        tableAMNKaSTra.RegisterMetodaPod(reflect);
        tableAMNKaSTra.RegisterBlokadaPod(reflect);
        tableAMNKaSTra.RegisterSezon(reflect);
        tableAMNKaSTra.RegisterWspSkupNskup(reflect);
        tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
        tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
        tableAMNKaSTra.RegisterUmBiezMM(reflect);
        tableAMNKaSTra.RegisterUmBiezRR(reflect);
        tableAMNKaSTra.RegisterUmKorMM(reflect);
        tableAMNKaSTra.RegisterUmKorRR(reflect);
        tableAMNKaSTra.RegisterWPBrutto(reflect);
        tableAMNKaSTra.RegisterUmNarast(reflect);
        tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
        tableAMNKaSTra.RegisterAmBilKorMM(reflect);
        tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
        tableAMNKaSTra.RegisterAmBilKorRR(reflect);
        tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
        tableAMNKaSTra.RegisterAmPodKorMM(reflect);
        tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
        tableAMNKaSTra.RegisterAmPodKorRR(reflect);
        tableAMNKaSTra.RegisterAmNKUPRR(reflect);
        tableAMNKaSTra.RegisterAmNKUPMM(reflect);
        tableAMNKaSTra.RegisterWskRozchCa(reflect);
        tableAMNKaSTra.RegisterIloCzSkl(reflect);
        tableAMNKaSTra.RegisterDzZakup(reflect);
        tableAMNKaSTra.RegisterDzPrzych(reflect);
        tableAMNKaSTra.RegisterDzRozch(reflect);
        tableAMNKaSTra.RegisterWPBORR(reflect);
        tableAMNKaSTra.RegisterWPBOMM(reflect);
        tableAMNKaSTra.RegisterWPPrzychRR(reflect);
        tableAMNKaSTra.RegisterWPPrzychMM(reflect);
        tableAMNKaSTra.RegisterUmBORR(reflect);
        tableAMNKaSTra.RegisterUmBOMM(reflect);
        tableAMNKaSTra.RegisterUmPrzychRR(reflect);
        tableAMNKaSTra.RegisterUmPrzychMM(reflect);
        tableAMNKaSTra.RegisterWPRozOgRR(reflect);
        tableAMNKaSTra.RegisterWPRozOgMM(reflect);
        tableAMNKaSTra.RegisterUmRozOgRR(reflect);
        tableAMNKaSTra.RegisterUmRozOgMM(reflect);
        tableAMNKaSTra.RegisterWPRozCzRR(reflect);
        tableAMNKaSTra.RegisterUmRozCzRR(reflect);
        reflect.Register("v-jest w opcji", null, typeof(bool), delegate()
          {
            return v_jest_w_opcji;
          }, delegate(Object val)
          {
            v_jest_w_opcji = (bool)val;
          }, delegate(Object val)
          {
            field_v_jest_w_opcji = (bool)val;
          }, delegate()
          {
            return isDirty_v_jest_w_opcji;
          }
        );
        tableROB_OpcjeLink68.RegisterKRST(reflect);
        tableROB_OpcjeLink68.RegisterNrInw(reflect);
      }

      /// <summary>
      /// Called by RowLoadData after a row is loaded and bound, so values read from the database
      /// are not counted as changes.
      /// </summary>
      void ResetDirty()
      {
        isDirty_v_jest_w_opcji = false;
        tableAMNKaSTra.ResetDirty();
        tableROB_OpcjeLink68.ResetDirty();
      }

      /// <summary>
      /// Static factory used by callers that create this form for a given Selekcja. It always
      /// returns a new instance.
      /// </summary>
      public static ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.Rob_ROB Provide(ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.Selekcja parentControl)
      {
        return new ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.Rob_ROB(parentControl);
      }

      /// <summary>
      /// Flips IsActive off once. Later calls return early because the flag is already false.
      /// </summary>
      public virtual void TaskFinalize()
      {
        if (!executionControl.IsActive)
          return;
        executionControl.IsActive = false;
      }
       
      /// <summary>
      /// Clearing FinalizeRecord lets RowFinalize run for this row. LinkWrite runs when option mode
      /// is off, or when it is on and the row is in the option table; the test reduces to
      /// !v_Czy_Opcja || v_jest_w_opcji. For example, option mode on and a row not found gives
      /// false, so LinkWrite is skipped.
      /// </summary>
      public virtual void RowInitialize()
      {
        executionControl.FinalizeRecord = false;
        
        recordInitControl.Visible = false;
        if (parent.parent.v_Czy_Opcja == false || (parent.parent.v_Czy_Opcja == true && v_jest_w_opcji == true))
        {
          TaskLinkWrite= ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W.LinkWrite.Provide(this);
          TaskLinkWrite.Run();
          
          ProcessKeys(true);
          
        }
        
        // Keys are drained here whether or not LinkWrite ran.
        ProcessKeys(true);
      }
       
      /// <summary>
      /// Only drains pending keys between RowInitialize and RowFinalize.
      /// </summary>
      public virtual void RowContent()
      {
       ProcessKeys(true);
      }
       
      /// <summary>
      /// The FinalizeRecord guard makes a second call for the same row a no-op. The call from
      /// Terminate after the loop therefore does nothing if the last row was already finalised.
      /// </summary>
      public virtual void RowFinalize()
      {
        if (executionControl.FinalizeRecord)
          return;
        executionControl.FinalizeRecord = true;
        
        // When the last key was Esc, the user is asked whether to stop. The answer is stored in
        // parent.parent.v_Czy_nacis_ESC, and RowLoadData reads it to stop loading further rows.
        if(Strings.StrEquals(Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc))
        {
          ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
          ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?",parent.parent.v_Czy_nacis_ESC,false,true);
          
          parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
          
          ProcessKeys(true);
          
        }
        ProcessKeys(true);
      }
       

      /// <summary>
      /// Rebuilds the main query from the parent's selection values, then prepares the lookup
      /// table. Rok and Miesiac must equal the chosen values, while the other columns are
      /// range-bounded. Bounds added with AddOption appear in the filter behind a matching Option
      /// parameter, and the bound is dropped when that parameter is 1. The last clause keeps a row
      /// whose WskRozchCa is not 1, or whose WPPrzychMM or WPBOMM is non-zero, or any row when the
      /// P_Rozchodow_ flag is 1.
      /// </summary>
      void InitDatabase()
      {
        executionControl.RestoreCurrentMode();
        tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod,DSP,SyRodzWNP,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,StopaPod,WspPodwPod,MetodaPod,BlokadaPod,Sezon,WspSkupNskup,UlgaInwNarast,DotacNKUPNarast,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,UmNarast,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,AmNKUPRR,AmNKUPMM,WskRozchCa,IloCzSkl,DzZakup,DzPrzych,DzRozch,WPBORR,WPBOMM,WPPrzychRR,WPPrzychMM,UmBORR,UmBOMM,UmPrzychRR,UmPrzychMM,WPRozOgRR,WPRozOgMM,UmRozOgRR,UmRozOgMM,WPRozCzRR,UmRozCzRR");
        tableAMNKaSTra.CreateTable();
        tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND (DzEkspl >= @DzEksplMin) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (((not ((WskRozchCa = 1)) OR (WPPrzychMM <> 0)) OR (WPBOMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1))");
        // A custom sort chosen in the execution control takes precedence. Otherwise the order
        // comes from key number 7 of the table.
        if (executionControl.IsCustomSort)
          tableAMNKaSTra.SetOrder(@executionControl.CustomSort);
        else
          tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(7, true));
        DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
        if (DataSourcetableAMNKaSTra != null)
        {
          // The filter only references RokMin and MiesiacMin. The Max values are added with the
          // same value and do not narrow the result.
          DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
          DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
          DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
          DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
          DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
          DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
          DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_od.S_Indeks));
          DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
          DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
          DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
          DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
          DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
          DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(parent.parent.P_MatOdp.Konto_anal_));
          DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(parent.parent.P_MatOdp_1.Konto_anal_));
          DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_od.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
          DataSourcetableAMNKaSTra.AddQuery("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_od.Data));
          DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
          // WskWNP bounds come from two flags. P_ST on and P_WNP off gives false to false; both on
          // gives false to true; P_ST off and P_WNP on gives true to true. With both off, Min is
          // true and Max is false, so no row satisfies both bounds if true orders above false.
          DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_ST.Tak_Nie_P ? false : true));
          DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P ? true : false));
          // Passed as a raw value with Add, under the same name the filter uses for the final OR
          // term.
          DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
          DataSourcetableAMNKaSTra.InitSource();
        }

        // The lookup filter tests only KRSTMin and NrInwMin for equality. Its source is not
        // initialised here; ReinitSource in each row lookup does that.
        tableROB_OpcjeLink68.SetFields("KRST,NrInw");
        tableROB_OpcjeLink68.CreateTable();
        tableROB_OpcjeLink68.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableROB_OpcjeLink68.SetOrder(tableROB_OpcjeLink68.GetKey(1, true));
        DataSource68tableROB_Opcje = tableROB_OpcjeLink68.GetSource();
      }

      /// <summary>
      /// Wires the execution control to this form: PerformGUI handles tab flow, InitializeForm runs
      /// the row loop, and Terminate handles shutdown. Handlers are registered before ShowDialog so
      /// that field changes rebind the editors from the first row on.
      /// </summary>
      public virtual void Run()
      {
        this.executionControl 	= new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
        this.executionControl.Flow	= PerformGUI;
        this.executionControl.FormInitMethod	= InitializeForm;
        this.executionControl.TerminateMethod	= Terminate;

        RegisterUpdateHandlers();
        this.executionControl.ShowDialog(this);
      }
      
      /// <summary>
      /// Can be reached from ProcessKeys, OnClosed, InitializeForm and the execution control. The
      /// IsTerminating guard ensures only the first call does the work. The row is finalised before
      /// the task is, subprograms are terminated before handlers are unhooked, and the sources are
      /// dropped last.
      /// </summary>
      public virtual void Terminate()
      {
        if (executionControl.IsTerminating)
          return;
        executionControl.IsTerminating = true;
        RowFinalize();
        TaskFinalize();
        
        if (TaskLinkWrite != null)
          TaskLinkWrite.Terminate();
        if (ProgiTN_decyzja != null)
          ProgiTN_decyzja.Terminate();
        executionControl.IsActive = false;

        UnregisterUpdateHandlers();

        // CloseForm may call Close, which raises OnClosed and calls Terminate again. That second
        // call returns at the IsTerminating guard.
        CloseForm();

        DataSourcetableAMNKaSTra = null;

        tableAMNKaSTra.ResetIdentity();

        DataSource68tableROB_Opcje = null;

        tableROB_OpcjeLink68.ResetIdentity();
      }

      /// <summary>
      /// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call Close
      /// on a form that is already closing.
      /// </summary>
      protected override void OnClosed(System.EventArgs e)
      {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
      }

      /// <summary>
      /// Closes subprogram forms first. Close is called only if the form is visible and not already
      /// inside OnClosed.
      /// </summary>
      public virtual void CloseForm()
      {
        if (TaskLinkWrite != null)
          TaskLinkWrite.CloseForm();
        if (ProgiTN_decyzja != null)
          ProgiTN_decyzja.CloseForm();
        if (this.Visible && !executionControl.IsOnClosed)
          Close();
      }
      
      /// <summary>
      /// Clicking the form background returns focus to the execution control's current control, but
      /// only while the task is active.
      /// </summary>
      void Rob_ROB_Click(object sender, System.EventArgs e)
      {
        if (executionControl.IsActive)
          executionControl.FocusCurrent();
      }


      /// <summary>
      /// Binding and keys are switched off while DataInitialize fills the tables. Returns false
      /// when no row exists or when the Esc answer in v_Czy_nacis_ESC is set, and InitializeForm's
      /// loop ends on false. On success it binds, clears dirty flags, re-enables keys and binds
      /// again.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        bool result = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // Read after DataInitialize, so an Esc answer given while the previous row was processed
        // stops the loop before this row is shown.
        bool stopLoading = parent.parent.v_Czy_nacis_ESC;
        executionControl.BindControls = true;
        if (result && !stopLoading)
        {
          BindControls();
          ResetDirty();
          executionControl.DisableKeys = false;
          BindControls();
          return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }

      /// <summary>
      /// Fills tableAMNKaSTra for RowNumber and refreshes the option lookup. Handlers are unhooked
      /// on entry and hooked again on every exit path, so the field assignments fire no rebinds.
      /// Outside create mode it returns false when the source is missing or has no such row. In
      /// create mode every field is blanked to 0, empty, false or InitialDate.
      /// </summary>
      bool DataInitialize(int RowNumber)
      {
        DataRowView dataRow;
        UnregisterUpdateHandlers();
        if (!executionControl.IsCreateMode)
        {
          // Identities are cleared before the row checks, so when no row is left neither table
          // keeps the identity of the previous row.
          tableAMNKaSTra.ResetIdentity();

          tableROB_OpcjeLink68.ResetIdentity();

          if (DataSourcetableAMNKaSTra == null)
          {
            RegisterUpdateHandlers();
            return false;
          }

          if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
          {
            RegisterUpdateHandlers();
            return false;
          }

          dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);

          tableAMNKaSTra.ReadIdentity(dataRow);

          tableAMNKaSTra.ReadRok(dataRow);

          tableAMNKaSTra.ReadMiesiac(dataRow);

          tableAMNKaSTra.ReadKRST(dataRow);

          tableAMNKaSTra.ReadNrInw(dataRow);

          tableAMNKaSTra.ReadSyZak(dataRow);

          tableAMNKaSTra.ReadSyStan(dataRow);

          tableAMNKaSTra.ReadSyMod(dataRow);

          tableAMNKaSTra.ReadDSP(dataRow);

          tableAMNKaSTra.ReadSyRodzWNP(dataRow);

          tableAMNKaSTra.ReadSyGrRoMaj(dataRow);

          tableAMNKaSTra.ReadSyRoMaj(dataRow);

          tableAMNKaSTra.ReadSyGoWy(dataRow);

          tableAMNKaSTra.ReadSyRodzDz(dataRow);

          tableAMNKaSTra.ReadSyTyp(dataRow);

          tableAMNKaSTra.ReadDzEkspl(dataRow);

          tableAMNKaSTra.ReadWskWNP(dataRow);

          tableAMNKaSTra.ReadSyGrWNP(dataRow);

          tableAMNKaSTra.ReadNazwa(dataRow);

          tableAMNKaSTra.ReadStopaBil(dataRow);

          tableAMNKaSTra.ReadWspPodwBil(dataRow);

          tableAMNKaSTra.ReadLiczUmAm(dataRow);

          tableAMNKaSTra.ReadMetodaBil(dataRow);

          tableAMNKaSTra.ReadBlokadaBil(dataRow);

          tableAMNKaSTra.ReadStopaPod(dataRow);

          tableAMNKaSTra.ReadWspPodwPod(dataRow);

          tableAMNKaSTra.ReadMetodaPod(dataRow);

          tableAMNKaSTra.ReadBlokadaPod(dataRow);

          tableAMNKaSTra.ReadSezon(dataRow);

          tableAMNKaSTra.ReadWspSkupNskup(dataRow);

          tableAMNKaSTra.ReadUlgaInwNarast(dataRow);

          tableAMNKaSTra.ReadDotacNKUPNarast(dataRow);

          tableAMNKaSTra.ReadUmBiezMM(dataRow);

          tableAMNKaSTra.ReadUmBiezRR(dataRow);

          tableAMNKaSTra.ReadUmKorMM(dataRow);

          tableAMNKaSTra.ReadUmKorRR(dataRow);

          tableAMNKaSTra.ReadWPBrutto(dataRow);

          tableAMNKaSTra.ReadUmNarast(dataRow);

          tableAMNKaSTra.ReadAmBilBiezMM(dataRow);

          tableAMNKaSTra.ReadAmBilKorMM(dataRow);

          tableAMNKaSTra.ReadAmBilBiezRR(dataRow);

          tableAMNKaSTra.ReadAmBilKorRR(dataRow);

          tableAMNKaSTra.ReadAmPodBiezMM(dataRow);

          tableAMNKaSTra.ReadAmPodKorMM(dataRow);

          tableAMNKaSTra.ReadAmPodBiezRR(dataRow);

          tableAMNKaSTra.ReadAmPodKorRR(dataRow);

          tableAMNKaSTra.ReadAmNKUPRR(dataRow);

          tableAMNKaSTra.ReadAmNKUPMM(dataRow);

          tableAMNKaSTra.ReadWskRozchCa(dataRow);

          tableAMNKaSTra.ReadIloCzSkl(dataRow);

          tableAMNKaSTra.ReadDzZakup(dataRow);

          tableAMNKaSTra.ReadDzPrzych(dataRow);

          tableAMNKaSTra.ReadDzRozch(dataRow);

          tableAMNKaSTra.ReadWPBORR(dataRow);

          tableAMNKaSTra.ReadWPBOMM(dataRow);

          tableAMNKaSTra.ReadWPPrzychRR(dataRow);

          tableAMNKaSTra.ReadWPPrzychMM(dataRow);

          tableAMNKaSTra.ReadUmBORR(dataRow);

          tableAMNKaSTra.ReadUmBOMM(dataRow);

          tableAMNKaSTra.ReadUmPrzychRR(dataRow);

          tableAMNKaSTra.ReadUmPrzychMM(dataRow);

          tableAMNKaSTra.ReadWPRozOgRR(dataRow);

          tableAMNKaSTra.ReadWPRozOgMM(dataRow);

          tableAMNKaSTra.ReadUmRozOgRR(dataRow);

          tableAMNKaSTra.ReadUmRozOgMM(dataRow);

          tableAMNKaSTra.ReadWPRozCzRR(dataRow);

          tableAMNKaSTra.ReadUmRozCzRR(dataRow);

          // Same lookup as LoadTableRow68tableROB_Opcje, repeated inline. Because handlers are
          // unhooked at this point, setting v_jest_w_opcji here does not trigger BindControls.
          if (DataSource68tableROB_Opcje != null)
          {
            DataSource68tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
            DataSource68tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
            DataSource68tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));
            DataSource68tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));

            DataSource68tableROB_Opcje.ReinitSource();
          }

          if (DataSource68tableROB_Opcje != null)
          {
            if (DataSource68tableROB_Opcje.HasRow(0))
            {
              DataRowView dataRow68tableROB_Opcje = DataSource68tableROB_Opcje.ReadRow(0);

              tableROB_OpcjeLink68.ReadIdentity(dataRow68tableROB_Opcje);

              tableROB_OpcjeLink68.ReadKRST(dataRow68tableROB_Opcje);

              tableROB_OpcjeLink68.ReadNrInw(dataRow68tableROB_Opcje);

              v_jest_w_opcji = true;
            }
            else
            {
              tableROB_OpcjeLink68.ResetIdentity();

              tableROB_OpcjeLink68.KRST.KRST= 0;

              tableROB_OpcjeLink68.NrInw.S_Indeks= "";

              v_jest_w_opcji = false;
            }
          }

        }
        else
        {
          // Create mode starts from blank values. The lookup below therefore runs with KRST 0 and
          // an empty NrInw.
          tableAMNKaSTra.ResetIdentity();

          tableROB_OpcjeLink68.ResetIdentity();

          tableAMNKaSTra.Rok = 0;

          tableAMNKaSTra.Miesiac = 0;

          tableAMNKaSTra.KRST = 0;

          tableAMNKaSTra.NrInw = "";

          tableAMNKaSTra.SyZak = 0;

          tableAMNKaSTra.SyStan = 0;

          tableAMNKaSTra.SyMod = 0;

          tableAMNKaSTra.DSP = "";

          tableAMNKaSTra.SyRodzWNP = "";

          tableAMNKaSTra.SyGrRoMaj = "";

          tableAMNKaSTra.SyRoMaj = "";

          tableAMNKaSTra.SyGoWy = "";

          tableAMNKaSTra.SyRodzDz = "";

          tableAMNKaSTra.SyTyp = "";

          tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;

          tableAMNKaSTra.WskWNP = false;

          tableAMNKaSTra.SyGrWNP = "";

          tableAMNKaSTra.Nazwa = "";

          tableAMNKaSTra.StopaBil = 0;

          tableAMNKaSTra.WspPodwBil = 0;

          tableAMNKaSTra.LiczUmAm = "";

          tableAMNKaSTra.MetodaBil = "";

          tableAMNKaSTra.BlokadaBil = false;

          tableAMNKaSTra.StopaPod = 0;

          tableAMNKaSTra.WspPodwPod = 0;

          tableAMNKaSTra.MetodaPod = "";

          tableAMNKaSTra.BlokadaPod = false;

          tableAMNKaSTra.Sezon = false;

          tableAMNKaSTra.WspSkupNskup = 0;

          tableAMNKaSTra.UlgaInwNarast = 0;

          tableAMNKaSTra.DotacNKUPNarast = 0;

          tableAMNKaSTra.UmBiezMM = 0;

          tableAMNKaSTra.UmBiezRR = 0;

          tableAMNKaSTra.UmKorMM = 0;

          tableAMNKaSTra.UmKorRR = 0;

          tableAMNKaSTra.WPBrutto = 0;

          tableAMNKaSTra.UmNarast = 0;

          tableAMNKaSTra.AmBilBiezMM = 0;

          tableAMNKaSTra.AmBilKorMM = 0;

          tableAMNKaSTra.AmBilBiezRR = 0;

          tableAMNKaSTra.AmBilKorRR = 0;

          tableAMNKaSTra.AmPodBiezMM = 0;

          tableAMNKaSTra.AmPodKorMM = 0;

          tableAMNKaSTra.AmPodBiezRR = 0;

          tableAMNKaSTra.AmPodKorRR = 0;

          tableAMNKaSTra.AmNKUPRR = 0;

          tableAMNKaSTra.AmNKUPMM = 0;

          tableAMNKaSTra.WskRozchCa = false;

          tableAMNKaSTra.IloCzSkl = 0;

          tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;

          tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;

          tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;

          tableAMNKaSTra.WPBORR = 0;

          tableAMNKaSTra.WPBOMM = 0;

          tableAMNKaSTra.WPPrzychRR = 0;

          tableAMNKaSTra.WPPrzychMM = 0;

          tableAMNKaSTra.UmBORR = 0;

          tableAMNKaSTra.UmBOMM = 0;

          tableAMNKaSTra.UmPrzychRR = 0;

          tableAMNKaSTra.UmPrzychMM = 0;

          tableAMNKaSTra.WPRozOgRR = 0;

          tableAMNKaSTra.WPRozOgMM = 0;

          tableAMNKaSTra.UmRozOgRR = 0;

          tableAMNKaSTra.UmRozOgMM = 0;

          tableAMNKaSTra.WPRozCzRR = 0;

          tableAMNKaSTra.UmRozCzRR = 0;

          // Looks up the blanked pair, so v_jest_w_opcji is true only if the option table holds a
          // row with KRST 0 and an empty NrInw.
          if (DataSource68tableROB_Opcje != null)
          {
            DataSource68tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
            DataSource68tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink68.PrepareKRST(tableAMNKaSTra.KRST));
            DataSource68tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));
            DataSource68tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink68.PrepareNrInw(tableAMNKaSTra.NrInw));

            DataSource68tableROB_Opcje.ReinitSource();
          }

          if (DataSource68tableROB_Opcje != null)
          {
            if (DataSource68tableROB_Opcje.HasRow(0))
            {
              DataRowView dataRow68tableROB_Opcje = DataSource68tableROB_Opcje.ReadRow(0);

              tableROB_OpcjeLink68.ReadIdentity(dataRow68tableROB_Opcje);

              tableROB_OpcjeLink68.ReadKRST(dataRow68tableROB_Opcje);

              tableROB_OpcjeLink68.ReadNrInw(dataRow68tableROB_Opcje);

              v_jest_w_opcji = true;
            }
            else
            {
              tableROB_OpcjeLink68.ResetIdentity();

              tableROB_OpcjeLink68.KRST.KRST= 0;

              tableROB_OpcjeLink68.NrInw.S_Indeks= "";

              v_jest_w_opcji = false;
            }
          }

        }
        // The method returns true in both modes, even when the lookup found nothing.
        RegisterUpdateHandlers();
        return true;
      }
       

      /// <summary>
      /// Handles one key from the runtime buffer, then calls itself for the next. Subprograms see
      /// the key first. If CanAcceptKeys refuses, the buffer is cleared. The main program may
      /// consume the key; otherwise each event check nulls the key it handles, so later checks skip
      /// it. Returns true only when NextField moved focus with sendKeyBack false, which tells
      /// ProcessCmdKey the key was handled.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
        try {
          if (TaskLinkWrite != null)
            TaskLinkWrite.ProcessKeys(sendKeyBack);

          if (ProgiTN_decyzja != null)
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);

          if (!executionControl.CanAcceptKeys(this, recordInitControl))
          {
            Keyboard.KeyClear();
            return false;
          }
          executionControl.DisableKeys = true;
          // Peek first, so an empty buffer ends the call before anything is taken. PoolKeyBuffer
          // then removes the key.
          String key = Keyboard.PeekKeyBuffer();
          if (string.IsNullOrEmpty(key))
            return false;
          key = Keyboard.PoolKeyBuffer();
          if (Main_Program.Main_Program.This.ProcessKeys(key, this))
            key = null;
          
          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
          {
            Terminate();
            key= null;
          }

          // Cancel and refresh both rebuild the query and reload from row 0. If no row is left,
          // the form terminates.
          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
          {
            InitDatabase();
            
            if(RowLoadData(0))
              BindControls();
            else
              Terminate();
            key = null;
          }

          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
          {
            Terminate();
            key= null;
          }

          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
          {
            InitDatabase();
            
            if(RowLoadData(0))
              BindControls();
            else
              Terminate();
            key = null;
          }

          // Shift+Tab is sent only when the active control does not itself accept the key.
          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
          {
            if (!Keyboard.AcceptsKey(key, ActiveControl))
            {
              Keyboard.SendShiftTabKey();
            }
            key= null;
          }

          if(Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
          {
            if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
              return true;
            key= null;
          }
	        // Keys not handled here go to the global handler. With sendKeyBack, whatever it
	        // returns is put back into the input stream.
	        key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
          if (sendKeyBack && key != null)
            Keyboard.SendKeys(key);
        }
        finally
        {
          executionControl.DisableKeys = false;
        }
        // Reached only after a key was handled. The chain stops at an early return: empty buffer,
        // refused keys, or NextField consuming the key.
        ProcessKeys(sendKeyBack);
        return false;
      }
      
      /// <summary>
      /// Called by the execution control once the form starts. It pushes the control on the form
      /// stack and processes rows in order. After each row it writes according to the mode; the
      /// lookup record is Updated in create, update and delete modes alike. ApplicationEvents lets
      /// the UI process messages between rows. After the loop it terminates, pops the stack and
      /// closes the form if it is still visible.
      /// </summary>
      void InitializeForm()
      {
        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
        InitDatabase();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
          RowInitialize();
          RowContent();
          RowFinalize();

          if (executionControl.IsCreateMode)
          {
            tableAMNKaSTra.Insert();
            tableROB_OpcjeLink68.Update();
          }
          if (executionControl.IsUpdateMode)
          {
            tableAMNKaSTra.Update();
            tableROB_OpcjeLink68.Update();
          }
          if (executionControl.IsDeleteMode)
          {
            tableAMNKaSTra.Delete();
            tableROB_OpcjeLink68.Update();
          }
          executionControl.ApplicationEvents();
        }
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        executionControl.IsActive = false;
        
        if(this.Visible) 
          Close();
      }
        
      void Rob_ROB_Shown(object sender, System.EventArgs e)
      {
      }

      /// <summary>
      /// Flow callback for tab movement. When focus reaches recordFinalizeControl (TabIndex 74),
      /// the recursive call with index 0 matches nothing and just returns true. SelectNextControl
      /// from the form then wraps focus back to the first tab stop.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
        if (tabIndex == recordFinalizeControl.TabIndex)
        {
          PerformGUI(0, true, true);
          SelectNextControl((System.Windows.Forms.Control)this, true, true, true, true);
        }
        return true;
      }
      

      /// <summary>
      /// Puts the key in the runtime buffer and processes it with sendKeyBack false, so unhandled
      /// keys are not sent back.
      /// </summary>
      void Rob_ROB_KeyDown(object sender, KeyEventArgs e)
      {
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
      }

      /// <summary>
      /// EventHandler-shaped adapter, so table and flag events can subscribe to BindControls.
      /// </summary>
      public virtual void BindControls(object sender, System.EventArgs e)
      {
        BindControls();
      }

      /// <summary>
      /// Copies table values into the editors. It does nothing while executionControl is missing or
      /// binding is suspended during a row load. The editors are read-only in select mode.
      /// SetValueIfDifferent and SetTextIfDifferent leave an editor untouched when its value
      /// already matches. The NrInw mask is replaced by the trimmed WzorNrInw from the parent's
      /// parameter table.
      /// </summary>
      void BindControls()
      {
        if ( executionControl == null || !executionControl.BindControls)
          return;

        ControlBox = false;
        EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableAMNKaSTra_SyZakValue= tableAMNKaSTra.SyZak;
        EdittableAMNKaSTra_SyZak.SetValueIfDifferent(EdittableAMNKaSTra_SyZakValue);
        EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableAMNKaSTra_SyStanValue= tableAMNKaSTra.SyStan;
        EdittableAMNKaSTra_SyStan.SetValueIfDifferent(EdittableAMNKaSTra_SyStanValue);
        EdittableAMNKaSTra_SyMod.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableAMNKaSTra_SyModValue= tableAMNKaSTra.SyMod;
        EdittableAMNKaSTra_SyMod.SetValueIfDifferent(EdittableAMNKaSTra_SyModValue);
        EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableAMNKaSTra_KRSTValue= tableAMNKaSTra.KRST;
        EdittableAMNKaSTra_KRST.SetValueIfDifferent(EdittableAMNKaSTra_KRSTValue);
        EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
        EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
        String EdittableAMNKaSTra_NrInwValue= tableAMNKaSTra.NrInw;
        EdittableAMNKaSTra_NrInw.SetTextIfDifferent(EdittableAMNKaSTra_NrInwValue);
        Runtime.UpdateActiveControl(this);
      }


      /// <summary>
      /// Records which editor has focus. The status message is cleared only when focus has moved to
      /// a different control.
      /// </summary>
      void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// The editor value is written back only when binding is active, the editor is enabled and
      /// editable, and the user changed it. The cast to long drops any fraction. The write fires
      /// the table's SyZak event, which rebinds. The flow runs either way.
      /// </summary>
      void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e)
      {
        if ( executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified )
          tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
        executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_SyStan_Enter(object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same write-back rule as SyZak. The editor's range in InitializeComponent is 0 to 9999999.
      /// </summary>
      void EdittableAMNKaSTra_SyStan_Validated(object sender, System.EventArgs e)
      {
        if ( executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified )
          tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
        executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_SyMod_Enter(object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Same write-back rule as SyZak, applied to SyMod.
      /// </summary>
      void EdittableAMNKaSTra_SyMod_Validated(object sender, System.EventArgs e)
      {
        if ( executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && !EdittableAMNKaSTra_SyMod.ReadOnly && EdittableAMNKaSTra_SyMod.IsUserModified )
          tableAMNKaSTra.SyMod = (long)EdittableAMNKaSTra_SyMod.Value;
        executionControl.PreviousControl = EdittableAMNKaSTra_SyMod;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Writing KRST fires Update_KRSTTableAMNKaSTra, which repeats the option lookup before
      /// rebinding. A user change can therefore flip v_jest_w_opcji.
      /// </summary>
      void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
      {
        if ( executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified )
          tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
        executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }

      /// <summary>
      /// Text is copied as entered under the current mask. Writing it fires
      /// Update_NrInwTableAMNKaSTra and repeats the lookup.
      /// </summary>
      void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
      {
        if ( executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified )
          tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
        executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Runs the flow only when focus first leaves the park control. Repeated validations while it
      /// is already the previous control do nothing.
      /// </summary>
      void recordInitControl_Validated(object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != (Control)sender)
        {
          executionControl.PreviousControl = (Control)sender;
          executionControl.CurrentControl = this.ActiveControl;
          executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
      }
      
      void recordFinalizeControl_Enter(object sender, System.EventArgs e)
      {        
      }

      /// <summary>
      /// Keys flagged by IgnoreNextKey go straight to the base class. Others are recorded in the
      /// buffer and processed, and a true result marks the key as consumed.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
        if (Keyboard.IgnoreNextKey(keyData))
          return base.ProcessCmdKey(ref msg, keyData);
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false))
          return true;
        return base.ProcessCmdKey(ref msg, keyData);
      }

      /// <summary>
      /// Disposes the designer component container when it exists, then defers to the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }
        }
        base.Dispose(disposing);
      }

      /// <summary>
      /// Lays out five label and editor pairs in one row. Every editor starts read-only until
      /// BindControls applies select mode. Tab order runs KRST, NrInw, SyZak, SyStan, SyMod. SyZak
      /// and KRST accept 0 to 999, and SyStan and SyMod accept 0 to 9999999. KeyPreview lets the
      /// form see keys before its controls.
      /// </summary>
      private void InitializeComponent()
      {
        this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
        this.EdittableAMNKaSTra_SyZak = new NumberEditor();
        this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
        this.EdittableAMNKaSTra_SyStan = new NumberEditor();
        this.Label_Mat_odp_ = new KMPRuntime.UI.WideLabel();
        this.EdittableAMNKaSTra_SyMod = new NumberEditor();
        this.Label_KRST = new KMPRuntime.UI.WideLabel();
        this.EdittableAMNKaSTra_KRST = new NumberEditor();
        this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
        this.EdittableAMNKaSTra_NrInw = new TextEditor();
        this.recordFinalizeControl = new CursorParkControl();
        this.recordInitControl = new CursorParkControl();
        this.SuspendLayout();
        // 
        // Label_Zakl_
        // 
        this.Label_Zakl_.AllowBreak = true;
        this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
        this.Label_Zakl_.Name = "Label_Zakl_";
        this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
        this.Label_Zakl_.TabIndex = 0;
        this.Label_Zakl_.TabStop = false;
        this.Label_Zakl_.Text = " Zakł.";
        // 
        // EdittableAMNKaSTra_SyZak
        // 
        this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMNKaSTra_SyZak.HasPadding = true;
        this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(40, 13);
        this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
        this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
        this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(28, 15);
        this.EdittableAMNKaSTra_SyZak.TabIndex = 5;
        this.EdittableAMNKaSTra_SyZak.TabStop = true;
        this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
        this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
        // 
        // Label_Stan_
        // 
        this.Label_Stan_.AllowBreak = true;
        this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Label_Stan_.Location = new System.Drawing.Point(85, 13);
        this.Label_Stan_.Name = "Label_Stan_";
        this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
        this.Label_Stan_.TabIndex = 0;
        this.Label_Stan_.TabStop = false;
        this.Label_Stan_.Text = " Stan.";
        // 
        // EdittableAMNKaSTra_SyStan
        // 
        this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMNKaSTra_SyStan.HasPadding = true;
        this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(115, 13);
        this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
        this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
        this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(56, 15);
        this.EdittableAMNKaSTra_SyStan.TabIndex = 6;
        this.EdittableAMNKaSTra_SyStan.TabStop = true;
        this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
        this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
        // 
        // Label_Mat_odp_
        // 
        this.Label_Mat_odp_.AllowBreak = true;
        this.Label_Mat_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Mat_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_Mat_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Label_Mat_odp_.Location = new System.Drawing.Point(185, 13);
        this.Label_Mat_odp_.Name = "Label_Mat_odp_";
        this.Label_Mat_odp_.Size = new System.Drawing.Size(50, 13);
        this.Label_Mat_odp_.TabIndex = 0;
        this.Label_Mat_odp_.TabStop = false;
        this.Label_Mat_odp_.Text = " Mat.odp.";
        // 
        // EdittableAMNKaSTra_SyMod
        // 
        this.EdittableAMNKaSTra_SyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_SyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_SyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_SyMod.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMNKaSTra_SyMod.HasPadding = true;
        this.EdittableAMNKaSTra_SyMod.Location = new System.Drawing.Point(230, 13);
        this.EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
        this.EdittableAMNKaSTra_SyMod.ReadOnly = true;
        this.EdittableAMNKaSTra_SyMod.Size = new System.Drawing.Size(56, 15);
        this.EdittableAMNKaSTra_SyMod.TabIndex = 7;
        this.EdittableAMNKaSTra_SyMod.TabStop = true;
        this.EdittableAMNKaSTra_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_SyMod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Enter);
        this.EdittableAMNKaSTra_SyMod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Validated);
        // 
        // Label_KRST
        // 
        this.Label_KRST.AllowBreak = true;
        this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Label_KRST.Location = new System.Drawing.Point(295, 13);
        this.Label_KRST.Name = "Label_KRST";
        this.Label_KRST.Size = new System.Drawing.Size(38, 13);
        this.Label_KRST.TabIndex = 0;
        this.Label_KRST.TabStop = false;
        this.Label_KRST.Text = " KRŚT";
        // 
        // EdittableAMNKaSTra_KRST
        // 
        this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(330, 13);
        this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
        this.EdittableAMNKaSTra_KRST.ReadOnly = true;
        this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
        this.EdittableAMNKaSTra_KRST.TabIndex = 3;
        this.EdittableAMNKaSTra_KRST.TabStop = true;
        this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
        this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
        // 
        // Label_Nr_inw_
        // 
        this.Label_Nr_inw_.AllowBreak = true;
        this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
        this.Label_Nr_inw_.Location = new System.Drawing.Point(375, 13);
        this.Label_Nr_inw_.Name = "Label_Nr_inw_";
        this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
        this.Label_Nr_inw_.TabIndex = 0;
        this.Label_Nr_inw_.TabStop = false;
        this.Label_Nr_inw_.Text = " Nr inw.";
        // 
        // EdittableAMNKaSTra_NrInw
        // 
        this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
        this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(415, 13);
        this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
        this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
        this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
        this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
        this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
        this.EdittableAMNKaSTra_NrInw.TabStop = true;
        this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
        this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
        // 
        // recordFinalizeControl
        // 
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 74;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        // 
        // recordInitControl
        // 
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        // 
        // Rob_ROB
        // 
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(525, 37);
        this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
        this.Controls.Add(this.Label_Nr_inw_);
        this.Controls.Add(this.EdittableAMNKaSTra_KRST);
        this.Controls.Add(this.Label_KRST);
        this.Controls.Add(this.EdittableAMNKaSTra_SyMod);
        this.Controls.Add(this.Label_Mat_odp_);
        this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
        this.Controls.Add(this.Label_Stan_);
        this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
        this.Controls.Add(this.Label_Zakl_);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(50, 299);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Rob_ROB";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = " ";
        this.Click += new System.EventHandler(this.Rob_ROB_Click);
        this.Shown += new System.EventHandler(this.Rob_ROB_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
      }

    }
}
