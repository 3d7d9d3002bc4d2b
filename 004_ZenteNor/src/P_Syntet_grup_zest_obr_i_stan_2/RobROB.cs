/*
 * Walks the tableAMNKaSTra rows selected by parameters held on parent.parent and adds each row's
 * amounts into a matching tableROBZbiorowka row. The form is a small WinForms dialog with four
 * editors. Run sets up an ExecutionControl and shows the dialog. InitializeForm builds both
 * queries in InitDatabase, then loops RowLoadData, RowInitialize, RowContent and RowFinalize once
 * per record, firing prefix and suffix handlers when SyZak or SyStan differs from the previous
 * record. For each record, the v_* amount holders take MM or RR columns depending on P_narast, the
 * linked row is looked up by SyZak, SyStan, WskWNP and a group code, and v_jest records whether
 * that lookup found a row. Field events rebind the controls or reload the linked row, and are
 * unhooked while a record is being read. Terminate can be reached from the loop, from a close key
 * or from OnClosed, and does its work only once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	/// <summary>
	/// Every filter value, the P_narast, P_Rozchodowane and v_Czy_Opcja switches, the Esc flag and
	/// the NrInw mask are read through parent.parent each time they are used. The form keeps no
	/// copies of them, and the only one it writes back is v_Czy_nacis_ESC.
	/// </summary>
	public class RobROB : Form
	{
		/// <summary>
		/// The same format is given to Language.Str when reading v_jest_String and to
		/// Language.ValBool when writing it, so the text form round-trips with one format.
		/// Formatv_jest returns the same literal.
		/// </summary>
		private const string format_v_jest = "X";
		/// <summary>
		/// Created in Run and null before it. BindControls checks for null, but the other methods
		/// dereference it directly, so they depend on Run having been called first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in both constructors. Every column, v_* holder and v_jest
		/// registers here. InitializeForm calls UndoRecordData, RedoRecordData and
		/// MemorizeRecordData on it around each record.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value of v_jest. The raw setter registered in RegisterFields writes it directly,
		/// which bypasses both the dirty flag and eventUpdate_v_jest.
		/// </summary>
		public bool field_v_jest;
		/// <summary>
		/// Set by the v_jest setter only when the value actually changes. ResetDirty clears it once
		/// per record.
		/// </summary>
		public bool isDirty_v_jest;
		[ParentProgram(false, true)]
		public Sterowanie parent;
		/// <summary>
		/// Source of the main record set. InitDatabase assigns it and Terminate sets it back to
		/// null; while it is null, DataInitialize returns false and the record loop stops.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Source of the lookup into tableROBZbiorowka. Its parameters are rebound and ReinitSource
		/// is called for every record, and every use checks it for null first.
		/// </summary>
		private DataEngine DataSource61tableROBZbiorowka;
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		/// <summary>
		/// Holds the single aggregate row matched for the current record. RowInitialize adds into
		/// its amounts, and InitializeForm calls its Update after every record whatever the mode.
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowkaLink61 = new TableROBZbiorowka();
		/// <summary>
		/// Child tasks are created on demand and stay null until first used. Terminate, CloseForm
		/// and ProcessKeys each check for null before calling into them.
		/// </summary>
		public Zapis TaskZapis;
		public LC_Ster TaskLC_Ster;
		public Przepisz_ROB TaskPrzepisz_ROB;
		public IiTN_decyzja ProgiTN_decyzja;
		private IContainer components;
		public WideLabel Label_Zakl_;
		public NumberEditor EdittableAMNKaSTra_SyZak;
		public WideLabel Label_Stan_;
		public NumberEditor EdittableAMNKaSTra_SyStan;
		public WideLabel Label_KRST;
		public NumberEditor EdittableAMNKaSTra_KRST;
		public WideLabel Label_Nr_inw_;
		public TextEditor EdittableAMNKaSTra_NrInw;
		/// <summary>
		/// Zero-tab-index park control placed off-screen. RowInitialize hides it, and ProcessKeys
		/// passes it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control with TabIndex 76, after all the editors. When tabbing reaches it,
		/// PerformGUI wraps focus back to the first tab stop.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Per-record amounts. The first eight holders are filled from MM or RR columns when a
		/// record loads; the other six are derived from them in RowInitialize.
		/// </summary>
		private DataS_Kwota data_v_WP_BO = new DataS_Kwota();
		private DataS_Kwota data_v_Um_BO = new DataS_Kwota();
		private DataS_Kwota data_v_WP_Przych = new DataS_Kwota();
		private DataS_Kwota data_v_Um_Przych = new DataS_Kwota();
		private DataS_Kwota data_v_WP_Rozch = new DataS_Kwota();
		private DataS_Kwota data_v_Um_Rozch = new DataS_Kwota();
		private DataS_Kwota data_v_Um_Biez = new DataS_Kwota();
		private DataS_Kwota data_v_Um_Kor = new DataS_Kwota();
		private DataS_Kwota data_v_Wartosc_na_wydr = new DataS_Kwota();
		private DataS_Kwota data_v_UmBiezZaOkres = new DataS_Kwota();
		private DataS_Kwota data_v_WB_BZ = new DataS_Kwota();
		private DataS_Kwota data_v_Um_BZ = new DataS_Kwota();
		private DataS_Kwota data_v_Kontrola_1 = new DataS_Kwota();
		private DataS_Kwota data_v_Kontrola_2 = new DataS_Kwota();
		/// <summary>
		/// Read-only access to the holder objects, hidden from designer serialization. The holders
		/// are assigned once at construction and never replaced.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_BO => data_v_WP_BO;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_BO => data_v_Um_BO;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_Przych => data_v_WP_Przych;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_Przych => data_v_Um_Przych;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WP_Rozch => data_v_WP_Rozch;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_Rozch => data_v_Um_Rozch;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_Biez => data_v_Um_Biez;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_Kor => data_v_Um_Kor;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Wartosc_na_wydr => data_v_Wartosc_na_wydr;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_UmBiezZaOkres => data_v_UmBiezZaOkres;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_WB_BZ => data_v_WB_BZ;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Um_BZ => data_v_Um_BZ;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Kontrola_1 => data_v_Kontrola_1;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Kontrola_2 => data_v_Kontrola_2;
		/// <summary>
		/// Returns the same literal as format_v_jest.
		/// </summary>
		public virtual string Formatv_jest => "X";
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					// The event is raised with null arguments. Inside this class its only
					// subscriber is BindControls, added in RegisterUpdateHandlers.
					this.eventUpdate_v_jest?.Invoke(this, null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String
		{
			get
			{
				return Language.Str(v_jest, format_v_jest);
			}
			set
			{
				v_jest = Language.ValBool(value, format_v_jest, (string[])null, false);
			}
		}
		/// <summary>
		/// Raised by the v_jest setter only when the value changes.
		/// </summary>
		public event EventHandler eventUpdate_v_jest;
		/// <summary>
		/// SyZak is one of the four lookup keys, so a change to it reloads the linked row before
		/// rebinding. The SyStan, KRST, WskWNP and SyGrWNP handlers do the same because each of
		/// them feeds the lookup parameters.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow61tableROBZbiorowka();
			BindControls();
		}
		private void Update_SyStanTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow61tableROBZbiorowka();
			BindControls();
		}
		/// <summary>
		/// KRST feeds the group code whenever v_Czy_Opcja is off, so a change here can select a
		/// different linked row.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow61tableROBZbiorowka();
			BindControls();
		}
		private void Update_WskWNPTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow61tableROBZbiorowka();
			BindControls();
		}
		/// <summary>
		/// SyGrWNP is used as the group code whenever v_Czy_Opcja is on.
		/// </summary>
		private void Update_SyGrWNPTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow61tableROBZbiorowka();
			BindControls();
		}
		/// <summary>
		/// The MM and RR events of each pair recompute the same holder, so a change to either
		/// column refreshes it whichever column P_narast selects. For example, with P_narast off, a
		/// change to WPBORR still reassigns v_WP_BO from WPBOMM.
		/// </summary>
		private void Update_WPBOMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPBOMM : tableAMNKaSTra.WPBORR);
			BindControls();
		}
		private void Update_WPBORRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPBOMM : tableAMNKaSTra.WPBORR);
			BindControls();
		}
		private void Update_UmBOMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBOMM : tableAMNKaSTra.UmBORR);
			BindControls();
		}
		private void Update_UmBORRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBOMM : tableAMNKaSTra.UmBORR);
			BindControls();
		}
		private void Update_WPPrzychMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPPrzychMM : tableAMNKaSTra.WPPrzychRR);
			BindControls();
		}
		private void Update_WPPrzychRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPPrzychMM : tableAMNKaSTra.WPPrzychRR);
			BindControls();
		}
		private void Update_UmPrzychMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmPrzychMM : tableAMNKaSTra.UmPrzychRR);
			BindControls();
		}
		private void Update_UmPrzychRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmPrzychMM : tableAMNKaSTra.UmPrzychRR);
			BindControls();
		}
		private void Update_WPRozOgMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPRozOgMM : tableAMNKaSTra.WPRozOgRR);
			BindControls();
		}
		private void Update_WPRozOgRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_WP_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPRozOgMM : tableAMNKaSTra.WPRozOgRR);
			BindControls();
		}
		private void Update_UmRozOgMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmRozOgMM : tableAMNKaSTra.UmRozOgRR);
			BindControls();
		}
		private void Update_UmRozOgRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmRozOgMM : tableAMNKaSTra.UmRozOgRR);
			BindControls();
		}
		private void Update_UmBiezMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Biez.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBiezMM : tableAMNKaSTra.UmBiezRR);
			BindControls();
		}
		private void Update_UmBiezRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Biez.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBiezMM : tableAMNKaSTra.UmBiezRR);
			BindControls();
		}
		private void Update_UmKorMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Kor.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmKorMM : tableAMNKaSTra.UmKorRR);
			BindControls();
		}
		private void Update_UmKorRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_Um_Kor.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmKorMM : tableAMNKaSTra.UmKorRR);
			BindControls();
		}
		/// <summary>
		/// Reloads the linked aggregate row from the current tableAMNKaSTra values. It binds the
		/// key parameters, re-runs the lookup, then either reads row 0 or clears the link and sets
		/// v_jest false. DataInitialize repeats the same steps inline while the update handlers are
		/// unhooked.
		/// </summary>
		private void LoadTableRow61tableROBZbiorowka()
		{
			if (DataSource61tableROBZbiorowka != null)
			{
				DataSource61tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource61tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource61tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
				DataSource61tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
				DataSource61tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
				DataSource61tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
				// Group code. With v_Czy_Opcja on, it is SyGrWNP as stored. Otherwise it is KRST
				// with its last two digits removed and then divided by 100: KRST 491 gives 491 −
				// 91 = 400, then 400 / 100 = 4, which is formatted with Language.Str(4, "#"). The
				// KRST editor allows 0–999, so the quotient ranges from 0 to 9.
				DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
				DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
				DataSource61tableROBZbiorowka.ReinitSource();
			}
			// Without a source nothing was queried, so the method returns and the linked row and
			// v_jest keep their previous values.
			if (DataSource61tableROBZbiorowka == null)
			{
				return;
			}
			// Only the first matching row is read. Because the lookup is an equality match on four
			// columns, further rows are ignored.
			if (DataSource61tableROBZbiorowka.HasRow(0))
			{
				DataRowView row = DataSource61tableROBZbiorowka.ReadRow(0);
				tableROBZbiorowkaLink61.ReadIdentity(row);
				tableROBZbiorowkaLink61.ReadSyZak(row);
				tableROBZbiorowkaLink61.ReadStanKosz(row);
				tableROBZbiorowkaLink61.ReadWNP(row);
				tableROBZbiorowkaLink61.ReadSyGrpWNPST(row);
				tableROBZbiorowkaLink61.ReadWPBO(row);
				tableROBZbiorowkaLink61.ReadUmBO(row);
				tableROBZbiorowkaLink61.ReadWPPrzych(row);
				tableROBZbiorowkaLink61.ReadUmPrzych(row);
				tableROBZbiorowkaLink61.ReadWPRozch(row);
				tableROBZbiorowkaLink61.ReadUmRozch(row);
				tableROBZbiorowkaLink61.ReadUmBiezUmKor(row);
				// Tells RowInitialize to add this record's amounts into the row just read instead
				// of running Zapis.
				v_jest = true;
				return;
			}
			// No match was found. The link's identity is cleared and every linked field is set to
			// zero, false or an empty string, so values from an earlier record cannot leak into
			// the next accumulation.
			tableROBZbiorowkaLink61.ResetIdentity();
			tableROBZbiorowkaLink61.SyZak.SY_zakladu_Z = 0;
			tableROBZbiorowkaLink61.StanKosz.Konto_anal_ = 0;
			tableROBZbiorowkaLink61.WNP = false;
			tableROBZbiorowkaLink61.SyGrpWNPST.SySlownik = "";
			tableROBZbiorowkaLink61.WPBO.S_Kwota = 0m;
			tableROBZbiorowkaLink61.UmBO.S_Kwota = 0m;
			tableROBZbiorowkaLink61.WPPrzych.S_Kwota = 0m;
			tableROBZbiorowkaLink61.UmPrzych.S_Kwota = 0m;
			tableROBZbiorowkaLink61.WPRozch.S_Kwota = 0m;
			tableROBZbiorowkaLink61.UmRozch.S_Kwota = 0m;
			tableROBZbiorowkaLink61.UmBiezUmKor.S_Kwota = 0m;
			v_jest = false;
		}
		/// <summary>
		/// Each += adds another subscription, so every call must be matched by
		/// UnregisterUpdateHandlers. Run registers once. DataInitialize unregisters on entry and
		/// registers again on each of its exit paths, which keeps the count at one.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok += BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTra.eventUpdate_SyZak += Update_SyZakTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyStan += Update_SyStanTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_DSP += BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
			tableAMNKaSTra.eventUpdate_NrInw += BindControls;
			tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
			tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
			tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
			tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
			tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
			tableAMNKaSTra.eventUpdate_WskWNP += Update_WskWNPTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyGrWNP += Update_SyGrWNPTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
			tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
			tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
			tableAMNKaSTra.eventUpdate_LiczUmAm += BindControls;
			tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
			tableAMNKaSTra.eventUpdate_BlokadaBil += BindControls;
			tableAMNKaSTra.eventUpdate_Sezon += BindControls;
			// Each holder's own change event only rebinds the controls. The paired MM and RR table
			// events below are what recompute the holder.
			v_WP_BO.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_WPBOMM += Update_WPBOMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPBORR += Update_WPBORRTableAMNKaSTra;
			v_Um_BO.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_UmBOMM += Update_UmBOMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmBORR += Update_UmBORRTableAMNKaSTra;
			v_WP_Przych.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_WPPrzychMM += Update_WPPrzychMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPPrzychRR += Update_WPPrzychRRTableAMNKaSTra;
			v_Um_Przych.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_UmPrzychMM += Update_UmPrzychMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmPrzychRR += Update_UmPrzychRRTableAMNKaSTra;
			v_WP_Rozch.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_WPRozOgMM += Update_WPRozOgMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPRozOgRR += Update_WPRozOgRRTableAMNKaSTra;
			v_Um_Rozch.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_UmRozOgMM += Update_UmRozOgMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmRozOgRR += Update_UmRozOgRRTableAMNKaSTra;
			v_Um_Biez.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_UmBiezMM += Update_UmBiezMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmBiezRR += Update_UmBiezRRTableAMNKaSTra;
			v_Um_Kor.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_UmKorMM += Update_UmKorMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmKorRR += Update_UmKorRRTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
			v_Wartosc_na_wydr.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_WPRozCzRR += BindControls;
			tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
			tableAMNKaSTra.eventUpdate_UmRozCzRR += BindControls;
			v_UmBiezZaOkres.eventUpdate_S_Kwota += BindControls;
			v_WB_BZ.eventUpdate_S_Kwota += BindControls;
			v_Um_BZ.eventUpdate_S_Kwota += BindControls;
			v_Kontrola_1.eventUpdate_S_Kwota += BindControls;
			v_Kontrola_2.eventUpdate_S_Kwota += BindControls;
			tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
			// A change in v_jest rebinds the controls. This fires both on load and when
			// LoadTableRow61tableROBZbiorowka runs from a key handler.
			eventUpdate_v_jest += BindControls;
			// The linked row's fields rebind the controls when they change. This includes every
			// addition made in RowInitialize.
			tableROBZbiorowkaLink61.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableROBZbiorowkaLink61.StanKosz.eventUpdate_Konto_anal_ += BindControls;
			tableROBZbiorowkaLink61.eventUpdate_WNP += BindControls;
			tableROBZbiorowkaLink61.SyGrpWNPST.eventUpdate_SySlownik += BindControls;
			tableROBZbiorowkaLink61.WPBO.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.UmBO.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.WPPrzych.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.UmPrzych.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.WPRozch.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.UmRozch.eventUpdate_S_Kwota += BindControls;
			tableROBZbiorowkaLink61.UmBiezUmKor.eventUpdate_S_Kwota += BindControls;
		}
		/// <summary>
		/// Removes exactly the subscriptions RegisterUpdateHandlers adds. Removing a handler that
		/// is not subscribed leaves the event unchanged, so an extra call is harmless.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok -= BindControls;
			tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTra.eventUpdate_SyZak -= Update_SyZakTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyStan -= Update_SyStanTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_DSP -= BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
			tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
			tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
			tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
			tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
			tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
			tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
			tableAMNKaSTra.eventUpdate_WskWNP -= Update_WskWNPTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_SyGrWNP -= Update_SyGrWNPTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
			tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
			tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
			tableAMNKaSTra.eventUpdate_LiczUmAm -= BindControls;
			tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
			tableAMNKaSTra.eventUpdate_BlokadaBil -= BindControls;
			tableAMNKaSTra.eventUpdate_Sezon -= BindControls;
			v_WP_BO.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_WPBOMM -= Update_WPBOMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPBORR -= Update_WPBORRTableAMNKaSTra;
			v_Um_BO.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_UmBOMM -= Update_UmBOMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmBORR -= Update_UmBORRTableAMNKaSTra;
			v_WP_Przych.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_WPPrzychMM -= Update_WPPrzychMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPPrzychRR -= Update_WPPrzychRRTableAMNKaSTra;
			v_Um_Przych.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_UmPrzychMM -= Update_UmPrzychMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmPrzychRR -= Update_UmPrzychRRTableAMNKaSTra;
			v_WP_Rozch.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_WPRozOgMM -= Update_WPRozOgMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPRozOgRR -= Update_WPRozOgRRTableAMNKaSTra;
			v_Um_Rozch.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_UmRozOgMM -= Update_UmRozOgMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmRozOgRR -= Update_UmRozOgRRTableAMNKaSTra;
			v_Um_Biez.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_UmBiezMM -= Update_UmBiezMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmBiezRR -= Update_UmBiezRRTableAMNKaSTra;
			v_Um_Kor.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_UmKorMM -= Update_UmKorMMTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_UmKorRR -= Update_UmKorRRTableAMNKaSTra;
			tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
			v_Wartosc_na_wydr.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_WPRozCzRR -= BindControls;
			tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
			tableAMNKaSTra.eventUpdate_UmRozCzRR -= BindControls;
			v_UmBiezZaOkres.eventUpdate_S_Kwota -= BindControls;
			v_WB_BZ.eventUpdate_S_Kwota -= BindControls;
			v_Um_BZ.eventUpdate_S_Kwota -= BindControls;
			v_Kontrola_1.eventUpdate_S_Kwota -= BindControls;
			v_Kontrola_2.eventUpdate_S_Kwota -= BindControls;
			tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
			eventUpdate_v_jest -= BindControls;
			tableROBZbiorowkaLink61.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableROBZbiorowkaLink61.StanKosz.eventUpdate_Konto_anal_ -= BindControls;
			tableROBZbiorowkaLink61.eventUpdate_WNP -= BindControls;
			tableROBZbiorowkaLink61.SyGrpWNPST.eventUpdate_SySlownik -= BindControls;
			tableROBZbiorowkaLink61.WPBO.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.UmBO.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.WPPrzych.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.UmPrzych.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.WPRozch.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.UmRozch.eventUpdate_S_Kwota -= BindControls;
			tableROBZbiorowkaLink61.UmBiezUmKor.eventUpdate_S_Kwota -= BindControls;
		}
		/// <summary>
		/// Called from both constructors after InitializeComponent, so the FieldStack exists before
		/// Run. Columns and holders are registered alongside the related table columns.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterDSP(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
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
			tableAMNKaSTra.RegisterSezon(reflect);
			// Each holder registers under the display name passed here.
			data_v_WP_BO.Register(reflect, "v-WP BO");
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			data_v_Um_BO.Register(reflect, "v-Um BO");
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			data_v_WP_Przych.Register(reflect, "v-WP Przych");
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			data_v_Um_Przych.Register(reflect, "v-Um Przych");
			tableAMNKaSTra.RegisterUmPrzychMM(reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(reflect);
			data_v_WP_Rozch.Register(reflect, "v-WP Rozch");
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			data_v_Um_Rozch.Register(reflect, "v-Um Rozch");
			tableAMNKaSTra.RegisterUmRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(reflect);
			data_v_Um_Biez.Register(reflect, "v-Um Biez");
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			data_v_Um_Kor.Register(reflect, "v-Um Kor");
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterWPBrutto(reflect);
			data_v_Wartosc_na_wydr.Register(reflect, "v-Wartosc (na wydr)");
			tableAMNKaSTra.RegisterWPRozCzRR(reflect);
			tableAMNKaSTra.RegisterUmNarast(reflect);
			tableAMNKaSTra.RegisterUmRozCzRR(reflect);
			data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
			data_v_WB_BZ.Register(reflect, "v-WB BZ");
			data_v_Um_BZ.Register(reflect, "v-Um BZ");
			data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
			data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
			tableAMNKaSTra.RegisterWskRozchCa(reflect);
			// v_jest is registered with four delegates: a getter; a setter that goes through the
			// property, so it sets the dirty flag and raises the event; a raw setter that writes
			// field_v_jest only; and a dirty query.
			reflect.Register("v-jest", null, typeof(bool), () => v_jest, delegate(object val)
			{
				v_jest = (bool)val;
			}, delegate(object val)
			{
				field_v_jest = (bool)val;
			}, () => isDirty_v_jest);
			tableROBZbiorowkaLink61.RegisterSyZak(reflect);
			tableROBZbiorowkaLink61.RegisterStanKosz(reflect);
			tableROBZbiorowkaLink61.RegisterWNP(reflect);
			tableROBZbiorowkaLink61.RegisterSyGrpWNPST(reflect);
			tableROBZbiorowkaLink61.RegisterWPBO(reflect);
			tableROBZbiorowkaLink61.RegisterUmBO(reflect);
			tableROBZbiorowkaLink61.RegisterWPPrzych(reflect);
			tableROBZbiorowkaLink61.RegisterUmPrzych(reflect);
			tableROBZbiorowkaLink61.RegisterWPRozch(reflect);
			tableROBZbiorowkaLink61.RegisterUmRozch(reflect);
			tableROBZbiorowkaLink61.RegisterUmBiezUmKor(reflect);
		}
		/// <summary>
		/// Clears the dirty flags of every holder, of v_jest and of both tables. InitializeForm
		/// calls this after the prefix and suffix checks, so the flags it tests on the next record
		/// come from that record's load only.
		/// </summary>
		private void ResetDirty()
		{
			v_WP_BO.isDirty_S_Kwota = false;
			v_Um_BO.isDirty_S_Kwota = false;
			v_WP_Przych.isDirty_S_Kwota = false;
			v_Um_Przych.isDirty_S_Kwota = false;
			v_WP_Rozch.isDirty_S_Kwota = false;
			v_Um_Rozch.isDirty_S_Kwota = false;
			v_Um_Biez.isDirty_S_Kwota = false;
			v_Um_Kor.isDirty_S_Kwota = false;
			v_Wartosc_na_wydr.isDirty_S_Kwota = false;
			v_UmBiezZaOkres.isDirty_S_Kwota = false;
			v_WB_BZ.isDirty_S_Kwota = false;
			v_Um_BZ.isDirty_S_Kwota = false;
			v_Kontrola_1.isDirty_S_Kwota = false;
			v_Kontrola_2.isDirty_S_Kwota = false;
			isDirty_v_jest = false;
			tableAMNKaSTra.ResetDirty();
			tableROBZbiorowkaLink61.ResetDirty();
		}
		/// <summary>
		/// Leaves parent unset. Provide and the one-argument constructor are the paths that supply
		/// it.
		/// </summary>
		public RobROB()
		{
			InitializeComponent();
			RegisterFields();
		}
		public RobROB(Sterowanie parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Factory used by callers to create the form with its Sterowanie parent. It does not call
		/// Run.
		/// </summary>
		public static RobROB Provide(Sterowanie parentControl)
		{
			return new RobROB(parentControl);
		}
		/// <summary>
		/// Runs only while the task is active and then clears IsActive, so Przepisz_ROB runs at
		/// most once even though Terminate calls this method.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				TaskPrzepisz_ROB = Przepisz_ROB.Provide(this);
				TaskPrzepisz_ROB.Run();
				ProcessKeys(sendKeyBack: true);
				executionControl.IsActive = false;
			}
		}
		/// <summary>
		/// The SyZak prefix and suffix, and the SyStan suffix, do nothing besides pumping pending
		/// keys.
		/// </summary>
		public virtual void ChangeInitialize_field_SyZakPREFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}
		public virtual void ChangeFinalize_field_SyZakSUFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}
		/// <summary>
		/// Runs LC_Ster each time a new SyStan group starts (the first record, or a change in
		/// SyStan or SyZak), then pumps the key buffer twice.
		/// </summary>
		public virtual void ChangeInitialize_field_SyStanPREFIX()
		{
			TaskLC_Ster = LC_Ster.Provide(this);
			TaskLC_Ster.Run();
			ProcessKeys(sendKeyBack: true);
			ProcessKeys(sendKeyBack: true);
		}
		public virtual void ChangeFinalize_field_SyStanSUFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}
		/// <summary>
		/// Clears FinalizeRecord so RowFinalize acts once for this record, then derives the
		/// computed amounts from the eight loaded holders before filtering and accumulating.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			// Current depreciation for the period plus correction. For example, Um_Biez 100 and
			// Um_Kor −20 give 80.
			v_UmBiezZaOkres.S_Kwota = v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
			// Opening WP value plus additions minus disposals. For example, 1000 + 200 − 50 =
			// 1150.
			v_WB_BZ.S_Kwota = v_WP_BO.S_Kwota + v_WP_Przych.S_Kwota - v_WP_Rozch.S_Kwota;
			// Same pattern for Um, plus the current amount and the correction. For example, Um_BO
			// 300, Um_Przych 20, Um_Rozch 10, Um_Biez 100 and Um_Kor −20 give 300 + 20 − 10 + 100
			// − 20 = 390.
			v_Um_BZ.S_Kwota = v_Um_BO.S_Kwota + v_Um_Przych.S_Kwota - v_Um_Rozch.S_Kwota + v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
			// The control values always read WPBrutto, UmNarast and the RR columns directly,
			// whatever P_narast is set to. For example, WPBrutto 1000, WPRozOgRR 50 and WPRozCzRR
			// 10 give 960.
			v_Kontrola_1.S_Kwota = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.WPRozOgRR + tableAMNKaSTra.WPRozCzRR;
			v_Kontrola_2.S_Kwota = tableAMNKaSTra.UmNarast - tableAMNKaSTra.UmRozOgRR + tableAMNKaSTra.UmRozCzRR;
			v_Wartosc_na_wydr.S_Kwota = v_WB_BZ.S_Kwota;
			// Keeps the park control hidden while the record is processed.
			recordInitControl.Visible = false;
			// This is the per-row form of the last clause of the SQL filter. It reduces to:
			// P_narast or P_Rozchodowane or not WskRozchCa or a non-zero WP addition or a non-zero
			// WP opening value. It uses this record's v_WP_Przych and v_WP_BO, which without
			// P_narast are the same MM columns that the SQL form compares.
			if (parent.parent.P_narast.Tak_Nie_P || (!parent.parent.P_narast.Tak_Nie_P && (parent.parent.P_Rozchodowane.Tak_Nie_P || (!parent.parent.P_Rozchodowane.Tak_Nie_P && (!tableAMNKaSTra.WskRozchCa || v_WP_Przych.S_Kwota != 0m || v_WP_BO.S_Kwota != 0m)))))
			{
				// Second gate. When P_Tylko_calk_umorz is off every record passes; when it is on,
				// only records whose WPBrutto equals UmNarast pass, for example 1000 and 1000.
				if (!parent.parent.P_Tylko_calk_umorz.Tak_Nie_P || (parent.parent.P_Tylko_calk_umorz.Tak_Nie_P && tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast))
				{
					// A linked row exists, so this record's amounts are added to it. UmBiezUmKor
					// receives v_UmBiezZaOkres, the sum of current and correction. For example, a
					// linked WPBO of 5000 plus v_WP_BO 1000 becomes 6000. The totals are saved by
					// the Update call in InitializeForm.
					if (v_jest)
					{
						tableROBZbiorowkaLink61.WPBO.S_Kwota = tableROBZbiorowkaLink61.WPBO.S_Kwota + v_WP_BO.S_Kwota;
						tableROBZbiorowkaLink61.UmBO.S_Kwota = tableROBZbiorowkaLink61.UmBO.S_Kwota + v_Um_BO.S_Kwota;
						tableROBZbiorowkaLink61.WPPrzych.S_Kwota = tableROBZbiorowkaLink61.WPPrzych.S_Kwota + v_WP_Przych.S_Kwota;
						tableROBZbiorowkaLink61.UmPrzych.S_Kwota = tableROBZbiorowkaLink61.UmPrzych.S_Kwota + v_Um_Przych.S_Kwota;
						tableROBZbiorowkaLink61.WPRozch.S_Kwota = tableROBZbiorowkaLink61.WPRozch.S_Kwota + v_WP_Rozch.S_Kwota;
						tableROBZbiorowkaLink61.UmRozch.S_Kwota = tableROBZbiorowkaLink61.UmRozch.S_Kwota + v_Um_Rozch.S_Kwota;
						tableROBZbiorowkaLink61.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink61.UmBiezUmKor.S_Kwota + v_UmBiezZaOkres.S_Kwota;
					}
					// The add branch does not change v_jest, so for a record that passes both
					// gates exactly one of the two branches runs: either the amounts are added, or
					// Zapis runs.
					if (!v_jest)
					{
						TaskZapis = Zapis.Provide(this);
						TaskZapis.Run();
						ProcessKeys(sendKeyBack: true);
					}
				}
			}
			// Keys are pumped whether or not the record passed the gates.
			ProcessKeys(sendKeyBack: true);
		}
		/// <summary>
		/// This stage only pumps pending keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}
		/// <summary>
		/// The FinalizeRecord guard makes a second call for the same record do nothing. This
		/// happens when Terminate calls RowFinalize after the loop has already finalized the last
		/// record.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				// If the last key was Esc, the IiTN_decyzja dialog is asked, with the current
				// v_Czy_nacis_ESC passed in. Its Odpowiedz is stored back into v_Czy_nacis_ESC,
				// and RowLoadData then refuses the next record while that flag is true, which ends
				// the loop.
				if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
				{
					ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
					parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(sendKeyBack: true);
				}
				ProcessKeys(sendKeyBack: true);
			}
		}
		/// <summary>
		/// Called at form start and again on the cancel and refresh keys. It restores the execution
		/// mode, then rebuilds the main query from the current parent parameters and prepares, but
		/// does not run, the lookup query.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa");
			tableAMNKaSTra.CreateTable();
			// Rok and Miesiac must match exactly. SyZak, SyStan, KRST and WskWNP are closed
			// ranges. Each @…Option parameter can switch off one optional bound. The last clause
			// is the SQL form of the first gate in RowInitialize, and it compares only the MM
			// columns.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((@parent_parent_P_Rozchodowane_Tak_Nie_P = 1) OR (not ((@parent_parent_P_Rozchodowane_Tak_Nie_P = 1)) AND ((not ((WskRozchCa = 1)) OR (WPPrzychMM <> 0)) OR (WPBOMM <> 0))))))");
			// A custom sort from ExecutionControl wins; otherwise the table's key 5 is used.
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(5, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null)
			{
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
				DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
				// The optional lower bounds go through CondValue, which is told whether the
				// parameter string is non-empty. The upper bounds are passed as they are.
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), parent.parent.P_NrInw_od.S_Indeks)));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				// Date bounds test against new DateTime(0L) instead of an empty string.
				DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L), parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMNKaSTra.AddOption("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_do.Data != new DateTime(0L), parent.parent.P_DzEkspl_do.Data)));
				// WskWNP is bounded by two switches: the minimum is !P_ST and the maximum is
				// P_WNP. Both on gives false..true, so both kinds pass. P_ST only gives
				// false..false. P_WNP only gives true..true. Both off gives true..false, an empty
				// range.
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_ST.Tak_Nie_P ? false : true));
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P ? true : false));
				// The two switches are bound as raw booleans for the last clause of the filter.
				DataSourcetableAMNKaSTra.Add("parent_parent_P_narast_Tak_Nie_P", parent.parent.P_narast.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodowane_Tak_Nie_P", parent.parent.P_Rozchodowane.Tak_Nie_P);
				// Only the main source is initialized here. The lookup source is run later, per
				// record, by ReinitSource.
				DataSourcetableAMNKaSTra.InitSource();
			}
			// The column name contains a '/', so it is bracketed both in the field list and in the
			// filter.
			tableROBZbiorowkaLink61.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			tableROBZbiorowkaLink61.CreateTable();
			// The filter references only the Min parameters, so each lookup is an equality match
			// on four columns.
			tableROBZbiorowkaLink61.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			tableROBZbiorowkaLink61.SetOrder(tableROBZbiorowkaLink61.GetKey(1, true));
			// The lookup source is stored without being run. It is run after its parameters are
			// bound in DataInitialize or LoadTableRow61tableROBZbiorowka.
			DataSource61tableROBZbiorowka = tableROBZbiorowkaLink61.GetSource();
		}
		/// <summary>
		/// The flow, form-init and terminate hooks are wired before ShowDialog. Handlers are
		/// registered here so that the first unregister in DataInitialize has matching
		/// subscriptions to remove.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// Re-entry guard. CloseForm can close the form, which runs OnClosed, which calls Terminate
		/// again; the second call returns immediately.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// RowFinalize comes first so the current record is finalized before TaskFinalize runs
			// Przepisz_ROB. It does nothing if the record was already finalized.
			RowFinalize();
			TaskFinalize();
			if (TaskZapis != null)
			{
				TaskZapis.Terminate();
			}
			if (TaskLC_Ster != null)
			{
				TaskLC_Ster.Terminate();
			}
			if (TaskPrzepisz_ROB != null)
			{
				TaskPrzepisz_ROB.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			// Handlers are unhooked before the form closes and the sources are dropped, so the
			// resets below raise no rebinding or lookups.
			UnregisterUpdateHandlers();
			CloseForm();
			// With the source cleared, any later DataInitialize returns false.
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource61tableROBZbiorowka = null;
			tableROBZbiorowkaLink61.ResetIdentity();
		}
		/// <summary>
		/// Sets IsOnClosed before Terminate so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Closes each child task's form that exists, then closes this form only when it is visible
		/// and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskZapis != null)
			{
				TaskZapis.CloseForm();
			}
			if (TaskLC_Ster != null)
			{
				TaskLC_Ster.CloseForm();
			}
			if (TaskPrzepisz_ROB != null)
			{
				TaskPrzepisz_ROB.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (base.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		/// <summary>
		/// While the task is active, a click on the form puts focus back on the control
		/// ExecutionControl marks as current.
		/// </summary>
		private void RobROB_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Loads one record with keys and binding disabled, then re-enables both. CurrentDataRow is
		/// set even when the load fails: with three matching rows, the loop's call for row 3 fails
		/// and leaves CurrentDataRow at 3. Returns true only if a row was read and the Esc flag is
		/// not set.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The Esc flag is read after the load, so an Esc answered during the previous record
			// stops the loop here.
			bool flag = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			// BindControls runs once while keys are still disabled and once after they are
			// re-enabled.
			if (result && !flag)
			{
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Reads record RowNumber into tableAMNKaSTra, fills the holders and looks up the linked
		/// row. In create mode it instead zeroes all fields and still performs the lookup. Returns
		/// false only when the source is missing or the row does not exist.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are unhooked so that reading the key columns one by one does not re-run the
			// lookup and rebind the controls for every column. The lookup is done once at the end
			// instead.
			UnregisterUpdateHandlers();
			// Outside create mode, identities are cleared before reading so a failed read leaves
			// no stale record identity.
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				tableROBZbiorowkaLink61.ResetIdentity();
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
				DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(row);
				tableAMNKaSTra.ReadRok(row);
				tableAMNKaSTra.ReadMiesiac(row);
				tableAMNKaSTra.ReadSyZak(row);
				tableAMNKaSTra.ReadSyStan(row);
				tableAMNKaSTra.ReadKRST(row);
				tableAMNKaSTra.ReadDSP(row);
				tableAMNKaSTra.ReadSyRodzWNP(row);
				tableAMNKaSTra.ReadNrInw(row);
				tableAMNKaSTra.ReadSyGrRoMaj(row);
				tableAMNKaSTra.ReadSyRoMaj(row);
				tableAMNKaSTra.ReadSyGoWy(row);
				tableAMNKaSTra.ReadSyRodzDz(row);
				tableAMNKaSTra.ReadSyTyp(row);
				tableAMNKaSTra.ReadDzEkspl(row);
				tableAMNKaSTra.ReadWskWNP(row);
				tableAMNKaSTra.ReadSyGrWNP(row);
				tableAMNKaSTra.ReadNazwa(row);
				tableAMNKaSTra.ReadStopaBil(row);
				tableAMNKaSTra.ReadWspPodwBil(row);
				tableAMNKaSTra.ReadLiczUmAm(row);
				tableAMNKaSTra.ReadMetodaBil(row);
				tableAMNKaSTra.ReadBlokadaBil(row);
				tableAMNKaSTra.ReadSezon(row);
				tableAMNKaSTra.ReadWPBOMM(row);
				tableAMNKaSTra.ReadWPBORR(row);
				tableAMNKaSTra.ReadUmBOMM(row);
				tableAMNKaSTra.ReadUmBORR(row);
				tableAMNKaSTra.ReadWPPrzychMM(row);
				tableAMNKaSTra.ReadWPPrzychRR(row);
				tableAMNKaSTra.ReadUmPrzychMM(row);
				tableAMNKaSTra.ReadUmPrzychRR(row);
				tableAMNKaSTra.ReadWPRozOgMM(row);
				tableAMNKaSTra.ReadWPRozOgRR(row);
				tableAMNKaSTra.ReadUmRozOgMM(row);
				tableAMNKaSTra.ReadUmRozOgRR(row);
				tableAMNKaSTra.ReadUmBiezMM(row);
				tableAMNKaSTra.ReadUmBiezRR(row);
				tableAMNKaSTra.ReadUmKorMM(row);
				tableAMNKaSTra.ReadUmKorRR(row);
				tableAMNKaSTra.ReadWPBrutto(row);
				tableAMNKaSTra.ReadWPRozCzRR(row);
				tableAMNKaSTra.ReadUmNarast(row);
				tableAMNKaSTra.ReadUmRozCzRR(row);
				tableAMNKaSTra.ReadWskRozchCa(row);
				// P_narast chooses the columns for all eight holders. When it is on, the RR
				// columns are used; for example WPBORR becomes v_WP_BO. When it is off, the MM
				// columns are used.
				v_WP_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPBOMM : tableAMNKaSTra.WPBORR);
				v_Um_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBOMM : tableAMNKaSTra.UmBORR);
				v_WP_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPPrzychMM : tableAMNKaSTra.WPPrzychRR);
				v_Um_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmPrzychMM : tableAMNKaSTra.UmPrzychRR);
				v_WP_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPRozOgMM : tableAMNKaSTra.WPRozOgRR);
				v_Um_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmRozOgMM : tableAMNKaSTra.UmRozOgRR);
				v_Um_Biez.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBiezMM : tableAMNKaSTra.UmBiezRR);
				v_Um_Kor.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmKorMM : tableAMNKaSTra.UmKorRR);
				// Same parameter binding and group-code rule as LoadTableRow61tableROBZbiorowka,
				// done inline because the handlers that would call it are unhooked here.
				if (DataSource61tableROBZbiorowka != null)
				{
					DataSource61tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource61tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource61tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
					DataSource61tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
					DataSource61tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource61tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
					DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
					DataSource61tableROBZbiorowka.ReinitSource();
				}
				// A missing lookup source skips the lookup entirely, so the linked row and v_jest
				// keep their earlier values.
				if (DataSource61tableROBZbiorowka != null)
				{
					if (DataSource61tableROBZbiorowka.HasRow(0))
					{
						DataRowView row2 = DataSource61tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink61.ReadIdentity(row2);
						tableROBZbiorowkaLink61.ReadSyZak(row2);
						tableROBZbiorowkaLink61.ReadStanKosz(row2);
						tableROBZbiorowkaLink61.ReadWNP(row2);
						tableROBZbiorowkaLink61.ReadSyGrpWNPST(row2);
						tableROBZbiorowkaLink61.ReadWPBO(row2);
						tableROBZbiorowkaLink61.ReadUmBO(row2);
						tableROBZbiorowkaLink61.ReadWPPrzych(row2);
						tableROBZbiorowkaLink61.ReadUmPrzych(row2);
						tableROBZbiorowkaLink61.ReadWPRozch(row2);
						tableROBZbiorowkaLink61.ReadUmRozch(row2);
						tableROBZbiorowkaLink61.ReadUmBiezUmKor(row2);
						v_jest = true;
					}
					else
					{
						tableROBZbiorowkaLink61.ResetIdentity();
						tableROBZbiorowkaLink61.SyZak.SY_zakladu_Z = 0;
						tableROBZbiorowkaLink61.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink61.WNP = false;
						tableROBZbiorowkaLink61.SyGrpWNPST.SySlownik = "";
						tableROBZbiorowkaLink61.WPBO.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmBO.S_Kwota = 0m;
						tableROBZbiorowkaLink61.WPPrzych.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmPrzych.S_Kwota = 0m;
						tableROBZbiorowkaLink61.WPRozch.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmRozch.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmBiezUmKor.S_Kwota = 0m;
						v_jest = false;
					}
				}
			}
			else
			{
				// Create mode starts from a blank record: numbers are zero, strings are empty,
				// flags are false, and the date is Dates.InitialDate.
				tableAMNKaSTra.ResetIdentity();
				tableROBZbiorowkaLink61.ResetIdentity();
				tableAMNKaSTra.Rok = 0L;
				tableAMNKaSTra.Miesiac = 0L;
				tableAMNKaSTra.SyZak = 0L;
				tableAMNKaSTra.SyStan = 0L;
				tableAMNKaSTra.KRST = 0L;
				tableAMNKaSTra.DSP = "";
				tableAMNKaSTra.SyRodzWNP = "";
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.SyGrRoMaj = "";
				tableAMNKaSTra.SyRoMaj = "";
				tableAMNKaSTra.SyGoWy = "";
				tableAMNKaSTra.SyRodzDz = "";
				tableAMNKaSTra.SyTyp = "";
				tableAMNKaSTra.DzEkspl = Dates.InitialDate;
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.SyGrWNP = "";
				tableAMNKaSTra.Nazwa = "";
				tableAMNKaSTra.StopaBil = 0m;
				tableAMNKaSTra.WspPodwBil = 0m;
				tableAMNKaSTra.LiczUmAm = "";
				tableAMNKaSTra.MetodaBil = "";
				tableAMNKaSTra.BlokadaBil = false;
				tableAMNKaSTra.Sezon = false;
				tableAMNKaSTra.WPBOMM = 0m;
				tableAMNKaSTra.WPBORR = 0m;
				tableAMNKaSTra.UmBOMM = 0m;
				tableAMNKaSTra.UmBORR = 0m;
				tableAMNKaSTra.WPPrzychMM = 0m;
				tableAMNKaSTra.WPPrzychRR = 0m;
				tableAMNKaSTra.UmPrzychMM = 0m;
				tableAMNKaSTra.UmPrzychRR = 0m;
				tableAMNKaSTra.WPRozOgMM = 0m;
				tableAMNKaSTra.WPRozOgRR = 0m;
				tableAMNKaSTra.UmRozOgMM = 0m;
				tableAMNKaSTra.UmRozOgRR = 0m;
				tableAMNKaSTra.UmBiezMM = 0m;
				tableAMNKaSTra.UmBiezRR = 0m;
				tableAMNKaSTra.UmKorMM = 0m;
				tableAMNKaSTra.UmKorRR = 0m;
				tableAMNKaSTra.WPBrutto = 0m;
				tableAMNKaSTra.WPRozCzRR = 0m;
				tableAMNKaSTra.UmNarast = 0m;
				tableAMNKaSTra.UmRozCzRR = 0m;
				tableAMNKaSTra.WskRozchCa = false;
				// The holders are derived from the zeroed columns, so each one is 0.
				v_WP_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPBOMM : tableAMNKaSTra.WPBORR);
				v_Um_BO.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBOMM : tableAMNKaSTra.UmBORR);
				v_WP_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPPrzychMM : tableAMNKaSTra.WPPrzychRR);
				v_Um_Przych.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmPrzychMM : tableAMNKaSTra.UmPrzychRR);
				v_WP_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.WPRozOgMM : tableAMNKaSTra.WPRozOgRR);
				v_Um_Rozch.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmRozOgMM : tableAMNKaSTra.UmRozOgRR);
				v_Um_Biez.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmBiezMM : tableAMNKaSTra.UmBiezRR);
				v_Um_Kor.S_Kwota = ((!parent.parent.P_narast.Tak_Nie_P) ? tableAMNKaSTra.UmKorMM : tableAMNKaSTra.UmKorRR);
				// The lookup then runs with zero keys and, when v_Czy_Opcja is off, the group code
				// formatted from KRST 0.
				if (DataSource61tableROBZbiorowka != null)
				{
					DataSource61tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource61tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink61.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource61tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
					DataSource61tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink61.PrepareStanKosz(tableAMNKaSTra.SyStan));
					DataSource61tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource61tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink61.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
					DataSource61tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink61.PrepareSyGrpWNPST(parent.parent.v_Czy_Opcja ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100L, 100L), "#")));
					DataSource61tableROBZbiorowka.ReinitSource();
				}
				if (DataSource61tableROBZbiorowka != null)
				{
					if (DataSource61tableROBZbiorowka.HasRow(0))
					{
						DataRowView row3 = DataSource61tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink61.ReadIdentity(row3);
						tableROBZbiorowkaLink61.ReadSyZak(row3);
						tableROBZbiorowkaLink61.ReadStanKosz(row3);
						tableROBZbiorowkaLink61.ReadWNP(row3);
						tableROBZbiorowkaLink61.ReadSyGrpWNPST(row3);
						tableROBZbiorowkaLink61.ReadWPBO(row3);
						tableROBZbiorowkaLink61.ReadUmBO(row3);
						tableROBZbiorowkaLink61.ReadWPPrzych(row3);
						tableROBZbiorowkaLink61.ReadUmPrzych(row3);
						tableROBZbiorowkaLink61.ReadWPRozch(row3);
						tableROBZbiorowkaLink61.ReadUmRozch(row3);
						tableROBZbiorowkaLink61.ReadUmBiezUmKor(row3);
						v_jest = true;
					}
					else
					{
						tableROBZbiorowkaLink61.ResetIdentity();
						tableROBZbiorowkaLink61.SyZak.SY_zakladu_Z = 0;
						tableROBZbiorowkaLink61.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink61.WNP = false;
						tableROBZbiorowkaLink61.SyGrpWNPST.SySlownik = "";
						tableROBZbiorowkaLink61.WPBO.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmBO.S_Kwota = 0m;
						tableROBZbiorowkaLink61.WPPrzych.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmPrzych.S_Kwota = 0m;
						tableROBZbiorowkaLink61.WPRozch.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmRozch.S_Kwota = 0m;
						tableROBZbiorowkaLink61.UmBiezUmKor.S_Kwota = 0m;
						v_jest = false;
					}
				}
			}
			// The handlers are hooked again before returning, so later edits to the fields rebind
			// the controls and reload the lookup.
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Handles the key buffer. Each child task gets the keys first. Then one key is taken and
		/// offered to Main_Program, then to the close, cancel, exit, refresh and field-navigation
		/// events, then to the global handler. Any handled stage nulls the key so later stages skip
		/// it. The method then calls itself to handle the next key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskZapis != null)
				{
					TaskZapis.ProcessKeys(sendKeyBack);
				}
				if (TaskLC_Ster != null)
				{
					TaskLC_Ster.ProcessKeys(sendKeyBack);
				}
				if (TaskPrzepisz_ROB != null)
				{
					TaskPrzepisz_ROB.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// When keys cannot be accepted, the whole buffer is cleared and the method returns
				// through finally without recursing.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Keys stay disabled while one key is handled. The finally block re-enables them
				// on every exit path.
				executionControl.DisableKeys = true;
				string text = Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion.
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				text = Keyboard.PoolKeyBuffer();
				// Main_Program gets the first chance at the key. If it consumes it, the key
				// becomes null so no later branch runs.
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				// Cancel rebuilds the queries and restarts from row 0. If that row cannot be
				// loaded, the form terminates.
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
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
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventExit))
				{
					Terminate();
					text = null;
				}
				// Refresh behaves the same way as cancel: it rebuilds and reloads row 0, or
				// terminates.
				if (Keyboard.IsEventKey(text, EventDefs.EventViewRefresh))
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
					text = null;
				}
				// If the active control does not take the key itself, focus moves back with a
				// Shift+Tab.
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(text, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(text, ActiveControl))
					{
						bool flag = SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
						// Returning true tells ProcessCmdKey the key was handled. This exit is
						// taken only without sendKeyBack and only when focus actually moved, and
						// it skips the recursion.
						if (flag && !sendKeyBack)
						{
							return true;
						}
					}
					text = null;
				}
				text = GlobalEventHandler.HandleGlobalEvents(text);
				// Unhandled keys are re-sent only when the caller asked for it. ProcessCmdKey and
				// KeyDown pass false.
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Reached only after a key was taken from the buffer. Each recursion level handles one
			// more key.
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Main loop, run as ExecutionControl's form-init method. It registers the form on
		/// FormStack, runs the queries, processes each record in turn, performs the final suffix
		/// handlers, then terminates and deregisters.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Continues until RowLoadData fails: no more rows, no source, or the Esc flag is set.
			for (int recordNumber = 0; RowLoadData(recordNumber); recordNumber++)
			{
				reflect.UndoRecordData();
				// Group break. From the second record on, the dirty flags show whether SyZak or
				// SyStan changed since the previous record. The SyStan suffix runs when either one
				// changed, the SyZak suffix only when SyZak changed, and both run between
				// UndoRecordData and RedoRecordData.
				if (recordNumber != 0 && (tableAMNKaSTra.isDirty_SyStan || tableAMNKaSTra.isDirty_SyZak))
				{
					ChangeFinalize_field_SyStanSUFIX();
				}
				if (recordNumber != 0 && tableAMNKaSTra.isDirty_SyZak)
				{
					ChangeFinalize_field_SyZakSUFIX();
				}
				reflect.RedoRecordData();
				// Prefixes run on the first record and at each group start. The SyZak prefix runs
				// before the SyStan prefix, the reverse of the suffix order.
				if (recordNumber == 0 || tableAMNKaSTra.isDirty_SyZak)
				{
					ChangeInitialize_field_SyZakPREFIX();
				}
				if (recordNumber == 0 || tableAMNKaSTra.isDirty_SyStan || tableAMNKaSTra.isDirty_SyZak)
				{
					ChangeInitialize_field_SyStanPREFIX();
				}
				// Dirty flags are cleared only after the prefix and suffix checks, so the next
				// record's load alone decides its group breaks.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// The main table is inserted, updated or deleted according to the mode. The linked
				// row is saved with Update in every mode, which persists the totals added in
				// RowInitialize.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();
					tableROBZbiorowkaLink61.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();
					tableROBZbiorowkaLink61.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();
					tableROBZbiorowkaLink61.Update();
				}
				executionControl.ApplicationEvents();
			}
			// CurrentDataRow holds the index that failed, so a value above 0 means at least one
			// record was processed and its open groups get their suffix handlers.
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_SyStanSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_SyZakSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (base.Visible)
			{
				Close();
			}
		}
		private void RobROB_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// When focus reaches recordFinalizeControl, the recursive call with tab index 0 does
		/// nothing more, and SelectNextControl wraps focus to the first tab stop. Any other tab
		/// index just returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, direction: true, keyboard: true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}
		/// <summary>
		/// Queues the key with KeyPut and processes it without sending leftovers back.
		/// </summary>
		private void RobROB_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}
		/// <summary>
		/// Event-handler signature used by the subscriptions in RegisterUpdateHandlers. It forwards
		/// to the private overload.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Copies the table values into the editors. It returns early before Run and while
		/// RowLoadData has binding disabled. The editors are read-only in select mode, and
		/// SetValueIfDifferent and SetTextIfDifferent leave unchanged editors as they are.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			ControlBox = false;
			EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
			decimal tableValue = tableAMNKaSTra.SyZak;
			EdittableAMNKaSTra_SyZak.SetValueIfDifferent(tableValue);
			EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
			decimal tableValue2 = tableAMNKaSTra.SyStan;
			EdittableAMNKaSTra_SyStan.SetValueIfDifferent(tableValue2);
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal tableValue3 = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(tableValue3);
			// The NrInw mask is taken, trimmed, from parent.parent's parameter row on every bind,
			// replacing the designer's default mask.
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink69.WzorNrInw);
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string tableValue4 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(tableValue4);
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the entered editor as current and clears the status message when focus came from
		/// a different control. The SyStan, KRST and NrInw Enter handlers do the same.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes the editor value back only when binding is on and the editor is enabled, editable
		/// and changed by the user. It then records the previous and current controls and runs the
		/// flow. The other Validated handlers follow the same pattern.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified)
			{
				// The decimal value is cast to long. The editor's 0–999 range keeps it whole and
				// in range.
				tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified)
			{
				tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
			{
				tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
			{
				tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Runs the flow only on the first validation after focus leaves some other control, so
		/// repeated validations of the park control do not run it again.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Keys that Keyboard marks to be ignored go straight to the base handler. Otherwise the
		/// key is recorded and processed without being re-sent, and it is consumed only when
		/// ProcessKeys reports it moved focus.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Disposes the designer component container, if one was created, before the base form.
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
		/// Lays out four label-and-editor pairs on one row. SyZak allows 0–999, SyStan 0–9999999
		/// and KRST 0–999. The two park controls sit at (−500, −500), with tab indices 0 and 76
		/// placed around the editors' 3, 4, 5 and 8. KeyPreview is on, and the Click and Shown
		/// handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			Label_Zakl_ = new WideLabel();
			EdittableAMNKaSTra_SyZak = new NumberEditor();
			Label_Stan_ = new WideLabel();
			EdittableAMNKaSTra_SyStan = new NumberEditor();
			Label_KRST = new WideLabel();
			EdittableAMNKaSTra_KRST = new NumberEditor();
			Label_Nr_inw_ = new WideLabel();
			EdittableAMNKaSTra_NrInw = new TextEditor();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			Label_Zakl_.AllowBreak = true;
			Label_Zakl_.BackColor = SystemColors.ButtonFace;
			Label_Zakl_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Zakl_.ForeColor = SystemColors.WindowText;
			Label_Zakl_.Location = new Point(0, 13);
			Label_Zakl_.Name = "Label_Zakl_";
			Label_Zakl_.Size = new Size(34, 13);
			Label_Zakl_.TabIndex = 0;
			Label_Zakl_.TabStop = false;
			Label_Zakl_.Text = " Zakł.";
			EdittableAMNKaSTra_SyZak.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_SyZak.Border3DStyle = Border3DStyle.SunkenOuter;
			EdittableAMNKaSTra_SyZak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_SyZak.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_SyZak.HasPadding = true;
			EdittableAMNKaSTra_SyZak.Location = new Point(35, 13);
			EdittableAMNKaSTra_SyZak.Maximum = 999m;
			EdittableAMNKaSTra_SyZak.Minimum = 0m;
			EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
			EdittableAMNKaSTra_SyZak.Size = new Size(28, 15);
			EdittableAMNKaSTra_SyZak.TabIndex = 3;
			EdittableAMNKaSTra_SyZak.TabStop = true;
			EdittableAMNKaSTra_SyZak.TextAlign = ContentAlignment.MiddleRight;
			EdittableAMNKaSTra_SyZak.Enter += EdittableAMNKaSTra_SyZak_Enter;
			EdittableAMNKaSTra_SyZak.Validated += EdittableAMNKaSTra_SyZak_Validated;
			Label_Stan_.AllowBreak = true;
			Label_Stan_.BackColor = SystemColors.ButtonFace;
			Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Stan_.ForeColor = SystemColors.WindowText;
			Label_Stan_.Location = new Point(75, 13);
			Label_Stan_.Name = "Label_Stan_";
			Label_Stan_.Size = new Size(32, 13);
			Label_Stan_.TabIndex = 0;
			Label_Stan_.TabStop = false;
			Label_Stan_.Text = " Stan.";
			EdittableAMNKaSTra_SyStan.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_SyStan.Border3DStyle = Border3DStyle.SunkenOuter;
			EdittableAMNKaSTra_SyStan.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_SyStan.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_SyStan.HasPadding = true;
			EdittableAMNKaSTra_SyStan.Location = new Point(105, 13);
			EdittableAMNKaSTra_SyStan.Maximum = 9999999m;
			EdittableAMNKaSTra_SyStan.Minimum = 0m;
			EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
			EdittableAMNKaSTra_SyStan.Size = new Size(56, 15);
			EdittableAMNKaSTra_SyStan.TabIndex = 4;
			EdittableAMNKaSTra_SyStan.TabStop = true;
			EdittableAMNKaSTra_SyStan.TextAlign = ContentAlignment.MiddleRight;
			EdittableAMNKaSTra_SyStan.Enter += EdittableAMNKaSTra_SyStan_Enter;
			EdittableAMNKaSTra_SyStan.Validated += EdittableAMNKaSTra_SyStan_Validated;
			Label_KRST.AllowBreak = true;
			Label_KRST.BackColor = SystemColors.ButtonFace;
			Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_KRST.ForeColor = SystemColors.WindowText;
			Label_KRST.Location = new Point(175, 13);
			Label_KRST.Name = "Label_KRST";
			Label_KRST.Size = new Size(38, 13);
			Label_KRST.TabIndex = 0;
			Label_KRST.TabStop = false;
			Label_KRST.Text = " KRŚT";
			EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_KRST.Border3DStyle = Border3DStyle.SunkenOuter;
			EdittableAMNKaSTra_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_KRST.Location = new Point(210, 13);
			EdittableAMNKaSTra_KRST.Maximum = 999m;
			EdittableAMNKaSTra_KRST.Minimum = 0m;
			EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
			EdittableAMNKaSTra_KRST.TabIndex = 5;
			EdittableAMNKaSTra_KRST.TabStop = true;
			EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
			EdittableAMNKaSTra_KRST.Enter += EdittableAMNKaSTra_KRST_Enter;
			EdittableAMNKaSTra_KRST.Validated += EdittableAMNKaSTra_KRST_Validated;
			Label_Nr_inw_.AllowBreak = true;
			Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
			Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			Label_Nr_inw_.ForeColor = SystemColors.WindowText;
			Label_Nr_inw_.Location = new Point(250, 13);
			Label_Nr_inw_.Name = "Label_Nr_inw_";
			Label_Nr_inw_.Size = new Size(41, 13);
			Label_Nr_inw_.TabIndex = 0;
			Label_Nr_inw_.TabStop = false;
			Label_Nr_inw_.Text = " Nr inw.";
			EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_NrInw.Border3DStyle = Border3DStyle.SunkenOuter;
			EdittableAMNKaSTra_NrInw.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_NrInw.Location = new Point(290, 13);
			EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			EdittableAMNKaSTra_NrInw.Size = new Size(91, 15);
			EdittableAMNKaSTra_NrInw.TabIndex = 8;
			EdittableAMNKaSTra_NrInw.TabStop = true;
			EdittableAMNKaSTra_NrInw.Enter += EdittableAMNKaSTra_NrInw_Enter;
			EdittableAMNKaSTra_NrInw.Validated += EdittableAMNKaSTra_NrInw_Validated;
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 76;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(388, 39);
			Controls.Add(EdittableAMNKaSTra_NrInw);
			Controls.Add(Label_Nr_inw_);
			Controls.Add(EdittableAMNKaSTra_KRST);
			Controls.Add(Label_KRST);
			Controls.Add(EdittableAMNKaSTra_SyStan);
			Controls.Add(Label_Stan_);
			Controls.Add(EdittableAMNKaSTra_SyZak);
			Controls.Add(Label_Zakl_);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(125, 299);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "RobROB";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Drukowanie";
			Click += RobROB_Click;
			Shown += RobROB_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
