/*
 * Walks the rows of tableAMNKaSTra that match parent's ROK, MIES and vZakWE. For each loaded row
 * it looks up the first tableAMStanKoszLink120 row for ROK and parent.vZakWY, then the first
 * tableAMSMOdLink126 row for ROK, vZakWY and the SyStan just found. When both lookups find a row,
 * RowInitialize gets a number from ProgPlusPropozycja_numeru_DOK, writes it back to parent.vNrDok
 * and runs a new Append task. InitializeForm then inserts, updates or deletes the record as the
 * execution mode says. Run hands InitializeForm to the ExecutionControl, and InitializeForm drives
 * RowLoadData, RowInitialize, RowContent and RowFinalize row by row until RowLoadData returns
 * false, then calls Terminate. The flags vJestStanKosz and vJestSMod carry the lookup results from
 * DataInitialize to RowLoadData and RowInitialize.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;   // DesignerSerializationVisibility
using KMPRuntime.Attribute;    // para atributo personalizado ParentProgram
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Autom_przezrzut_z_zak_do_zak
{
    /// <summary>
    /// Both constructors run InitializeComponent before RegisterFields, so the controls and the
    /// reflect stack exist before Run wires any handler. Provide is the factory that passes the
    /// parent form in.
    /// </summary>
    public class Petla : Form
    {
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool when vJestStanKosz is read or written
        /// as text through vJestStanKosz_String; FormatvJestStanKosz exposes it.
        /// </summary>
        private const string format_vJestStanKosz = "X";
        /// <summary>
        /// Same role for vJestSMod and vJestSMod_String.
        /// </summary>
        private const string format_vJestSMod = "X";

        /// <summary>
        /// Created in Run. TaskFinalize, RowInitialize, RowFinalize, Terminate and ProcessKeys read
        /// it without a null check, so they need Run to have happened first. BindControls is the
        /// one method here that tolerates it being null.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields. It holds, for each registered name, a getter, a setter through
        /// the property, a raw setter and a dirty query.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Backing value of vJestStanKosz. DataInitialize sets it to true when the
        /// tableAMStanKoszLink120 lookup found a row. The dirty flag is raised by the property
        /// setter on a real change and cleared by ResetDirty.
        /// </summary>
        public bool field_vJestStanKosz;
        public bool isDirty_vJestStanKosz;

        /// <summary>
        /// Backing value and dirty flag of vJestSMod, which DataInitialize and
        /// LoadTableRow126tableAMSMOd set from the tableAMSMOdLink126 lookup.
        /// </summary>
        public bool field_vJestSMod;
        public bool isDirty_vJestSMod;

        /// <summary>
        /// InitDatabase and every lookup read ROK, MIES, vZakWE, vZakWY and vNrDok from this
        /// object. It must therefore be set, through the one-argument constructor or Provide,
        /// before Run. The parameterless constructor leaves it unset.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Autom_przezrzut_z_zak_do_zak parent;

        /// <summary>
        /// Row source for the rows being walked. It comes from tableAMNKaSTra.GetSource in
        /// InitDatabase, and DataInitialize returns false for every row while it is null. The two
        /// private sources below serve the per-row lookups, and Terminate sets all three to null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
        private KMPRuntime.Database.DataEngine DataSource120tableAMStanKosz;
        private KMPRuntime.Database.DataEngine DataSource126tableAMSMOd;

        /// <summary>
        /// These objects hold the current row's field values. DataInitialize fills them through the
        /// Read methods, InitializeForm writes them back, and their update events drive
        /// BindControls.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        public TableAMStanKosz tableAMStanKoszLink120 = new TableAMStanKosz();
        public TableAMSMOd tableAMSMOdLink126 = new TableAMSMOd();

        /// <summary>
        /// The three child programs start as null and are created in RowInitialize. ProcessKeys,
        /// CloseForm and Terminate forward to each of them only when it is not null.
        /// </summary>
        public Append TaskAppend;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusPropozycja_numeru_DOK ProgPlusPropozycja_numeru_DOK;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read-only display that BindControls fills with KRST, NrInw and Nazwa of the current row.
        /// </summary>
        public TextEditor EditEmpty_Name;
        /// <summary>
        /// Park controls placed off-screen by InitializeComponent. ProcessKeys passes
        /// recordInitControl to CanAcceptKeys, and PerformGUI compares incoming tab indexes with
        /// recordFinalizeControl.TabIndex.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent unset, so a caller has to assign it before Run reaches InitDatabase.
        /// </summary>
        public Petla()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// parent is stored after the controls are built and before RegisterFields. No database
        /// work happens until Run, so a parent set here is ready for InitDatabase.
        /// </summary>
        public Petla(ZenteNor.Autom_przezrzut_z_zak_do_zak.Autom_przezrzut_z_zak_do_zak parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Virtual accessor for the constant format, so a subclass can supply another format to
        /// outside callers. vJestStanKosz_String itself uses the constant directly.
        /// </summary>
        public virtual string FormatvJestStanKosz { get { return format_vJestStanKosz; } }

        /// <summary>
        /// Setting an equal value does nothing, so the flag is not marked dirty and no event fires.
        /// A real change marks it dirty and raises eventUpdate_vJestStanKosz. That event reaches
        /// BindControls only while RegisterUpdateHandlers is in effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vJestStanKosz
        {
            get
            {
                return field_vJestStanKosz;
            }
            set
            {
                // DataInitialize assigns this flag while handlers are detached, so during a row
                // load the change is recorded in the dirty flag but triggers no redraw.
                if (field_vJestStanKosz != value)
                {
                    field_vJestStanKosz = value;
                    isDirty_vJestStanKosz = true;

                    if (eventUpdate_vJestStanKosz != null)
                    {
                        eventUpdate_vJestStanKosz(this, null);
                    }
                }
            }
        }

		/// <summary>
		/// Text view of the flag through the runtime's format conversion. The setter goes through
		/// vJestStanKosz, so the change check, dirty flag and event above all apply to text input
		/// too.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestStanKosz_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(vJestStanKosz, format_vJestStanKosz);
			}
			set
			{
				vJestStanKosz = KMPRuntime.Lang.Language.ValBool(value, format_vJestStanKosz);
			}
		}
        /// <summary>
        /// Virtual accessor for the vJestSMod format, mirroring FormatvJestStanKosz.
        /// </summary>
        public virtual string FormatvJestSMod { get { return format_vJestSMod; } }

        /// <summary>
        /// Same change-only rule as vJestStanKosz. RegisterUpdateHandlers subscribes BindControls
        /// to its event, and RowLoadData reads the flag to decide whether a row counts as loaded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vJestSMod
        {
            get
            {
                return field_vJestSMod;
            }
            set
            {
                if (field_vJestSMod != value)
                {
                    field_vJestSMod = value;
                    isDirty_vJestSMod = true;

                    if (eventUpdate_vJestSMod != null)
                    {
                        eventUpdate_vJestSMod(this, null);
                    }
                }
            }
        }

		/// <summary>
		/// Text form of vJestSMod. Writing it parses with the same format and assigns through the
		/// property, so event and dirty handling are shared.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vJestSMod_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(vJestSMod, format_vJestSMod);
			}
			set
			{
				vJestSMod = KMPRuntime.Lang.Language.ValBool(value, format_vJestSMod);
			}
		}
        /// <summary>
        /// Both events are raised with null EventArgs, so subscribers must not read the argument.
        /// BindControls(object, EventArgs) ignores it.
        /// </summary>
        public event EventHandler eventUpdate_vJestStanKosz;
        public event EventHandler eventUpdate_vJestSMod;

        /// <summary>
        /// Subscribed to tableAMStanKoszLink120's SyStan update event. When SyStan changes while
        /// handlers are attached, the tableAMSMOdLink126 lookup is redone with the new value and
        /// the display is refreshed. During DataInitialize the handlers are detached, so this
        /// cascade does not run there; DataInitialize does the same lookup inline instead.
        /// </summary>
        private void Update_SyStanTableAMStanKoszLink120(object sender, EventArgs e)
        {
            // Create/Assign link
            LoadTableRow126tableAMSMOd();
            BindControls();
        }

        /// <summary>
        /// Sets the filter parameters from parent and the current tableAMStanKoszLink120.SyStan,
        /// requeries, and then copies the first row or zeroes the link fields. The outcome is
        /// recorded in vJestSMod. The structure matches the second lookup inside DataInitialize.
        /// </summary>
        private void LoadTableRow126tableAMSMOd()
        {
            if (DataSource126tableAMSMOd != null)	// Check if DataSource is initialized
            {
                // Each Min/Max pair receives one value, and the where filter set in InitDatabase
                // compares only against the Min names. So the lookup matches one exact ROK, vZakWY
                // and SyStan.
                DataSource126tableAMSMOd.AddQuery("RokMin",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                DataSource126tableAMSMOd.AddQuery("RokMax",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                DataSource126tableAMSMOd.AddQuery("SyZakMin",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                DataSource126tableAMSMOd.AddQuery("SyZakMax",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                // SyStan comes from the tableAMStanKoszLink120 row loaded earlier. If that lookup
                // failed, its SyStan was set to 0, and 0 is what gets passed here.
                DataSource126tableAMSMOd.AddQuery("SyStanMin",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                DataSource126tableAMSMOd.AddQuery("SyStanMax",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                // ReinitSource reruns the already configured query with the parameters just added.
                // InitDatabase used InitSource only for the main source.
                DataSource126tableAMSMOd.ReinitSource();	// Initialize data sources again with new filters
            }

            if (DataSource126tableAMSMOd != null)	// Check if DataSource is initialized
            {
            // Only row 0 is read, which is the first match in the GetKey(1) order from
            // InitDatabase. Any further matching rows are not looked at.
            if (DataSource126tableAMSMOd.HasRow(0))	// Check if specified record exists
            {
                DataRowView dataRow = DataSource126tableAMSMOd.ReadRow(0);	// Read data record from data link object

                tableAMSMOdLink126.ReadIdentity(dataRow);	// Link 126 (Source = AMSMOd)
                tableAMSMOdLink126.ReadRok(dataRow);
                tableAMSMOdLink126.ReadSyZak(dataRow);
                tableAMSMOdLink126.ReadSyStan(dataRow);
                tableAMSMOdLink126.ReadSyMOd(dataRow);



                // Setting the flag after the fields are read means any redraw it triggers sees the
                // complete link row.
                vJestSMod = true;
            }
            else
            {
                // Clearing identity and fields on a miss keeps values from a previously matched
                // row from remaining in tableAMSMOdLink126 and being written by InitializeForm's
                // Update call.
                tableAMSMOdLink126.ResetIdentity();
                tableAMSMOdLink126.Rok = 0;
                tableAMSMOdLink126.SyZak = 0;
                tableAMSMOdLink126.SyStan = 0;
                tableAMSMOdLink126.SyMOd = 0;




                vJestSMod = false;
            }
            }
        }

        /// <summary>
        /// Subscribes BindControls to the update event of every tableAMNKaSTra field and link
        /// field, and to both flags. SyStan of tableAMStanKoszLink120 instead gets the lookup
        /// cascade. This list must stay in step with UnregisterUpdateHandlers, because
        /// DataInitialize detaches and reattaches on every row. A subscription added here but
        /// missing there would be attached again on each row and fire more than once.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_Rok += BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
            tableAMNKaSTra.eventUpdate_SyZak += BindControls;
            tableAMNKaSTra.eventUpdate_KRST += BindControls;
            tableAMNKaSTra.eventUpdate_DSP += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
            tableAMNKaSTra.eventUpdate_NrInw += BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
            tableAMNKaSTra.eventUpdate_SyStan += BindControls;
            tableAMNKaSTra.eventUpdate_SyMod += BindControls;
            tableAMNKaSTra.eventUpdate_LiczUmAm += BindControls;
            tableAMNKaSTra.eventUpdate_RachBilPod += BindControls;
            tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstBil += BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstPod += BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
            tableAMNKaSTra.eventUpdate_WspSkupNskup += BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaBil += BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaPod += BindControls;
            tableAMNKaSTra.eventUpdate_Sezon += BindControls;
            tableAMNKaSTra.eventUpdate_OdpisBil += BindControls;
            tableAMNKaSTra.eventUpdate_OdpisPod += BindControls;
            tableAMNKaSTra.eventUpdate_WPBORR += BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
            tableAMNKaSTra.eventUpdate_UmBORR += BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBORR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBORR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilNarast += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodNarast += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPRR += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPMM += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwNarast += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRR += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwMM += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
            tableAMNKaSTra.eventUpdate_SumaIloCzSkl += BindControls;
            tableAMNKaSTra.eventUpdate_SyGrWNP += BindControls;
            tableAMNKaSTra.eventUpdate_SyDost += BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji += BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
            tableAMNKaSTra.eventUpdate_WskPrzerzutu += BindControls;
            tableAMNKaSTra.eventUpdate_WskLaczenia += BindControls;
            tableAMNKaSTra.eventUpdate_WskPodzialu += BindControls;
            tableAMNKaSTra.eventUpdate_WspPrzeceny += BindControls;
            tableAMNKaSTra.eventUpdate_WskZmianKRST += BindControls;
            tableAMNKaSTra.eventUpdate_WskModerniz += BindControls;
            tableAMNKaSTra.eventUpdate_WskDokOper += BindControls;
            tableAMNKaSTra.eventUpdate_WskWNP += BindControls;
            tableAMNKaSTra.eventUpdate_WskModOpis += BindControls;
            tableAMNKaSTra.eventUpdate_DzZakup += BindControls;
            tableAMNKaSTra.eventUpdate_DzPrzych += BindControls;
            tableAMNKaSTra.eventUpdate_DzRozch += BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
            tableAMNKaSTra.eventUpdate_RokProd += BindControls;
            tableAMNKaSTra.eventUpdate_MiesProd += BindControls;
            tableAMNKaSTra.eventUpdate_NrFabr += BindControls;
            tableAMNKaSTra.eventUpdate_IloCzSkl += BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
            tableAMNKaSTra.eventUpdate_IloKontMPK += BindControls;
            tableAMNKaSTra.eventUpdate_Komentarz += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_NrProgNapr += BindControls;
            tableAMNKaSTra.eventUpdate_Puste111 += BindControls;
            tableAMNKaSTra.eventUpdate_ZmianaZLpNa_D += BindControls;
            tableAMNKaSTra.eventUpdate_Puste113 += BindControls;
            tableAMNKaSTra.eventUpdate_Pusste114 += BindControls;
            tableAMNKaSTra.eventUpdate_Oper += BindControls;
            tableAMNKaSTra.eventUpdate_DataCzas += BindControls;
            // The flag events join the field events, so a changed lookup outcome redraws the form
            // like a changed field does.
            this.eventUpdate_vJestStanKosz += BindControls;
            tableAMStanKoszLink120.eventUpdate_Rok += BindControls;
            tableAMStanKoszLink120.eventUpdate_SyZak += BindControls;
            // The one subscription that does more than redraw: a SyStan change refreshes the
            // dependent tableAMSMOdLink126 row through Update_SyStanTableAMStanKoszLink120.
            tableAMStanKoszLink120.eventUpdate_SyStan += Update_SyStanTableAMStanKoszLink120;
            this.eventUpdate_vJestSMod += BindControls;
            tableAMSMOdLink126.eventUpdate_Rok += BindControls;
            tableAMSMOdLink126.eventUpdate_SyZak += BindControls;
            tableAMSMOdLink126.eventUpdate_SyStan += BindControls;
            tableAMSMOdLink126.eventUpdate_SyMOd += BindControls;
        }

        /// <summary>
        /// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it on entry so that loading
        /// a row raises no redraws or cascades. Terminate calls it before closing.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_Rok -= BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
            tableAMNKaSTra.eventUpdate_KRST -= BindControls;
            tableAMNKaSTra.eventUpdate_DSP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
            tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
            tableAMNKaSTra.eventUpdate_SyMod -= BindControls;
            tableAMNKaSTra.eventUpdate_LiczUmAm -= BindControls;
            tableAMNKaSTra.eventUpdate_RachBilPod -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspSkupNskup -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_Sezon -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisBil -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPRR -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPMM -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
            tableAMNKaSTra.eventUpdate_SumaIloCzSkl -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGrWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyDost -= BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji -= BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
            tableAMNKaSTra.eventUpdate_WskPrzerzutu -= BindControls;
            tableAMNKaSTra.eventUpdate_WskLaczenia -= BindControls;
            tableAMNKaSTra.eventUpdate_WskPodzialu -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPrzeceny -= BindControls;
            tableAMNKaSTra.eventUpdate_WskZmianKRST -= BindControls;
            tableAMNKaSTra.eventUpdate_WskModerniz -= BindControls;
            tableAMNKaSTra.eventUpdate_WskDokOper -= BindControls;
            tableAMNKaSTra.eventUpdate_WskWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_WskModOpis -= BindControls;
            tableAMNKaSTra.eventUpdate_DzZakup -= BindControls;
            tableAMNKaSTra.eventUpdate_DzPrzych -= BindControls;
            tableAMNKaSTra.eventUpdate_DzRozch -= BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
            tableAMNKaSTra.eventUpdate_RokProd -= BindControls;
            tableAMNKaSTra.eventUpdate_MiesProd -= BindControls;
            tableAMNKaSTra.eventUpdate_NrFabr -= BindControls;
            tableAMNKaSTra.eventUpdate_IloCzSkl -= BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
            tableAMNKaSTra.eventUpdate_IloKontMPK -= BindControls;
            tableAMNKaSTra.eventUpdate_Komentarz -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_NrProgNapr -= BindControls;
            tableAMNKaSTra.eventUpdate_Puste111 -= BindControls;
            tableAMNKaSTra.eventUpdate_ZmianaZLpNa_D -= BindControls;
            tableAMNKaSTra.eventUpdate_Puste113 -= BindControls;
            tableAMNKaSTra.eventUpdate_Pusste114 -= BindControls;
            tableAMNKaSTra.eventUpdate_Oper -= BindControls;
            tableAMNKaSTra.eventUpdate_DataCzas -= BindControls;
            this.eventUpdate_vJestStanKosz -= BindControls;
            tableAMStanKoszLink120.eventUpdate_Rok -= BindControls;
            tableAMStanKoszLink120.eventUpdate_SyZak -= BindControls;
            // Removes the cascade handler, matching the special subscription in
            // RegisterUpdateHandlers.
            tableAMStanKoszLink120.eventUpdate_SyStan -= Update_SyStanTableAMStanKoszLink120;
            this.eventUpdate_vJestSMod -= BindControls;
            tableAMSMOdLink126.eventUpdate_Rok -= BindControls;
            tableAMSMOdLink126.eventUpdate_SyZak -= BindControls;
            tableAMSMOdLink126.eventUpdate_SyStan -= BindControls;
            tableAMSMOdLink126.eventUpdate_SyMOd -= BindControls;
        }

        /// <summary>
        /// Builds the reflect stack and registers the fields in a fixed order: tableAMNKaSTra
        /// fields, vJestStanKosz, tableAMStanKoszLink120 fields, vJestSMod, then tableAMSMOdLink126
        /// fields. The table objects register their own delegates, while the two flags are
        /// registered here with explicit delegates.
        /// </summary>
        private void RegisterFields()
        {
            // The stack is bound to this form instance. Both constructors reach this line, so
            // reflect is set before any other method can use it.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

            // Register data link fields
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterStopaUstBil(reflect);
            tableAMNKaSTra.RegisterStopaUstPod(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            tableAMNKaSTra.RegisterBlokadaBil(reflect);
            tableAMNKaSTra.RegisterBlokadaPod(reflect);
            tableAMNKaSTra.RegisterSezon(reflect);
            tableAMNKaSTra.RegisterOdpisBil(reflect);
            tableAMNKaSTra.RegisterOdpisPod(reflect);
            tableAMNKaSTra.RegisterWPBORR(reflect);
            tableAMNKaSTra.RegisterWPPrzychRR(reflect);
            tableAMNKaSTra.RegisterWPRozOgRR(reflect);
            tableAMNKaSTra.RegisterWPRozCzRR(reflect);
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterUmBORR(reflect);
            tableAMNKaSTra.RegisterUmPrzychRR(reflect);
            tableAMNKaSTra.RegisterUmRozOgRR(reflect);
            tableAMNKaSTra.RegisterUmRozCzRR(reflect);
            tableAMNKaSTra.RegisterUmBiezRR(reflect);
            tableAMNKaSTra.RegisterUmKorRR(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterWPBOMM(reflect);
            tableAMNKaSTra.RegisterWPPrzychMM(reflect);
            tableAMNKaSTra.RegisterWPRozOgMM(reflect);
            tableAMNKaSTra.RegisterWPRozCzMM(reflect);
            tableAMNKaSTra.RegisterUmBOMM(reflect);
            tableAMNKaSTra.RegisterUmPrzychMM(reflect);
            tableAMNKaSTra.RegisterUmRozOgMM(reflect);
            tableAMNKaSTra.RegisterUmRozCzMM(reflect);
            tableAMNKaSTra.RegisterUmBiezMM(reflect);
            tableAMNKaSTra.RegisterUmKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilBORR(reflect);
            tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTra.RegisterAmBilKorRR(reflect);
            tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);
            tableAMNKaSTra.RegisterAmPodBORR(reflect);
            tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(reflect);
            tableAMNKaSTra.RegisterAmPodRozCzRR(reflect);
            tableAMNKaSTra.RegisterAmBilBOMM(reflect);
            tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTra.RegisterAmBilKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilRozCzMM(reflect);
            tableAMNKaSTra.RegisterAmPodBOMM(reflect);
            tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTra.RegisterAmPodKorMM(reflect);
            tableAMNKaSTra.RegisterAmPodRozCzMM(reflect);
            tableAMNKaSTra.RegisterAmNKUPRR(reflect);
            tableAMNKaSTra.RegisterAmNKUPMM(reflect);
            tableAMNKaSTra.RegisterAmBilNarast(reflect);
            tableAMNKaSTra.RegisterAmPodNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTra.RegisterUlgaInwRR(reflect);
            tableAMNKaSTra.RegisterUlgaInwMM(reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterSumaIloCzSkl(reflect);
            tableAMNKaSTra.RegisterSyGrWNP(reflect);
            tableAMNKaSTra.RegisterSyDost(reflect);
            tableAMNKaSTra.RegisterSyDotacji(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            tableAMNKaSTra.RegisterWskPrzerzutu(reflect);
            tableAMNKaSTra.RegisterWskLaczenia(reflect);
            tableAMNKaSTra.RegisterWskPodzialu(reflect);
            tableAMNKaSTra.RegisterWspPrzeceny(reflect);
            tableAMNKaSTra.RegisterWskZmianKRST(reflect);
            tableAMNKaSTra.RegisterWskModerniz(reflect);
            tableAMNKaSTra.RegisterWskDokOper(reflect);
            tableAMNKaSTra.RegisterWskWNP(reflect);
            tableAMNKaSTra.RegisterWskModOpis(reflect);
            tableAMNKaSTra.RegisterDzZakup(reflect);
            tableAMNKaSTra.RegisterDzPrzych(reflect);
            tableAMNKaSTra.RegisterDzRozch(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterRokProd(reflect);
            tableAMNKaSTra.RegisterMiesProd(reflect);
            tableAMNKaSTra.RegisterNrFabr(reflect);
            tableAMNKaSTra.RegisterIloCzSkl(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            tableAMNKaSTra.RegisterIloKontMPK(reflect);
            tableAMNKaSTra.RegisterKomentarz(reflect);
            tableAMNKaSTra.RegisterAmPodRozOgRR(reflect);
            tableAMNKaSTra.RegisterAmPodRozOgMM(reflect);
            tableAMNKaSTra.RegisterNrProgNapr(reflect);
            tableAMNKaSTra.RegisterPuste111(reflect);
            tableAMNKaSTra.RegisterZmianaZLpNa_D(reflect);
            tableAMNKaSTra.RegisterPuste113(reflect);
            tableAMNKaSTra.RegisterPusste114(reflect);
            tableAMNKaSTra.RegisterOper(reflect);
            tableAMNKaSTra.RegisterDataCzas(reflect);

            // Four delegates per flag. The getter reads the property. The setter goes through the
            // property and so fires the update event and sets the dirty flag. The raw setter
            // writes the backing field with neither effect. The last delegate reports the dirty
            // flag.
            reflect.Register("vJestStanKosz", null, typeof(bool),
                delegate()
                {
                    return this.vJestStanKosz;
                },
                delegate(object val)
                {
                    this.vJestStanKosz = (bool)val;
                },
                delegate(object val)
                {
                    // The raw setter skips the change check, so a value stored this way leaves
                    // isDirty_vJestStanKosz as it was and triggers no BindControls.
                    this.field_vJestStanKosz = (bool)val;
                },
                delegate()
                {
                    return this.isDirty_vJestStanKosz;
                }
            );

            tableAMStanKoszLink120.RegisterRok(reflect);
            tableAMStanKoszLink120.RegisterSyZak(reflect);
            tableAMStanKoszLink120.RegisterSyStan(reflect);

            // Same four-delegate registration as vJestStanKosz, placed after the
            // tableAMStanKoszLink120 fields and before the tableAMSMOdLink126 fields.
            reflect.Register("vJestSMod", null, typeof(bool),
                delegate()
                {
                    return this.vJestSMod;
                },
                delegate(object val)
                {
                    this.vJestSMod = (bool)val;
                },
                delegate(object val)
                {
                    this.field_vJestSMod = (bool)val;
                },
                delegate()
                {
                    return this.isDirty_vJestSMod;
                }
            );

            tableAMSMOdLink126.RegisterRok(reflect);
            tableAMSMOdLink126.RegisterSyZak(reflect);
            tableAMSMOdLink126.RegisterSyStan(reflect);
            tableAMSMOdLink126.RegisterSyMOd(reflect);
        }

        /// <summary>
        /// Clears the two flag dirty markers and asks each table object to clear its own.
        /// RowLoadData calls it after a load, so values just read from the database are not counted
        /// as user changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vJestStanKosz = false;
            isDirty_vJestSMod = false;
            tableAMNKaSTra.ResetDirty();
            tableAMStanKoszLink120.ResetDirty();
            tableAMSMOdLink126.ResetDirty();
        }

        /// <summary>
        /// Factory used by callers in place of the constructor. It always uses the one-argument
        /// constructor, so parent is set.
        /// </summary>
        public static Petla Provide(ZenteNor.Autom_przezrzut_z_zak_do_zak.Autom_przezrzut_z_zak_do_zak parentControl)
        {
            Petla newProgram = new Petla(parentControl);
            return newProgram;
        }

        /// <summary>
        /// Does nothing once the form is inactive, so a second call is harmless. Otherwise it
        /// queues an Esc key in the runtime's key buffer and marks the form inactive. Terminate
        /// calls it after RowFinalize.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clearing FinalizeRecord lets the following RowFinalize run for this row. Each missing
        /// lookup result gets its own message. The number proposal and Append task run only when
        /// both flags are true.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            if (!this.vJestStanKosz)
            {
                // Provided again on each call and stored in the field, so ProcessKeys, CloseForm
                // and Terminate reach the latest instance.
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak stanowiska kosztów w nowym zakładzie");
                ProcessKeys(true);
            }
            if (!this.vJestSMod)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak materialnie odpowiedzialnych w nowym zakładzie");
                ProcessKeys(true);
            }
            // Hides the park control before any child program runs.
            recordInitControl.Visible = false;
            if (vJestSMod && vJestStanKosz)
            {
                // The year is cast to int for the call, and the current parent.vNrDok is passed
                // in. The proposed number is then written back to parent.vNrDok. On the next row
                // the call starts from the number produced for this one.
                ProgPlusPropozycja_numeru_DOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPropozycja_numeru_DOK>(this);
                ProgPlusPropozycja_numeru_DOK.Run((int)parent.tableAMParAmorLink0.ROK, parent.tableAMSlDokLink6.GrNr, parent.vNrDok);
                parent.vNrDok = ProgPlusPropozycja_numeru_DOK.RET_Nr.NR_dokumentu;
                ProcessKeys(true);
                // A new Append instance is provided for each row that gets this far and replaces
                // the previous reference in TaskAppend. ProcessKeys is called after it runs, so
                // its forwarding reaches the new instance.
                TaskAppend = Append.Provide(this);
                TaskAppend.Run();
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Has no row work of its own; it only drains pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The flag makes this run once per record. RowInitialize clears it, and the call from
        /// Terminate after the last row returns at once.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Sets up the three sources. The main source gets its fields, filter, order and parameters
        /// and is opened with InitSource. The two link sources get fields, filter and order but no
        /// parameters; DataInitialize adds those for each row and then calls ReinitSource.
        /// ProcessKeys calls this again on cancel and view refresh, which rebuilds the sources from
        /// row 0.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the execution mode before the sources are built, so IsCreateMode and the
            // other mode checks in DataInitialize and InitializeForm see that mode.
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,KRST,DSP,SyRodzWNP,NrInw,Nazwa,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114,Oper,DataCzas");
            tableAMNKaSTra.CreateTable();
            // Only the Min parameters appear in the filter. The row set is therefore every
            // tableAMNKaSTra record with exactly parent's ROK, MIES and vZakWE.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak = @SyZakMin)");
            // A custom sort on the ExecutionControl replaces the GetKey(3) order, which changes
            // which record is row 0 for RowLoadData.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(3));

            // GetSource may return null. The parameter block is skipped in that case, and
            // DataInitialize then returns false for row 0, so InitializeForm processes no rows.
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", (tableAMNKaSTra.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", (tableAMNKaSTra.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", (tableAMNKaSTra.PrepareMiesiac(parent.tableAMParAmorLink0.MIES)));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", (tableAMNKaSTra.PrepareMiesiac(parent.tableAMParAmorLink0.MIES)));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", (tableAMNKaSTra.PrepareSyZak(parent.vZakWE)));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", (tableAMNKaSTra.PrepareSyZak(parent.vZakWE)));

                DataSourcetableAMNKaSTra.InitSource();
            }
            // The tableAMStanKoszLink120 filter uses year and SyZak only. It has no field from the
            // walked row, so with unchanged parent values every row gets the same lookup result.
            tableAMStanKoszLink120.SetFields("Rok,SyZak,SyStan");
            tableAMStanKoszLink120.CreateTable();
            tableAMStanKoszLink120.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMStanKoszLink120.SetOrder(tableAMStanKoszLink120.GetKey(1));

            DataSource120tableAMStanKosz = tableAMStanKoszLink120.GetSource();
            tableAMSMOdLink126.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOdLink126.CreateTable();
            // The tableAMSMOdLink126 filter adds SyStan, which DataInitialize takes from the
            // tableAMStanKoszLink120 row loaded just before.
            tableAMSMOdLink126.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMSMOdLink126.SetOrder(tableAMSMOdLink126.GetKey(1));

            DataSource126tableAMSMOd = tableAMSMOdLink126.GetSource();
        }

        /// <summary>
        /// Creates a fresh ExecutionControl, routes GUI flow to PerformGUI, form start-up to
        /// InitializeForm and shutdown to Terminate, and attaches update handlers. It then shows
        /// the form through the ExecutionControl. The handlers must be attached before ShowDialog,
        /// because DataInitialize detaches them on entry.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M');
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// The IsTerminating guard makes repeated and re-entrant calls return at once. CloseForm
        /// can call Close, whose OnClosed calls this method again, and the guard stops that second
        /// pass. Order matters: the row is finalized and key input shut down first, then child
        /// programs stop, then handlers are detached before the form closes. Sources and identities
        /// are cleared last.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if (TaskAppend != null)
            {
                TaskAppend.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusPropozycja_numeru_DOK != null)
            {
                ProgPlusPropozycja_numeru_DOK.Terminate();
            }
            // Marked inactive before the form closes, so Petla_Click stops moving focus during
            // shutdown.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // With the source gone, a later DataInitialize call returns false at its null check.
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            DataSource120tableAMStanKosz = null;
            tableAMStanKoszLink120.ResetIdentity();
            DataSource126tableAMSMOd = null;
            tableAMSMOdLink126.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm inside Terminate does not call Close on
        /// a form that is already closing. FocusParent then returns focus to the parent before the
        /// base handler runs.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the child programs first. The form closes itself only if it is visible and not
        /// already inside OnClosed, which avoids a second Close during the close sequence.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskAppend != null)
            {
                TaskAppend.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusPropozycja_numeru_DOK != null)
            {
                ProgPlusPropozycja_numeru_DOK.CloseForm();
            }
            if (this.Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// While the form is active, a click on its surface sends focus back to the
        /// ExecutionControl's current control.
        /// </summary>
        private void Petla_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Loads row RowNumber with redraws and keys suspended. It returns true only when the row
        /// was read and both lookups succeeded. Example: the row exists and the
        /// tableAMStanKoszLink120 lookup finds a row, but the tableAMSMOdLink126 lookup does not,
        /// so vJestSMod is false. isEmpty is then true and the method returns false, which ends the
        /// InitializeForm loop at this row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Turning off BindControls makes BindControls() return early while values are being
            // read, in case anything calls it.
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            bool isEmpty = !this.vJestSMod || !this.vJestStanKosz;

            // BindControls is turned back on before the branch, so the success path can redraw and
            // a later failure leaves redrawing enabled.
            executionControl.BindControls = true;
            if (result && !isEmpty)
            {
                // Redraws once while keys are still disabled, clears dirty flags so the loaded
                // values count as unchanged, then redraws again after keys are re-enabled.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                // On failure the dirty flags are still cleared and keys re-enabled, so the form is
                // not left blocked.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Fills the table objects for row RowNumber, or a blank record in create mode, then runs
        /// both lookups. Handlers are detached for the whole load and reattached on every exit. It
        /// returns false only when the main source is missing or has no such row. The lookup
        /// outcomes go into the flags and do not affect the return value.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // With handlers detached, update events raised while fields and flags are loaded reach
            // neither BindControls nor the SyStan cascade. The cascade would otherwise run the
            // tableAMSMOdLink126 lookup halfway through the load.
            UnregisterUpdateHandlers();
            // Outside create mode the record comes from the main source. In create mode the else
            // branch builds defaults and does not use the main source, so it returns true for any
            // RowNumber.
            if (!executionControl.IsCreateMode)
            {
                // Identities are cleared first, so a failed read below leaves no identity from the
                // previous row.
                tableAMNKaSTra.ResetIdentity();
                tableAMStanKoszLink120.ResetIdentity();
                tableAMSMOdLink126.ResetIdentity();

                // Both early exits reattach handlers before returning false, keeping the
                // detach/attach pairing that RegisterUpdateHandlers relies on.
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

                // The row is read once; each Read call below copies one column into
                // tableAMNKaSTra.
                DataRowView dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);	// Read data record from data link object

                tableAMNKaSTra.ReadIdentity(dataRow);
                tableAMNKaSTra.ReadRok(dataRow);
                tableAMNKaSTra.ReadMiesiac(dataRow);
                tableAMNKaSTra.ReadSyZak(dataRow);
                tableAMNKaSTra.ReadKRST(dataRow);
                tableAMNKaSTra.ReadDSP(dataRow);
                tableAMNKaSTra.ReadSyRodzWNP(dataRow);
                tableAMNKaSTra.ReadNrInw(dataRow);
                tableAMNKaSTra.ReadNazwa(dataRow);
                tableAMNKaSTra.ReadSyStan(dataRow);
                tableAMNKaSTra.ReadSyMod(dataRow);
                tableAMNKaSTra.ReadLiczUmAm(dataRow);
                tableAMNKaSTra.ReadRachBilPod(dataRow);
                tableAMNKaSTra.ReadMetodaBil(dataRow);
                tableAMNKaSTra.ReadMetodaPod(dataRow);
                tableAMNKaSTra.ReadStopaUstBil(dataRow);
                tableAMNKaSTra.ReadStopaUstPod(dataRow);
                tableAMNKaSTra.ReadStopaBil(dataRow);
                tableAMNKaSTra.ReadStopaPod(dataRow);
                tableAMNKaSTra.ReadWspPodwBil(dataRow);
                tableAMNKaSTra.ReadWspPodwPod(dataRow);
                tableAMNKaSTra.ReadWspSkupNskup(dataRow);
                tableAMNKaSTra.ReadBlokadaBil(dataRow);
                tableAMNKaSTra.ReadBlokadaPod(dataRow);
                tableAMNKaSTra.ReadSezon(dataRow);
                tableAMNKaSTra.ReadOdpisBil(dataRow);
                tableAMNKaSTra.ReadOdpisPod(dataRow);
                tableAMNKaSTra.ReadWPBORR(dataRow);
                tableAMNKaSTra.ReadWPPrzychRR(dataRow);
                tableAMNKaSTra.ReadWPRozOgRR(dataRow);
                tableAMNKaSTra.ReadWPRozCzRR(dataRow);
                tableAMNKaSTra.ReadWPBrutto(dataRow);
                tableAMNKaSTra.ReadUmBORR(dataRow);
                tableAMNKaSTra.ReadUmPrzychRR(dataRow);
                tableAMNKaSTra.ReadUmRozOgRR(dataRow);
                tableAMNKaSTra.ReadUmRozCzRR(dataRow);
                tableAMNKaSTra.ReadUmBiezRR(dataRow);
                tableAMNKaSTra.ReadUmKorRR(dataRow);
                tableAMNKaSTra.ReadUmNarast(dataRow);
                tableAMNKaSTra.ReadWPBOMM(dataRow);
                tableAMNKaSTra.ReadWPPrzychMM(dataRow);
                tableAMNKaSTra.ReadWPRozOgMM(dataRow);
                tableAMNKaSTra.ReadWPRozCzMM(dataRow);
                tableAMNKaSTra.ReadUmBOMM(dataRow);
                tableAMNKaSTra.ReadUmPrzychMM(dataRow);
                tableAMNKaSTra.ReadUmRozOgMM(dataRow);
                tableAMNKaSTra.ReadUmRozCzMM(dataRow);
                tableAMNKaSTra.ReadUmBiezMM(dataRow);
                tableAMNKaSTra.ReadUmKorMM(dataRow);
                tableAMNKaSTra.ReadAmBilBORR(dataRow);
                tableAMNKaSTra.ReadAmBilBiezRR(dataRow);
                tableAMNKaSTra.ReadAmBilKorRR(dataRow);
                tableAMNKaSTra.ReadAmBilRozCzRR(dataRow);
                tableAMNKaSTra.ReadAmPodBORR(dataRow);
                tableAMNKaSTra.ReadAmPodBiezRR(dataRow);
                tableAMNKaSTra.ReadAmPodKorRR(dataRow);
                tableAMNKaSTra.ReadAmPodRozCzRR(dataRow);
                tableAMNKaSTra.ReadAmBilBOMM(dataRow);
                tableAMNKaSTra.ReadAmBilBiezMM(dataRow);
                tableAMNKaSTra.ReadAmBilKorMM(dataRow);
                tableAMNKaSTra.ReadAmBilRozCzMM(dataRow);
                tableAMNKaSTra.ReadAmPodBOMM(dataRow);
                tableAMNKaSTra.ReadAmPodBiezMM(dataRow);
                tableAMNKaSTra.ReadAmPodKorMM(dataRow);
                tableAMNKaSTra.ReadAmPodRozCzMM(dataRow);
                tableAMNKaSTra.ReadAmNKUPRR(dataRow);
                tableAMNKaSTra.ReadAmNKUPMM(dataRow);
                tableAMNKaSTra.ReadAmBilNarast(dataRow);
                tableAMNKaSTra.ReadAmPodNarast(dataRow);
                tableAMNKaSTra.ReadDotacNKUPNarast(dataRow);
                tableAMNKaSTra.ReadDotacNKUPRR(dataRow);
                tableAMNKaSTra.ReadDotacNKUPMM(dataRow);
                tableAMNKaSTra.ReadDotacNRozCzRR(dataRow);
                tableAMNKaSTra.ReadDotacNRozCzMM(dataRow);
                tableAMNKaSTra.ReadUlgaInwNarast(dataRow);
                tableAMNKaSTra.ReadUlgaInwRR(dataRow);
                tableAMNKaSTra.ReadUlgaInwMM(dataRow);
                tableAMNKaSTra.ReadUlgaInwRozCzRR(dataRow);
                tableAMNKaSTra.ReadUlgaInwRozCzMM(dataRow);
                tableAMNKaSTra.ReadSyRoMaj(dataRow);
                tableAMNKaSTra.ReadSyGrRoMaj(dataRow);
                tableAMNKaSTra.ReadSyGoWy(dataRow);
                tableAMNKaSTra.ReadSyRodzDz(dataRow);
                tableAMNKaSTra.ReadSumaIloCzSkl(dataRow);
                tableAMNKaSTra.ReadSyGrWNP(dataRow);
                tableAMNKaSTra.ReadSyDost(dataRow);
                tableAMNKaSTra.ReadSyDotacji(dataRow);
                tableAMNKaSTra.ReadWskRozchCa(dataRow);
                tableAMNKaSTra.ReadWskPrzerzutu(dataRow);
                tableAMNKaSTra.ReadWskLaczenia(dataRow);
                tableAMNKaSTra.ReadWskPodzialu(dataRow);
                tableAMNKaSTra.ReadWspPrzeceny(dataRow);
                tableAMNKaSTra.ReadWskZmianKRST(dataRow);
                tableAMNKaSTra.ReadWskModerniz(dataRow);
                tableAMNKaSTra.ReadWskDokOper(dataRow);
                tableAMNKaSTra.ReadWskWNP(dataRow);
                tableAMNKaSTra.ReadWskModOpis(dataRow);
                tableAMNKaSTra.ReadDzZakup(dataRow);
                tableAMNKaSTra.ReadDzPrzych(dataRow);
                tableAMNKaSTra.ReadDzRozch(dataRow);
                tableAMNKaSTra.ReadDzEkspl(dataRow);
                tableAMNKaSTra.ReadRokProd(dataRow);
                tableAMNKaSTra.ReadMiesProd(dataRow);
                tableAMNKaSTra.ReadNrFabr(dataRow);
                tableAMNKaSTra.ReadIloCzSkl(dataRow);
                tableAMNKaSTra.ReadSyTyp(dataRow);
                tableAMNKaSTra.ReadIloKontMPK(dataRow);
                tableAMNKaSTra.ReadKomentarz(dataRow);
                tableAMNKaSTra.ReadAmPodRozOgRR(dataRow);
                tableAMNKaSTra.ReadAmPodRozOgMM(dataRow);
                tableAMNKaSTra.ReadNrProgNapr(dataRow);
                tableAMNKaSTra.ReadPuste111(dataRow);
                tableAMNKaSTra.ReadZmianaZLpNa_D(dataRow);
                tableAMNKaSTra.ReadPuste113(dataRow);
                tableAMNKaSTra.ReadPusste114(dataRow);
                tableAMNKaSTra.ReadOper(dataRow);
                tableAMNKaSTra.ReadDataCzas(dataRow);
                // The first lookup runs after the main row is read. Its parameters come from
                // parent alone, not from the row just read.
                if (DataSource120tableAMStanKosz != null)	// Check if DataSource is initialized
                {
                    DataSource120tableAMStanKosz.AddQuery("RokMin",(tableAMStanKoszLink120.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource120tableAMStanKosz.AddQuery("RokMax",(tableAMStanKoszLink120.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource120tableAMStanKosz.AddQuery("SyZakMin",(tableAMStanKoszLink120.PrepareSyZak(parent.vZakWY)));
                    DataSource120tableAMStanKosz.AddQuery("SyZakMax",(tableAMStanKoszLink120.PrepareSyZak(parent.vZakWY)));
                    DataSource120tableAMStanKosz.ReinitSource();	// Initialize data sources again with new filters
                }

                if (DataSource120tableAMStanKosz != null)	// Check if DataSource is initialized
                {
                if (DataSource120tableAMStanKosz.HasRow(0))	// Check if specified record exists
                {
                    dataRow = DataSource120tableAMStanKosz.ReadRow(0);	// Read data record from data link object

                    tableAMStanKoszLink120.ReadIdentity(dataRow);	// Link 120 (Source = AMStanKosz)
                    tableAMStanKoszLink120.ReadRok(dataRow);
                    tableAMStanKoszLink120.ReadSyZak(dataRow);
                    tableAMStanKoszLink120.ReadSyStan(dataRow);



                    vJestStanKosz = true;
                }
                else
                {
                    tableAMStanKoszLink120.ResetIdentity();
                    tableAMStanKoszLink120.Rok = 0;
                    tableAMStanKoszLink120.SyZak = 0;
                    tableAMStanKoszLink120.SyStan = 0;




                    vJestStanKosz = false;
                }
                }
                // The second lookup must follow the first, because it filters on
                // tableAMStanKoszLink120.SyStan. That value is 0 when the first lookup found
                // nothing.
                if (DataSource126tableAMSMOd != null)
                {
                    DataSource126tableAMSMOd.AddQuery("RokMin",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource126tableAMSMOd.AddQuery("RokMax",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource126tableAMSMOd.AddQuery("SyZakMin",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                    DataSource126tableAMSMOd.AddQuery("SyZakMax",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                    DataSource126tableAMSMOd.AddQuery("SyStanMin",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                    DataSource126tableAMSMOd.AddQuery("SyStanMax",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                    DataSource126tableAMSMOd.ReinitSource();	// Initialize data sources again with new filters
                }

                if (DataSource126tableAMSMOd != null)	// Check if DataSource is initialized
                {
                if (DataSource126tableAMSMOd.HasRow(0))	// Check if specified record exists
                {
                    dataRow = DataSource126tableAMSMOd.ReadRow(0);	// Read data record from data link object

                    tableAMSMOdLink126.ReadIdentity(dataRow);	// Link 126 (Source = AMSMOd)
                    tableAMSMOdLink126.ReadRok(dataRow);
                    tableAMSMOdLink126.ReadSyZak(dataRow);
                    tableAMSMOdLink126.ReadSyStan(dataRow);
                    tableAMSMOdLink126.ReadSyMOd(dataRow);



                    vJestSMod = true;
                }
                else
                {
                    tableAMSMOdLink126.ResetIdentity();
                    tableAMSMOdLink126.Rok = 0;
                    tableAMSMOdLink126.SyZak = 0;
                    tableAMSMOdLink126.SyStan = 0;
                    tableAMSMOdLink126.SyMOd = 0;




                    vJestSMod = false;
                }
                }
            }
            else
            {
                // The create-mode record starts with cleared identities and default values: zero
                // for numbers, empty strings, false flags and Dates.InitialDate for dates. Oper is
                // the one field that gets a fixed non-empty text.
                tableAMNKaSTra.ResetIdentity();
                tableAMStanKoszLink120.ResetIdentity();
                tableAMSMOdLink126.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.WPBORR = 0;
                tableAMNKaSTra.WPPrzychRR = 0;
                tableAMNKaSTra.WPRozOgRR = 0;
                tableAMNKaSTra.WPRozCzRR = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.UmBORR = 0;
                tableAMNKaSTra.UmPrzychRR = 0;
                tableAMNKaSTra.UmRozOgRR = 0;
                tableAMNKaSTra.UmRozCzRR = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.WPPrzychMM = 0;
                tableAMNKaSTra.WPRozOgMM = 0;
                tableAMNKaSTra.WPRozCzMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.UmPrzychMM = 0;
                tableAMNKaSTra.UmRozOgMM = 0;
                tableAMNKaSTra.UmRozCzMM = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.AmBilBORR = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmBilRozCzRR = 0;
                tableAMNKaSTra.AmPodBORR = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.AmPodRozCzRR = 0;
                tableAMNKaSTra.AmBilBOMM = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilRozCzMM = 0;
                tableAMNKaSTra.AmPodBOMM = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodRozCzMM = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.DotacNKUPRR = 0;
                tableAMNKaSTra.DotacNKUPMM = 0;
                tableAMNKaSTra.DotacNRozCzRR = 0;
                tableAMNKaSTra.DotacNRozCzMM = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.UlgaInwRR = 0;
                tableAMNKaSTra.UlgaInwMM = 0;
                tableAMNKaSTra.UlgaInwRozCzRR = 0;
                tableAMNKaSTra.UlgaInwRozCzMM = 0;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SumaIloCzSkl = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.SyDost = 0;
                tableAMNKaSTra.SyDotacji = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.WskPrzerzutu = false;
                tableAMNKaSTra.WskLaczenia = false;
                tableAMNKaSTra.WskPodzialu = false;
                tableAMNKaSTra.WspPrzeceny = false;
                tableAMNKaSTra.WskZmianKRST = false;
                tableAMNKaSTra.WskModerniz = false;
                tableAMNKaSTra.WskDokOper = false;
                tableAMNKaSTra.WskWNP = false;
                tableAMNKaSTra.WskModOpis = false;
                tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.RokProd = 0;
                tableAMNKaSTra.MiesProd = 0;
                tableAMNKaSTra.NrFabr = "";
                tableAMNKaSTra.IloCzSkl = 0;
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.IloKontMPK = 0;
                tableAMNKaSTra.Komentarz = "";
                tableAMNKaSTra.AmPodRozOgRR = 0;
                tableAMNKaSTra.AmPodRozOgMM = 0;
                tableAMNKaSTra.NrProgNapr = 0;
                tableAMNKaSTra.Puste111 = 0;
                tableAMNKaSTra.ZmianaZLpNa_D = false;
                tableAMNKaSTra.Puste113 = false;
                tableAMNKaSTra.Pusste114 = "";
                // Oper is the only field given a fixed text in the blank record.
                tableAMNKaSTra.Oper = "AMOR";
                tableAMNKaSTra.DataCzas = KMPRuntime.Lang.Dates.InitialDate;
                // The same two lookups as in the read branch, so a new record also sets
                // vJestStanKosz and vJestSMod, and RowLoadData applies the same rule.
                if (DataSource120tableAMStanKosz != null)	// Check if DataSource is initialized
                {
                    DataSource120tableAMStanKosz.AddQuery("RokMin",(tableAMStanKoszLink120.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource120tableAMStanKosz.AddQuery("RokMax",(tableAMStanKoszLink120.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource120tableAMStanKosz.AddQuery("SyZakMin",(tableAMStanKoszLink120.PrepareSyZak(parent.vZakWY)));
                    DataSource120tableAMStanKosz.AddQuery("SyZakMax",(tableAMStanKoszLink120.PrepareSyZak(parent.vZakWY)));
                    DataSource120tableAMStanKosz.ReinitSource();	// Initialize data sources again with new filters
                }

                if (DataSource120tableAMStanKosz != null)	// Check if DataSource is initialized
                {
                if (DataSource120tableAMStanKosz.HasRow(0))	// Check if specified record exists
                {
                    DataRowView dataRow = DataSource120tableAMStanKosz.ReadRow(0);	// Read data record from data link object

                    tableAMStanKoszLink120.ReadIdentity(dataRow);	// Link 120 (Source = AMStanKosz)
                    tableAMStanKoszLink120.ReadRok(dataRow);
                    tableAMStanKoszLink120.ReadSyZak(dataRow);
                    tableAMStanKoszLink120.ReadSyStan(dataRow);



                    vJestStanKosz = true;
                }
                else
                {
                    tableAMStanKoszLink120.ResetIdentity();
                    tableAMStanKoszLink120.Rok = 0;
                    tableAMStanKoszLink120.SyZak = 0;
                    tableAMStanKoszLink120.SyStan = 0;




                    vJestStanKosz = false;
                }
                }
                if (DataSource126tableAMSMOd != null)
                {
                    DataSource126tableAMSMOd.AddQuery("RokMin",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource126tableAMSMOd.AddQuery("RokMax",(tableAMSMOdLink126.PrepareRok(parent.tableAMParAmorLink0.ROK)));
                    DataSource126tableAMSMOd.AddQuery("SyZakMin",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                    DataSource126tableAMSMOd.AddQuery("SyZakMax",(tableAMSMOdLink126.PrepareSyZak(parent.vZakWY)));
                    DataSource126tableAMSMOd.AddQuery("SyStanMin",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                    DataSource126tableAMSMOd.AddQuery("SyStanMax",(tableAMSMOdLink126.PrepareSyStan(tableAMStanKoszLink120.SyStan)));
                    DataSource126tableAMSMOd.ReinitSource();	// Initialize data sources again with new filters
                }

                if (DataSource126tableAMSMOd != null)	// Check if DataSource is initialized
                {
                if (DataSource126tableAMSMOd.HasRow(0))	// Check if specified record exists
                {
                    DataRowView dataRow = DataSource126tableAMSMOd.ReadRow(0);	// Read data record from data link object

                    tableAMSMOdLink126.ReadIdentity(dataRow);	// Link 126 (Source = AMSMOd)
                    tableAMSMOdLink126.ReadRok(dataRow);
                    tableAMSMOdLink126.ReadSyZak(dataRow);
                    tableAMSMOdLink126.ReadSyStan(dataRow);
                    tableAMSMOdLink126.ReadSyMOd(dataRow);



                    vJestSMod = true;
                }
                else
                {
                    tableAMSMOdLink126.ResetIdentity();
                    tableAMSMOdLink126.Rok = 0;
                    tableAMSMOdLink126.SyZak = 0;
                    tableAMSMOdLink126.SyStan = 0;
                    tableAMSMOdLink126.SyMOd = 0;




                    vJestSMod = false;
                }
                }
            }
            // Handlers are reattached on the success path too, so BindControls and the cascade
            // work again once the row is loaded.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Lets child programs handle keys first. It then takes one key from the runtime buffer and
        /// applies form events to it, and finally calls itself to handle the next key. It returns
        /// true only when an unaccepted NextField key moved focus and sendKeyBack is false. That
        /// tells ProcessCmdKey the key is consumed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskAppend != null)
                {
                    TaskAppend.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusPropozycja_numeru_DOK != null)
                {
                    ProgPlusPropozycja_numeru_DOK.ProcessKeys(sendKeyBack);
                }
                // When the ExecutionControl refuses input, the buffer is emptied, so queued keys
                // are dropped rather than kept for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                // Keys stay disabled while one key is handled. The finally block re-enables them
                // on every return path.
                executionControl.DisableKeys = true;

                // Peeking first means an empty buffer returns without removing anything.
                // PoolKeyBuffer then takes the key out.
                string keyData = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();

                if (String.IsNullOrEmpty(keyData))
                {
                    return false;
                }
                keyData = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();

                // The main program gets the key before this form. A key it handles is set to null,
                // which marks it as handled for the checks below and for HandleGlobalEvents.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyData, this))
                    keyData = null;

                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventClose))
                {
                    Terminate();
                    keyData = null;
                }
                // Cancel and view refresh both rebuild the sources and reload from row 0. If row 0
                // no longer loads, for example because a lookup now fails, the form terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyData = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventExit))
                {
                    Terminate();
                    keyData = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyData = null;
                }
                // When the active control does not take the key itself, focus moves back with
                // Shift+Tab. The key is marked handled either way.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    keyData = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    // Example: ProcessCmdKey passes sendKeyBack false, and a Tab goes to a control
                    // that does not accept it. SelectNextControl moves focus and the method
                    // returns true, so the base ProcessCmdKey does not also move focus.
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyData, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    keyData = null;
                }
                keyData = GlobalEventHandler.HandleGlobalEvents(keyData);

                // A key that no step handled is sent back to the system only when the caller asked
                // for it. RowInitialize and the other row steps pass true.
                if (sendKeyBack && keyData != null)
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(keyData);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Recursion handles any further queued keys. It ends when the buffer is empty, input
            // is refused, or the NextField path returns. The inner call's result is not passed on,
            // so this call returns false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs from the ExecutionControl as the form-init method. It pushes the control on
        /// FormStack, builds the sources and walks rows from 0 until RowLoadData returns false. For
        /// each row it runs the row steps and then writes according to mode: create inserts the
        /// main record, update updates it, delete deletes it. In all three modes both link tables
        /// are updated. Afterwards it terminates, pops the stack, marks the form inactive and
        /// closes it if still visible.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            this.InitDatabase();
            // Since neither lookup uses the loaded row's values, with unchanged parent values they
            // give the same result for every row. Either all rows present in the source are
            // processed, or the loop stops at row 0.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                    tableAMStanKoszLink120.Update();
                    tableAMSMOdLink126.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                    tableAMStanKoszLink120.Update();
                    tableAMSMOdLink126.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                    tableAMStanKoszLink120.Update();
                    tableAMSMOdLink126.Update();
                }
                // Lets the ExecutionControl process application events between rows.
                executionControl.ApplicationEvents();
            }

            // Terminate closes child programs and the form, but FormStack removal and the
            // visibility check follow, so those steps still run after it.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (this.Visible)
            {
                Close();
            }
        }

        private void Petla_Shown(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Wraps focus when the tab order reaches recordFinalizeControl. It calls itself with index
        /// 0, which is recordInitControl's TabIndex, then selects the next control from the form
        /// itself. The inner call returns true without recursing again, because 0 differs from
        /// recordFinalizeControl's TabIndex of 134.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Puts the key into the runtime buffer and handles it with sendKeyBack false, so unhandled
        /// keys are not sent back.
        /// </summary>
        private void Petla_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-signature adapter so field update events can call BindControls; sender and e are
        /// ignored.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Returns without work before Run creates executionControl and during RowLoadData's load
        /// phase. Otherwise it builds the display text from KRST, formatted with the runtime mask,
        /// followed by a space, NrInw, a space and Nazwa, then lets the runtime refresh the active
        /// control.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls) return;

            EditEmpty_Name.SetTextIfDifferent(Language.Str(tableAMNKaSTra.KRST, "###") + " " + tableAMNKaSTra.NrInw + " " + tableAMNKaSTra.Nazwa);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered control. When the ExecutionControl reports a control change, the
        /// main status message is cleared.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records the display box as the previous control and the newly active control as current,
        /// then lets the ExecutionControl run its flow between the two.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = this.EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow only when the park control was not already the previous control, so
        /// repeated validations do not repeat the flow. Null is passed as the origin control.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;

                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Keys the runtime marks to ignore go straight to the base class. Other keys are queued
        /// and handled. A true result from ProcessKeys consumes the key so WinForms does no default
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The display box is disabled, read-only and has no tab stop, so it only shows text. Both
        /// park controls sit at -500,-500, outside the visible client area. KeyPreview lets the
        /// form's key events fire before the focused control's. Manual start position makes the
        /// fixed Location apply. Only Click and Shown are wired on the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // EditEmpty_Name
            //
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(20, 13);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(450, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 134;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Petla
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(498, 42);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(20, 228);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(498, 42);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Petla";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pętla";
            this.Click += new System.EventHandler(this.Petla_Click);
            this.Shown += new System.EventHandler(this.Petla_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
