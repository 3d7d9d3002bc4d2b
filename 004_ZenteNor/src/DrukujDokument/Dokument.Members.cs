/*
 * Each field of the document record that another lookup is keyed on has an update handler, which
 * refreshes exactly the lookups that use that field. Every LoadTableRow method follows the same
 * steps: it passes the current key values to its data source as Min/Max query pairs, reinitializes
 * the source, and then copies row 0 into the matching link object. When no row comes back, the
 * link is reset to zeros and empty strings instead. The two month-count properties have the same
 * change-tracking setters, with a dirty flag and an optional update callback.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.DrukujDokument
{
	/// <summary>
	/// The members of the document form that its other pieces use and none holds: the constructor,
	/// the field registry and the two cursor-park controls, the month counters that Licz_ile_mies
	/// fills, and the update handlers that reload the lookups keyed by a changed field of the
	/// document record (each lookup loaded as DataInitialize loads it).
	/// </summary>
	public partial class Dokument : Form
	{
		public FieldStack reflect;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// With the custom format "###", 12 formats as "12" and 0 formats as an empty string,
		/// because every # digit is optional.
		/// </summary>
		private const string format_v_Ilo_mies_DOKOP = "###";
		public int field_v_Ilo_mies_DOKOP;
		/// <summary>
		/// Set to true by the setter on any real change and never cleared here, so it records that
		/// the value changed since some other code last reset it.
		/// </summary>
		public bool isDirty_v_Ilo_mies_DOKOP;
		/// <summary>
		/// Invoked by the setter after each real change when it is non-null. Nothing in these
		/// members assigns it.
		/// </summary>
		private EventHandler handlerUpdate_v_Ilo_mies_DOKOP;
		private const string format_v_Ilo_mies_INFOD = "###";
		public int field_v_Ilo_mies_INFOD;
		public bool isDirty_v_Ilo_mies_INFOD;
		private EventHandler handlerUpdate_v_Ilo_mies_INFOD;

		/// <summary>
		/// Controls are built first and the parent is stored next, so both exist before
		/// RegisterFields runs.
		/// </summary>
		public Dokument(DrukujDokument parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Months the document's operation record covers (set by Licz_ile_mies).
		/// </summary>
		public virtual int v_Ilo_mies_DOKOP
		{
			get { return field_v_Ilo_mies_DOKOP; }
			set
			{
				// Assigning the current value does nothing. For example, setting 12 when the field
				// already holds 12 leaves the dirty flag alone and raises no callback, so repeated
				// assignments cannot trigger repeated reloads.
				if (field_v_Ilo_mies_DOKOP != value)
				{
					field_v_Ilo_mies_DOKOP = value;
					isDirty_v_Ilo_mies_DOKOP = true;
					// The callback receives this form as sender and null as its EventArgs, so a
					// handler wired here must not dereference the event arguments.
					if (handlerUpdate_v_Ilo_mies_DOKOP != null)
						handlerUpdate_v_Ilo_mies_DOKOP(this, null);
				}
			}
		}

		/// <summary>
		/// Months the document's INFODOK record covers (set by Licz_ile_mies).
		/// </summary>
		public virtual int v_Ilo_mies_INFOD
		{
			get { return field_v_Ilo_mies_INFOD; }
			set
			{
				// Same change test as v_Ilo_mies_DOKOP: only a different value sets the flag and
				// fires the callback.
				if (field_v_Ilo_mies_INFOD != value)
				{
					field_v_Ilo_mies_INFOD = value;
					isDirty_v_Ilo_mies_INFOD = true;
					if (handlerUpdate_v_Ilo_mies_INFOD != null)
						handlerUpdate_v_Ilo_mies_INFOD(this, null);
				}
			}
		}

		/// <summary>
		/// The row-206 lookup takes its year from the document record's RokS, so a change of RokS
		/// reloads it.
		/// </summary>
		private void Update_RokSTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow206tableAMRodzDz();
		}

		/// <summary>
		/// The row-66 lookup is keyed on the document's Rok, Mies, KRST and NrInw together, so a
		/// change to any one of these four fields reloads it.
		/// </summary>
		private void Update_RokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow66tableAMNKaSTra();
		}

		private void Update_MiesTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow66tableAMNKaSTra();
		}

		/// <summary>
		/// KRST and NrInw key both the row-66 lookup and the row-87 lookup, so this handler
		/// refreshes both of them.
		/// </summary>
		private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow66tableAMNKaSTra();
			LoadTableRow87tableKaOpis();
		}

		private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow66tableAMNKaSTra();
			LoadTableRow87tableKaOpis();
		}

		/// <summary>
		/// Only the row-102 lookup is keyed on SyDok. Its year comes from the parent's PAR_Rok_S,
		/// not from the document.
		/// </summary>
		private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow102tableAMSlDok();
		}

		/// <summary>
		/// The row-118 lookup matches its Dostawca column against the document's SyDostaw.
		/// </summary>
		private void Update_SyDostawTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow118tableAMSlDost();
		}

		/// <summary>
		/// SyZak is a key of the 128, 134 and 141 lookups, so all three are reloaded. The later
		/// ones also key on SyStan and SyMod, so they must follow a change of SyZak.
		/// </summary>
		private void Update_SyZakTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow128tableAMSZakl();
			LoadTableRow134tableAMStanKosz();
			LoadTableRow141tableAMSMOd();
		}

		/// <summary>
		/// SyStan keys the 134 and 141 lookups but not 128, so 128 keeps its row.
		/// </summary>
		private void Update_SyStanTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow134tableAMStanKosz();
			LoadTableRow141tableAMSMOd();
		}

		/// <summary>
		/// SyMod is a key only of the 141 lookup, the last in the SyZak, SyStan, SyMod chain.
		/// </summary>
		private void Update_SyModTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow141tableAMSMOd();
		}

		private void Update_SyRodzDzTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow206tableAMRodzDz();
		}

		/// <summary>
		/// This chain mirrors the SyZak one for the document's PartSy fields and loads into a
		/// separate set of links. The 149 lookup is keyed on PartSyZak.
		/// </summary>
		private void Update_PartSyZakTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow149tableAMSZakl();
			LoadTableRow155tableAMStanKosz();
			LoadTableRow162tableAMSMOd();
		}

		/// <summary>
		/// A PartSyStan change leaves the 149 lookup untouched and reloads the two that follow it
		/// in the chain.
		/// </summary>
		private void Update_PartSyStanTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow155tableAMStanKosz();
			LoadTableRow162tableAMSMOd();
		}

		/// <summary>
		/// A PartSyMod change reloads only the last lookup of the PartSy chain.
		/// </summary>
		private void Update_PartSyModTableAMDokOper(object sender, EventArgs e)
		{
			LoadTableRow162tableAMSMOd();
		}

		/// <summary>
		/// Fills tableAMNKaSTraLink66 from the first row that matches the document's year, month,
		/// KRST and inventory number.
		/// </summary>
		private void LoadTableRow66tableAMNKaSTra()
		{
			if (this.DataSource66tableAMNKaSTra != null)
			{
				// Each key is sent as a Min/Max pair with the same prepared value in both, so the
				// query narrows to the single value the document holds.
				this.DataSource66tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
				this.DataSource66tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
				this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
				this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
				this.DataSource66tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
				this.DataSource66tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
				this.DataSource66tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
				this.DataSource66tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
				// ReinitSource runs only after all eight bounds are added, so the reload sees the
				// new key values and not a mix of old and new ones.
				this.DataSource66tableAMNKaSTra.ReinitSource();
			}

			// The source is checked a second time because a source that is null in the first block
			// is also skipped here, and the link then keeps its previous values.
			if (this.DataSource66tableAMNKaSTra != null)
			{
				// Only row 0 is read. Any further matching rows are ignored, so when keys repeat,
				// the first row the source returns wins.
				if (this.DataSource66tableAMNKaSTra.HasRow(0))
				{
					// The identity is read first and then every column, so the link reflects one
					// row as a whole.
					DataRowView dataRow = this.DataSource66tableAMNKaSTra.ReadRow(0);
					this.tableAMNKaSTraLink66.ReadIdentity(dataRow);
					this.tableAMNKaSTraLink66.ReadRok(dataRow);
					this.tableAMNKaSTraLink66.ReadMiesiac(dataRow);
					this.tableAMNKaSTraLink66.ReadKRST(dataRow);
					this.tableAMNKaSTraLink66.ReadNrInw(dataRow);
					this.tableAMNKaSTraLink66.ReadWPBrutto(dataRow);
					this.tableAMNKaSTraLink66.ReadUmNarast(dataRow);
					this.tableAMNKaSTraLink66.ReadWPPrzychRR(dataRow);
					this.tableAMNKaSTraLink66.ReadUmPrzychRR(dataRow);
					this.tableAMNKaSTraLink66.ReadWPRozOgRR(dataRow);
					this.tableAMNKaSTraLink66.ReadUmRozOgRR(dataRow);
					this.tableAMNKaSTraLink66.ReadSyRoMaj(dataRow);
					this.tableAMNKaSTraLink66.ReadSyGrRoMaj(dataRow);
					this.tableAMNKaSTraLink66.ReadSyGoWy(dataRow);
					this.tableAMNKaSTraLink66.ReadSyRodzDz(dataRow);
					this.tableAMNKaSTraLink66.ReadSyTyp(dataRow);
					this.tableAMNKaSTraLink66.ReadSyRodzWNP(dataRow);
					this.tableAMNKaSTraLink66.ReadSyGrWNP(dataRow);
					this.tableAMNKaSTraLink66.ReadDotacNKUPNarast(dataRow);
				}
				else
				{
					// With no match, the identity is reset and each value goes to its type's zero
					// or to an empty string. As a result, a stale row from an earlier key never
					// remains visible.
					this.tableAMNKaSTraLink66.ResetIdentity();
					this.tableAMNKaSTraLink66.Rok = 0;
					this.tableAMNKaSTraLink66.Miesiac = 0;
					this.tableAMNKaSTraLink66.KRST = 0;
					this.tableAMNKaSTraLink66.NrInw = "";
					this.tableAMNKaSTraLink66.WPBrutto = 0.00M;
					this.tableAMNKaSTraLink66.UmNarast = 0.00M;
					this.tableAMNKaSTraLink66.WPPrzychRR = 0.00M;
					this.tableAMNKaSTraLink66.UmPrzychRR = 0.00M;
					this.tableAMNKaSTraLink66.WPRozOgRR = 0.00M;
					this.tableAMNKaSTraLink66.UmRozOgRR = 0.00M;
					this.tableAMNKaSTraLink66.SyRoMaj = "";
					this.tableAMNKaSTraLink66.SyGrRoMaj = "";
					this.tableAMNKaSTraLink66.SyGoWy = "";
					this.tableAMNKaSTraLink66.SyRodzDz = "";
					this.tableAMNKaSTraLink66.SyTyp = "";
					this.tableAMNKaSTraLink66.SyRodzWNP = "";
					this.tableAMNKaSTraLink66.SyGrWNP = "";
					this.tableAMNKaSTraLink66.DotacNKUPNarast = 0.00M;
				}
			}
		}

		/// <summary>
		/// Fills tableKaOpisLink87 for the document's KRST and NrInw, within the year held by the
		/// parent's PAR_Rok_S.
		/// </summary>
		private void LoadTableRow87tableKaOpis()
		{
			if (this.DataSource87tableKaOpis != null)
			{
				// The year key comes from the parent control and not from the document record, so
				// a change of the document's Rok does not call this method.
				this.DataSource87tableKaOpis.AddQuery("RokSMin", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
				this.DataSource87tableKaOpis.AddQuery("RokSMax", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
				this.DataSource87tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
				this.DataSource87tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
				this.DataSource87tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
				this.DataSource87tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
				this.DataSource87tableKaOpis.ReinitSource();
			}

			if (this.DataSource87tableKaOpis != null)
			{
				if (this.DataSource87tableKaOpis.HasRow(0))
				{
					DataRowView dataRow = this.DataSource87tableKaOpis.ReadRow(0);
					this.tableKaOpisLink87.ReadIdentity(dataRow);
					this.tableKaOpisLink87.ReadRokS(dataRow);
					this.tableKaOpisLink87.ReadKRST(dataRow);
					this.tableKaOpisLink87.ReadNrInw(dataRow);
					this.tableKaOpisLink87.ReadOpis1(dataRow);
					this.tableKaOpisLink87.ReadOpis2(dataRow);
					this.tableKaOpisLink87.ReadOpis3(dataRow);
					this.tableKaOpisLink87.ReadWymiar(dataRow);
					this.tableKaOpisLink87.ReadKonstrukcja(dataRow);
					this.tableKaOpisLink87.ReadWyposaz1(dataRow);
					this.tableKaOpisLink87.ReadWyposaz2(dataRow);
					this.tableKaOpisLink87.ReadPow(dataRow);
					this.tableKaOpisLink87.ReadKub(dataRow);
				}
				else
				{
					this.tableKaOpisLink87.ResetIdentity();
					// Unlike the row-66 reset, these fields are cleared through their inner
					// members (Rok, KRST, S_Indeks, S_Opis) rather than by direct assignment. The
					// Pow and Kub fields are zeroed directly.
					this.tableKaOpisLink87.RokS.Rok = 0;
					this.tableKaOpisLink87.KRST.KRST = 0;
					this.tableKaOpisLink87.NrInw.S_Indeks = "";
					this.tableKaOpisLink87.Opis1.S_Opis = "";
					this.tableKaOpisLink87.Opis2.S_Opis = "";
					this.tableKaOpisLink87.Opis3.S_Opis = "";
					this.tableKaOpisLink87.Wymiar.S_Opis = "";
					this.tableKaOpisLink87.Konstrukcja.S_Opis = "";
					this.tableKaOpisLink87.Wyposaz1.S_Opis = "";
					this.tableKaOpisLink87.Wyposaz2.S_Opis = "";
					this.tableKaOpisLink87.Pow = 0.00M;
					this.tableKaOpisLink87.Kub = 0.00M;
				}
			}
		}

		/// <summary>
		/// Fills tableAMSlDokLink102 from the row whose year matches the parent's year and whose
		/// SyDok matches the document's SyDok.
		/// </summary>
		private void LoadTableRow102tableAMSlDok()
		{
			if (this.DataSource102tableAMSlDok != null)
			{
				// The year bounds both come from parent.PAR_Rok_S.Rok. The same parent year also
				// keys the 118, 128, 134, 141 and 149 lookups.
				this.DataSource102tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource102tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource102tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
				this.DataSource102tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
				this.DataSource102tableAMSlDok.ReinitSource();
			}

			if (this.DataSource102tableAMSlDok != null)
			{
				if (this.DataSource102tableAMSlDok.HasRow(0))
				{
					DataRowView dataRow = this.DataSource102tableAMSlDok.ReadRow(0);
					this.tableAMSlDokLink102.ReadIdentity(dataRow);
					this.tableAMSlDokLink102.ReadRok(dataRow);
					this.tableAMSlDokLink102.ReadSyDok(dataRow);
					this.tableAMSlDokLink102.ReadRoOper(dataRow);
					this.tableAMSlDokLink102.ReadNaDok(dataRow);
				}
				else
				{
					this.tableAMSlDokLink102.ResetIdentity();
					this.tableAMSlDokLink102.Rok = 0;
					this.tableAMSlDokLink102.SyDok = "";
					this.tableAMSlDokLink102.RoOper = "";
					this.tableAMSlDokLink102.NaDok = "";
				}
			}
		}

		/// <summary>
		/// Fills tableAMSlDostLink118 with the row for the document's SyDostaw in the parent's
		/// year, including its address columns.
		/// </summary>
		private void LoadTableRow118tableAMSlDost()
		{
			if (this.DataSource118tableAMSlDost != null)
			{
				this.DataSource118tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource118tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
				// The document field SyDostaw is sent under the query name Dostawca, and the reset
				// below zeroes Dostawca as a number.
				this.DataSource118tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
				this.DataSource118tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
				this.DataSource118tableAMSlDost.ReinitSource();
			}

			if (this.DataSource118tableAMSlDost != null)
			{
				if (this.DataSource118tableAMSlDost.HasRow(0))
				{
					DataRowView dataRow = this.DataSource118tableAMSlDost.ReadRow(0);
					this.tableAMSlDostLink118.ReadIdentity(dataRow);
					this.tableAMSlDostLink118.ReadRok(dataRow);
					this.tableAMSlDostLink118.ReadDostawca(dataRow);
					this.tableAMSlDostLink118.ReadNaDostaw(dataRow);
					this.tableAMSlDostLink118.ReadKodPoczt(dataRow);
					this.tableAMSlDostLink118.ReadMiasto(dataRow);
					this.tableAMSlDostLink118.ReadUlica(dataRow);
					this.tableAMSlDostLink118.ReadPoczta(dataRow);
				}
				else
				{
					this.tableAMSlDostLink118.ResetIdentity();
					this.tableAMSlDostLink118.Rok = 0;
					this.tableAMSlDostLink118.Dostawca = 0;
					this.tableAMSlDostLink118.NaDostaw = "";
					this.tableAMSlDostLink118.KodPoczt = "";
					this.tableAMSlDostLink118.Miasto = "";
					this.tableAMSlDostLink118.Ulica = "";
					this.tableAMSlDostLink118.Poczta = "";
				}
			}
		}

		/// <summary>
		/// Fills tableAMSZaklLink128 with the SyZak and NaZak of the row for the document's SyZak
		/// in the parent's year.
		/// </summary>
		private void LoadTableRow128tableAMSZakl()
		{
			if (this.DataSource128tableAMSZakl != null)
			{
				this.DataSource128tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource128tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource128tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource128tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource128tableAMSZakl.ReinitSource();
			}

			if (this.DataSource128tableAMSZakl != null)
			{
				if (this.DataSource128tableAMSZakl.HasRow(0))
				{
					DataRowView dataRow = this.DataSource128tableAMSZakl.ReadRow(0);
					this.tableAMSZaklLink128.ReadIdentity(dataRow);
					this.tableAMSZaklLink128.ReadRok(dataRow);
					this.tableAMSZaklLink128.ReadSyZak(dataRow);
					this.tableAMSZaklLink128.ReadNaZak(dataRow);
				}
				else
				{
					this.tableAMSZaklLink128.ResetIdentity();
					this.tableAMSZaklLink128.Rok = 0;
					this.tableAMSZaklLink128.SyZak = 0;
					this.tableAMSZaklLink128.NaZak = "";
				}
			}
		}

		/// <summary>
		/// Fills tableAMStanKoszLink134 using the document's SyZak and SyStan together with the
		/// parent's year, so a row matches only when both codes agree.
		/// </summary>
		private void LoadTableRow134tableAMStanKosz()
		{
			if (this.DataSource134tableAMStanKosz != null)
			{
				this.DataSource134tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource134tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource134tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource134tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource134tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
				this.DataSource134tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
				this.DataSource134tableAMStanKosz.ReinitSource();
			}

			if (this.DataSource134tableAMStanKosz != null)
			{
				if (this.DataSource134tableAMStanKosz.HasRow(0))
				{
					DataRowView dataRow = this.DataSource134tableAMStanKosz.ReadRow(0);
					this.tableAMStanKoszLink134.ReadIdentity(dataRow);
					this.tableAMStanKoszLink134.ReadRok(dataRow);
					this.tableAMStanKoszLink134.ReadSyZak(dataRow);
					this.tableAMStanKoszLink134.ReadSyStan(dataRow);
					this.tableAMStanKoszLink134.ReadNaStan(dataRow);
				}
				else
				{
					this.tableAMStanKoszLink134.ResetIdentity();
					this.tableAMStanKoszLink134.Rok = 0;
					this.tableAMStanKoszLink134.SyZak = 0;
					this.tableAMStanKoszLink134.SyStan = 0;
					this.tableAMStanKoszLink134.NaStan = "";
				}
			}
		}

		/// <summary>
		/// Fills tableAMSMOdLink141 using three codes from the document: SyZak, SyStan and SyMod.
		/// It is therefore reloaded by the handlers of all three fields.
		/// </summary>
		private void LoadTableRow141tableAMSMOd()
		{
			if (this.DataSource141tableAMSMOd != null)
			{
				this.DataSource141tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource141tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource141tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource141tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
				this.DataSource141tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
				this.DataSource141tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
				// The query names use SyMOd while the document field is SyMod. Both names are kept
				// as they stand in their own types.
				this.DataSource141tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
				this.DataSource141tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
				this.DataSource141tableAMSMOd.ReinitSource();
			}

			if (this.DataSource141tableAMSMOd != null)
			{
				if (this.DataSource141tableAMSMOd.HasRow(0))
				{
					DataRowView dataRow = this.DataSource141tableAMSMOd.ReadRow(0);
					this.tableAMSMOdLink141.ReadIdentity(dataRow);
					this.tableAMSMOdLink141.ReadRok(dataRow);
					this.tableAMSMOdLink141.ReadSyZak(dataRow);
					this.tableAMSMOdLink141.ReadSyStan(dataRow);
					this.tableAMSMOdLink141.ReadSyMOd(dataRow);
					this.tableAMSMOdLink141.ReadNaMOd(dataRow);
				}
				else
				{
					this.tableAMSMOdLink141.ResetIdentity();
					this.tableAMSMOdLink141.Rok = 0;
					this.tableAMSMOdLink141.SyZak = 0;
					this.tableAMSMOdLink141.SyStan = 0;
					this.tableAMSMOdLink141.SyMOd = 0;
					this.tableAMSMOdLink141.NaMOd = "";
				}
			}
		}

		/// <summary>
		/// Uses the same query names as the 128 lookup, but reads the document's PartSyZak into the
		/// separate tableAMSZaklLink149, so the two links can hold different rows at once.
		/// </summary>
		private void LoadTableRow149tableAMSZakl()
		{
			if (this.DataSource149tableAMSZakl != null)
			{
				this.DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
				this.DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
				this.DataSource149tableAMSZakl.ReinitSource();
			}

			if (this.DataSource149tableAMSZakl != null)
			{
				if (this.DataSource149tableAMSZakl.HasRow(0))
				{
					DataRowView dataRow = this.DataSource149tableAMSZakl.ReadRow(0);
					this.tableAMSZaklLink149.ReadIdentity(dataRow);
					this.tableAMSZaklLink149.ReadRok(dataRow);
					this.tableAMSZaklLink149.ReadSyZak(dataRow);
					this.tableAMSZaklLink149.ReadNaZak(dataRow);
				}
				else
				{
					this.tableAMSZaklLink149.ResetIdentity();
					this.tableAMSZaklLink149.Rok = 0;
					this.tableAMSZaklLink149.SyZak = 0;
					this.tableAMSZaklLink149.NaZak = "";
				}
			}
		}

		/// <summary>
		/// Fills tableAMRodzDzLink206 for the document's SyRodzDz.
		/// </summary>
		private void LoadTableRow206tableAMRodzDz()
		{
			if (this.DataSource206tableAMRodzDz != null)
			{
				// The year comes from the document record's RokS rather than from the parent,
				// which is why the RokS handler reloads this lookup.
				this.DataSource206tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
				this.DataSource206tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
				this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
				this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
				this.DataSource206tableAMRodzDz.ReinitSource();
			}

			if (this.DataSource206tableAMRodzDz != null)
			{
				if (this.DataSource206tableAMRodzDz.HasRow(0))
				{
					DataRowView dataRow = this.DataSource206tableAMRodzDz.ReadRow(0);
					this.tableAMRodzDzLink206.ReadIdentity(dataRow);
					this.tableAMRodzDzLink206.ReadRok(dataRow);
					this.tableAMRodzDzLink206.ReadSyRoDz(dataRow);
					this.tableAMRodzDzLink206.ReadNaRoDz(dataRow);
				}
				else
				{
					this.tableAMRodzDzLink206.ResetIdentity();
					this.tableAMRodzDzLink206.Rok = 0;
					this.tableAMRodzDzLink206.SyRoDz = "";
					this.tableAMRodzDzLink206.NaRoDz = "";
				}
			}
		}
	}
}
