/*
 * Copies every component part of one document into the working copy. Run opens the source filtered
 * by the parent's numbering year, group and number. Then, for each row index from 0, RowLoadData
 * fills tableCzSklaDok and RowInitialize finds the same part in the copy, loads it if present,
 * overwrites every field and writes it. The loop ends at the first index with no row. Terminate
 * then drops both sources and identities, and a window closed by the user reaches the same
 * Terminate through OnClosed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	/// <summary>
	/// Copies the component parts of the document taken for modification (CzSklaDok rows of
	/// PAR_Rok_S, PAR_GrNum, PAR_Nr) into the working copy CzSklaDok_KOP, field by field; a part
	/// that the copy holds already is overwritten. Its form lists the parts (Export_CzSklaDokTable).
	/// </summary>
	public class Export_CzSklaDok : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created anew by each Run; RowLoadData, Terminate, CloseForm and OnClosed all read it, so
		/// they rely on Run having started.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Dokument_do_modyfikacji_DOK parent;
		/// <summary>
		/// Source link, holding the part RowLoadData read last.
		/// </summary>
		public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
		public DataEngine DataSourcetableCzSklaDok;
		/// <summary>
		/// A separate instance from the source link, so loading the copy's row never disturbs the
		/// values it is being filled from.
		/// </summary>
		public TableCzSklaDok_KOP tableCzSklaDok_KOPLink0 = new TableCzSklaDok_KOP();
		/// <summary>
		/// Built in InitDatabase but opened only by ReinitSource in RowInitialize, once per part,
		/// with that part's key.
		/// </summary>
		private DataEngine DataSource0tableCzSklaDok_KOP;
		public Export_CzSklaDokTable TableExport_CzSklaDok;

		public Export_CzSklaDok()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// The constructor Provide uses; InitDatabase reads the document key from parentControl, so
		/// Run needs the parent set here.
		/// </summary>
		public Export_CzSklaDok(P_Dokument_do_modyfikacji_DOK parentControl)
		{
			parent = parentControl;
			InitializeComponent();
			RegisterFields();
		}

		private void InitializeComponent()
		{
			TableExport_CzSklaDok = new Export_CzSklaDokTable();
			TableExport_CzSklaDok.parentTask = this;
			TableExport_CzSklaDok.Dock = DockStyle.Fill;
			Controls.Add(TableExport_CzSklaDok);
			ClientSize = new Size(700, 300);
			Text = "Części składowe dokumentu";
		}

		private void RegisterFields()
		{
			// Only the four key fields are registered; the other columns reach the link through
			// the Read calls in RowLoadData.
			reflect = new FieldStack(this, false);
			tableCzSklaDok.RegisterRokS(reflect);
			tableCzSklaDok.RegisterGrNum(reflect);
			tableCzSklaDok.RegisterNrDok(reflect);
			tableCzSklaDok.RegisterNrCzSkl(reflect);
		}

		public static Export_CzSklaDok Provide(P_Dokument_do_modyfikacji_DOK parentControl)
		{
			return new Export_CzSklaDok(parentControl);
		}

		private void InitDatabase()
		{
			// Both links ask for the same 26 columns, which is what lets RowInitialize copy them
			// one to one.
			tableCzSklaDok.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok.CreateTable();
			// Narrows the source to the one document, one row per part.
			tableCzSklaDok.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableCzSklaDok.SetOrder(tableCzSklaDok.GetKey(4, true));
			DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
			// The parent's parameters are bound once here, so every row the loop reads belongs to
			// the same document.
			DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS((decimal)parent.PAR_Rok_S.Rok));
			DataSourcetableCzSklaDok.AddQuery("GrNumMin", tableCzSklaDok.PrepareGrNum(parent.PAR_GrNum));
			DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok((decimal)parent.PAR_Nr.NR_dokumentu));
			// Opens the source; from here HasRow and ReadRow index its rows from 0.
			DataSourcetableCzSklaDok.InitSource();
			tableCzSklaDok_KOPLink0.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok_KOPLink0.CreateTable();
			// The copy's filter adds the part number, so its lookup is keyed to one part of one
			// document.
			tableCzSklaDok_KOPLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (NrCzSkl = @NrCzSklMin)");
			tableCzSklaDok_KOPLink0.SetOrder(tableCzSklaDok_KOPLink0.GetKey(4, true));
			// No InitSource here: the copy's key is known only after a part has been read.
			DataSource0tableCzSklaDok_KOP = tableCzSklaDok_KOPLink0.GetSource();
		}

		/// <summary>Reads the part of row RowNumber; false past the last part.</summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are held off while the link is filled, and released on both paths, found or
			// not.
			executionControl.DisableKeys = true;
			// Clearing the identity first keeps a failed read from leaving the previous part's
			// identity behind.
			tableCzSklaDok.ResetIdentity();
			// False when Terminate has already dropped the source or RowNumber is past the last
			// row; with three parts, indexes 0 to 2 load and 3 ends Run's loop.
			bool jest = DataSourcetableCzSklaDok != null && DataSourcetableCzSklaDok.HasRow(RowNumber);
			if (jest)
			{
				DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
				tableCzSklaDok.ReadIdentity(row);
			tableCzSklaDok.ReadRok(row);
			tableCzSklaDok.ReadMiesiac(row);
			tableCzSklaDok.ReadKRST(row);
			tableCzSklaDok.ReadDSP(row);
			tableCzSklaDok.ReadNrInw(row);
			tableCzSklaDok.ReadSyDok(row);
			tableCzSklaDok.ReadRokS(row);
			tableCzSklaDok.ReadGrNum(row);
			tableCzSklaDok.ReadNrDok(row);
			tableCzSklaDok.ReadNrCzSkl(row);
			tableCzSklaDok.ReadNazwa(row);
			tableCzSklaDok.ReadIlo(row);
			tableCzSklaDok.ReadCena(row);
			tableCzSklaDok.ReadWPBrutto(row);
			tableCzSklaDok.ReadUmNarast(row);
			tableCzSklaDok.ReadSDostaw(row);
			tableCzSklaDok.ReadWskRozchCalk(row);
			tableCzSklaDok.ReadDzZakup(row);
			tableCzSklaDok.ReadDzPrzych(row);
			tableCzSklaDok.ReadDzRozch(row);
			tableCzSklaDok.ReadDzEkspl(row);
			tableCzSklaDok.ReadRokProd(row);
			tableCzSklaDok.ReadMcProd(row);
			tableCzSklaDok.ReadNrFabr(row);
			tableCzSklaDok.ReadOpis1(row);
			tableCzSklaDok.ReadOpis2(row);
				// Only a row actually read becomes the current row; past the end the previous
				// value stays.
				executionControl.CurrentDataRow = RowNumber;
			}
			executionControl.DisableKeys = false;
			return jest;
		}

		/// <summary>Writes the part just read into the working copy, over the copy's row of the same part.</summary>
		private void RowInitialize()
		{
			// Starting with no identity keeps a part missing from the copy from reusing the row of
			// the part before.
			tableCzSklaDok_KOPLink0.ResetIdentity();
			// The key comes from the part just read, not from the parent; the queries are added
			// again for every part before ReinitSource reruns the lookup.
			DataSource0tableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOPLink0.PrepareRokS((decimal)tableCzSklaDok.RokS.Rok));
			DataSource0tableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOPLink0.PrepareGrNum(tableCzSklaDok.GrNum));
			DataSource0tableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOPLink0.PrepareNrDok((decimal)tableCzSklaDok.NrDok.NR_dokumentu));
			DataSource0tableCzSklaDok_KOP.AddQuery("NrCzSklMin", tableCzSklaDok_KOPLink0.PrepareNrCzSkl((decimal)tableCzSklaDok.NrCzSkl.NrCzSkl));
			DataSource0tableCzSklaDok_KOP.ReinitSource();
			// When the copy already holds the part, its stored row and identity are loaded, so the
			// write below lands on that row.
			if (DataSource0tableCzSklaDok_KOP.HasRow(0))
			{
				DataRowView kop = DataSource0tableCzSklaDok_KOP.ReadRow(0);
				tableCzSklaDok_KOPLink0.ReadIdentity(kop);
				tableCzSklaDok_KOPLink0.ReadRok(kop);
				tableCzSklaDok_KOPLink0.ReadMiesiac(kop);
				tableCzSklaDok_KOPLink0.ReadKRST(kop);
				tableCzSklaDok_KOPLink0.ReadDSP(kop);
				tableCzSklaDok_KOPLink0.ReadNrInw(kop);
				tableCzSklaDok_KOPLink0.ReadSyDok(kop);
				tableCzSklaDok_KOPLink0.ReadRokS(kop);
				tableCzSklaDok_KOPLink0.ReadGrNum(kop);
				tableCzSklaDok_KOPLink0.ReadNrDok(kop);
				tableCzSklaDok_KOPLink0.ReadNrCzSkl(kop);
				tableCzSklaDok_KOPLink0.ReadNazwa(kop);
				tableCzSklaDok_KOPLink0.ReadIlo(kop);
				tableCzSklaDok_KOPLink0.ReadCena(kop);
				tableCzSklaDok_KOPLink0.ReadWPBrutto(kop);
				tableCzSklaDok_KOPLink0.ReadUmNarast(kop);
				tableCzSklaDok_KOPLink0.ReadSDostaw(kop);
				tableCzSklaDok_KOPLink0.ReadWskRozchCalk(kop);
				tableCzSklaDok_KOPLink0.ReadDzZakup(kop);
				tableCzSklaDok_KOPLink0.ReadDzPrzych(kop);
				tableCzSklaDok_KOPLink0.ReadDzRozch(kop);
				tableCzSklaDok_KOPLink0.ReadDzEkspl(kop);
				tableCzSklaDok_KOPLink0.ReadRokProd(kop);
				tableCzSklaDok_KOPLink0.ReadMcProd(kop);
				tableCzSklaDok_KOPLink0.ReadNrFabr(kop);
				tableCzSklaDok_KOPLink0.ReadOpis1(kop);
				tableCzSklaDok_KOPLink0.ReadOpis2(kop);
				// Clears the change marks the reads left, so the assignments below start from the
				// stored values.
				tableCzSklaDok_KOPLink0.ResetDirty();
			}
			// Every column is assigned whether or not the copy had the row, so the copy ends equal
			// to the source; a column added to SetFields also needs a line here and in both read
			// lists.
			tableCzSklaDok_KOPLink0.Rok.Rok = tableCzSklaDok.Rok.Rok;
			tableCzSklaDok_KOPLink0.Miesiac.Miesiac = tableCzSklaDok.Miesiac.Miesiac;
			tableCzSklaDok_KOPLink0.KRST.KRST = tableCzSklaDok.KRST.KRST;
			tableCzSklaDok_KOPLink0.DSP.DSP = tableCzSklaDok.DSP.DSP;
			tableCzSklaDok_KOPLink0.NrInw.S_Indeks = tableCzSklaDok.NrInw.S_Indeks;
			tableCzSklaDok_KOPLink0.SyDok.SY_dokumentu_Z = tableCzSklaDok.SyDok.SY_dokumentu_Z;
			tableCzSklaDok_KOPLink0.RokS.Rok = tableCzSklaDok.RokS.Rok;
			tableCzSklaDok_KOPLink0.GrNum = tableCzSklaDok.GrNum;
			tableCzSklaDok_KOPLink0.NrDok.NR_dokumentu = tableCzSklaDok.NrDok.NR_dokumentu;
			tableCzSklaDok_KOPLink0.NrCzSkl.NrCzSkl = tableCzSklaDok.NrCzSkl.NrCzSkl;
			tableCzSklaDok_KOPLink0.Nazwa.NZ_asortymentu = tableCzSklaDok.Nazwa.NZ_asortymentu;
			tableCzSklaDok_KOPLink0.Ilo = tableCzSklaDok.Ilo;
			tableCzSklaDok_KOPLink0.Cena.Cena = tableCzSklaDok.Cena.Cena;
			tableCzSklaDok_KOPLink0.WPBrutto.wartosc = tableCzSklaDok.WPBrutto.wartosc;
			tableCzSklaDok_KOPLink0.UmNarast.wartosc = tableCzSklaDok.UmNarast.wartosc;
			tableCzSklaDok_KOPLink0.SDostaw.Konto_anal_ = tableCzSklaDok.SDostaw.Konto_anal_;
			tableCzSklaDok_KOPLink0.WskRozchCalk.Tak_Nie_P = tableCzSklaDok.WskRozchCalk.Tak_Nie_P;
			tableCzSklaDok_KOPLink0.DzZakup = tableCzSklaDok.DzZakup;
			tableCzSklaDok_KOPLink0.DzPrzych = tableCzSklaDok.DzPrzych;
			tableCzSklaDok_KOPLink0.DzRozch = tableCzSklaDok.DzRozch;
			tableCzSklaDok_KOPLink0.DzEkspl = tableCzSklaDok.DzEkspl;
			tableCzSklaDok_KOPLink0.RokProd.Rok = tableCzSklaDok.RokProd.Rok;
			tableCzSklaDok_KOPLink0.McProd.Miesiac = tableCzSklaDok.McProd.Miesiac;
			tableCzSklaDok_KOPLink0.NrFabr.NrFabr = tableCzSklaDok.NrFabr.NrFabr;
			tableCzSklaDok_KOPLink0.Opis1.S_Opis = tableCzSklaDok.Opis1.S_Opis;
			tableCzSklaDok_KOPLink0.Opis2.S_Opis = tableCzSklaDok.Opis2.S_Opis;
			// With a stored row the identity read above is kept; otherwise the link still has the
			// identity reset at the top.
			tableCzSklaDok_KOPLink0.Write();
		}

		public virtual void Run()
		{
			// Pushed on FormStack before any work and removed after Terminate, so it stays there
			// for the whole copy.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Must come before the loop: it creates both sources and binds the document key.
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Lets the window handle its events between parts.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Runs once. Run and OnClosed both call it, and the IsTerminating flag turns the
			// second call into a return; before Run the control is null and nothing is done.
			if (executionControl == null || executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			executionControl.IsActive = false;
			TableExport_CzSklaDok.TerminateTable();
			// Closes the window unless it is already closing, then drops the sources, so a later
			// RowLoadData returns false at once.
			CloseForm();
			DataSourcetableCzSklaDok = null;
			DataSource0tableCzSklaDok_KOP = null;
			tableCzSklaDok.ResetIdentity();
			tableCzSklaDok_KOPLink0.ResetIdentity();
		}

		public virtual void CloseForm()
		{
			// OnClosed sets IsOnClosed, so a close begun in the window does not call Close a
			// second time.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Marks the close before Terminate, whose CloseForm then skips Close.
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
