/*
 * Loads at most one record of the table behind tableKaOpisLink0 and writes it back with Update.
 * The record is selected by the year in parent.parent.tablePrzekazywanie and by the KRST and NrInw
 * key of parent.parent.tableAMDokOperLink15. Run drives the sequence: InitDatabase prepares the
 * filtered source, RowLoadData and DataInitialize bind the parameters and fill every field from
 * the found row or with defaults, and RowInitialize decides how the row is handled. When the
 * AMDokOper key differs from the INFODOK key, the work goes to a LinkWrite child task aimed at the
 * INFODOK key; when the keys match, only DSP is copied from INFODOK before the update. Terminate,
 * CloseForm and ProcessKeys forward to that child when it exists.
 */
using System;
using System.Data;

using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO {
	/// <summary>
	/// Task object built through Provide with a Przekazywanie owner; it holds its own row buffer
	/// and an execution control that sits on FormStack only while Run is active.
	/// </summary>
	public class KaOpis {

		#region All variables

        /// <summary>
        /// Created anew by each Run; RowLoadData reads CurrentDataRow and toggles DisableKeys on
        /// it, so RowLoadData cannot be called before Run has created it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields with this object as owner; every column of
        /// tableKaOpisLink0 registers into it.
        /// </summary>
        public FieldStack reflect;

		/// <summary>
		/// RowInitialize and DataInitialize read tablePrzekazywanie, tableAMDokOperLink15 and
		/// tableINFODOKLink113 through parent.parent, so a null parent, as left by the
		/// parameterless constructor, makes them throw.
		/// </summary>
		[ParentProgram(false,true)]
		public Przekazywanie parent;

		/// <summary>
		/// Stays null until InitDatabase runs; while it is null, DataInitialize neither binds
		/// parameters nor loads, and the buffer is left as it was apart from ResetIdentity.
		/// </summary>
		DataEngine DataSource0tableKaOpis;

		/// <summary>
		/// Buffer for the single record: it is the query target, receives the values loaded by
		/// DataInitialize, and is what Update writes in Run.
		/// </summary>
		public RalsaDex.TableKaOpis tableKaOpisLink0 = new RalsaDex.TableKaOpis();

        /// <summary>
        /// Assigned only by RowInitialize when the two keys differ and otherwise null, which is why
        /// Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public LinkWrite TaskLinkWrite;

		#endregion

		//-----------------------------------------------------------
		//--                  INITIALIZATIONS                      --
		//-----------------------------------------------------------


		public KaOpis()
        {
            // Leaves parent null; set it before Run.
            RegisterFields();
        }



        public KaOpis(
		 Przekazywanie parentControl
		 )
        {
			// The row key is read from this owner's tables, so it has to be set before any Run.
			parent = parentControl;

            RegisterFields();
        }


        /// <summary>
        /// Rejestracja pol w modelu odblokowujacej Reflection.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this, false);

			// The same 47 columns, in the same order, appear in SetFields in InitDatabase, in
			// these Register calls and in the Read calls of DataInitialize.
			tableKaOpisLink0.RegisterRokS(reflect);
			tableKaOpisLink0.RegisterKRST(reflect);
			tableKaOpisLink0.RegisterNrInw(reflect);
			tableKaOpisLink0.RegisterDSP(reflect);
			tableKaOpisLink0.RegisterNazwa(reflect);
			tableKaOpisLink0.RegisterSyZak(reflect);
			tableKaOpisLink0.RegisterSyStan(reflect);
			tableKaOpisLink0.RegisterSyMod(reflect);
			tableKaOpisLink0.RegisterOpis1(reflect);
			tableKaOpisLink0.RegisterOpis2(reflect);
			tableKaOpisLink0.RegisterOpis3(reflect);
			tableKaOpisLink0.RegisterSyDostaw(reflect);
			tableKaOpisLink0.RegisterWymiar(reflect);
			tableKaOpisLink0.RegisterKonstrukcja(reflect);
			tableKaOpisLink0.RegisterInwent(reflect);
			tableKaOpisLink0.RegisterWyposaz1(reflect);
			tableKaOpisLink0.RegisterWyposaz2(reflect);
			tableKaOpisLink0.RegisterDzInw(reflect);
			tableKaOpisLink0.RegisterDzPrzec(reflect);
			tableKaOpisLink0.RegisterWPPrzedPrzec(reflect);
			tableKaOpisLink0.RegisterUDPrzedPrzec(reflect);
			tableKaOpisLink0.RegisterDotacNKUPBO(reflect);
			tableKaOpisLink0.RegisterUlgaBO(reflect);
			tableKaOpisLink0.RegisterWarUlepszenia(reflect);
			tableKaOpisLink0.RegisterPow(reflect);
			tableKaOpisLink0.RegisterKub(reflect);
			tableKaOpisLink0.RegisterPojemnosc(reflect);
			tableKaOpisLink0.RegisterPojazd(reflect);
			tableKaOpisLink0.RegisterUbezp(reflect);
			tableKaOpisLink0.RegisterWskPrzychCa(reflect);
			tableKaOpisLink0.RegisterWskPrzychCz(reflect);
			tableKaOpisLink0.RegisterWskRozchCa(reflect);
			tableKaOpisLink0.RegisterWskRozchCz(reflect);
			tableKaOpisLink0.RegisterWskPrzeceny(reflect);
			tableKaOpisLink0.RegisterWskZmianKRST(reflect);
			tableKaOpisLink0.RegisterWskUzywania(reflect);
			tableKaOpisLink0.RegisterWskUlepszenia(reflect);
			tableKaOpisLink0.RegisterWskWNP(reflect);
			tableKaOpisLink0.RegisterRokPlanUm(reflect);
			tableKaOpisLink0.RegisterMiesPlanUm(reflect);
			tableKaOpisLink0.RegisterRokFaktUm(reflect);
			tableKaOpisLink0.RegisterMiesFaktUm(reflect);
			tableKaOpisLink0.RegisterRokProd(reflect);
			tableKaOpisLink0.RegisterMiesProd(reflect);
			tableKaOpisLink0.RegisterGrNum(reflect);
			tableKaOpisLink0.RegisterNrDok(reflect);
			tableKaOpisLink0.RegisterNotatki(reflect);
        }


        /// <summary>
        /// Reset modyfikacji pol danych tabeli.
        /// </summary>
        void ResetDirty()
        {

			// Called by RowLoadData right after a row is loaded or defaulted, so those values form
			// the unmodified baseline and only later assignments, such as DSP in RowInitialize,
			// are tracked as modifications.
			tableKaOpisLink0.ResetDirty();
        }


        /// <summary>
        /// Factory used by the owner; equivalent to the constructor that takes the parent.
        /// </summary>
        public static KaOpis Provide(
		 Przekazywanie parentControl
		 )
        {
            return new KaOpis(
			 parentControl
			 );
        }


        /// <summary>
        /// Runs once per loaded row. The two conditions are exact complements (key differs, key
        /// equal), so exactly one branch runs. Example: AMDokOper has KRST 5 and NrInw "A1",
        /// INFODOK has KRST 5 and NrInw "A2"; the NrInw values differ, so LinkWrite runs and DSP in
        /// this buffer stays as loaded.
        /// </summary>
        void RowInitialize()
        {

				//------------------------------------
				// Link write with filter
				//
				if ( parent.parent.tableAMDokOperLink15.KRST != parent.parent.tableINFODOKLink113.KRST
				 || false == Strings.StrEquals(parent.parent.tableINFODOKLink113.NrInw, parent.parent.tableAMDokOperLink15.NrInw) )
				{
                    // LinkWrite.Run finishes its own load-and-write cycle before returning here.
                    // The reference is kept in TaskLinkWrite so Terminate, CloseForm and
                    // ProcessKeys can reach it, and a later call replaces it.
                    TaskLinkWrite = LinkWrite.Provide(
					 this
					 );
                    TaskLinkWrite.Run();
				}




				//----------------------
				// Update
				//
				if ( parent.parent.tableAMDokOperLink15.KRST == parent.parent.tableINFODOKLink113.KRST
				 && Strings.StrEquals(parent.parent.tableINFODOKLink113.NrInw, parent.parent.tableAMDokOperLink15.NrInw) )
				{
					// With equal keys, the record loaded here is the one INFODOK refers to, so its
					// DSP is copied in and written by the Update that Run issues next.
					tableKaOpisLink0.DSP.DSP = parent.parent.tableINFODOKLink113.DSP;
				}
        }


		/// <summary>
		/// Must run before the first RowLoadData, because DataInitialize binds and reloads
		/// DataSource0tableKaOpis.
		/// </summary>
		void InitDatabase()
        {
				//--------------------------
				// Basic filter
				//
				tableKaOpisLink0.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
				tableKaOpisLink0.CreateTable();
				// @RokSMin, @KRSTMin and @NrInwMin are bound in DataInitialize from the owner's
				// tables before each ReinitSource.
				tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
				// The order matters because DataInitialize uses only row 0 of the result.
				tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, true));
                DataSource0tableKaOpis = tableKaOpisLink0.GetSource();

        }


		/// <summary>
		/// Sequence: register the control, prepare the query, process the single row, terminate
		/// child tasks, unregister.
		/// </summary>
		public virtual void Run()
		{
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Stays on the global FormStack for the whole run and is removed only after Terminate.
            FormStack.Stack.Add(executionControl);

            //----------------------
			// Initialize database
			//
			InitDatabase();

			//---------------------------
			// Load and Execute a row
			//
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++ )
			{
				// Must come after RowLoadData, since the key comparison and the DSP copy act on
				// the freshly loaded buffer.
				RowInitialize();
				// Update is issued in create, update and delete mode; in any other mode the row is
				// not written.
				if ( executionControl.IsCreateMode )
				{
					tableKaOpisLink0.Update();
				}
				if ( executionControl.IsUpdateMode )
				{
					tableKaOpisLink0.Update();
				}
				if ( executionControl.IsDeleteMode )
				{
					tableKaOpisLink0.Update();
				}
			    // Lets the framework handle pending events once per processed row.
			    executionControl.ApplicationEvents();
			}

			//----------------------
			// Finish all fields
			//
			Terminate();
            // Unregistered only after Terminate, so child tasks finish while this control is still
            // on the stack.
            FormStack.Stack.Remove(executionControl);
		}



		/// <summary>
		/// Passes termination on to the LinkWrite task if RowInitialize created one; otherwise it
		/// does nothing.
		/// </summary>
		public virtual void Terminate()
		{
				//------------------
				// Terminate tasks
				//
				if ( TaskLinkWrite != null )
				{
					TaskLinkWrite.Terminate();
				}
		}

		/// <summary>
		/// Same cascade as Terminate, but for closing the form.
		/// </summary>
		public virtual void CloseForm()
		{
				//------------------
				// Terminate tasks
				//
				if ( TaskLinkWrite != null )
				{
					TaskLinkWrite.CloseForm();
				}
		}

		/// <summary>
		/// Loop condition for Run: returns true on the first call and false on every later one. The
		/// first call stores RowNumber in CurrentDataRow, so the next call sees a value other than
		/// -1 and stops; this relies on CurrentDataRow starting at -1. Example: call 0 sees -1,
		/// loads, stores 0 and returns true; call 1 sees 0 and returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool canExecute;
            // Keys stay disabled while data loads and are re-enabled on every return path below.
            executionControl.DisableKeys = true;

			//--------------------
			// Single row only.
			//
			if( executionControl.CurrentDataRow != -1 )
			{
                executionControl.DisableKeys = false;
				return false;
			}

			//--------------------
			// Initialize all data variables.
			//
			canExecute = DataInitialize(RowNumber);
			// Stored whether or not the load succeeded; this is what ends the loop on the next
			// call.
			executionControl.CurrentDataRow = RowNumber;

			//-------------------------
			// Return row and execute.
			//
			if( canExecute )
			{
				// Resetting after the load keeps loaded values from being tracked as edits.
				ResetDirty();
                executionControl.DisableKeys = false;
				return true;
			}

			//--------------
			// All is done.
			//
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}


        /// <summary>
        /// Always returns true, even when nothing matches; in that case the buffer holds defaults,
        /// so the caller gets no signal that the record was missing.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
			// Identity is cleared up front and set again by ReadIdentity only when a row is found.
			tableKaOpisLink0.ResetIdentity();


			if ( DataSource0tableKaOpis != null )
			{
				// The year comes from tablePrzekazywanie and KRST and NrInw from
				// tableAMDokOperLink15; each value passes through the column's Prepare method
				// before it is bound.
				DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink0.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource0tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink0.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource0tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink0.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSource0tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink0.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				// Re-runs the query with the parameters just bound.
				DataSource0tableKaOpis.ReinitSource();
			}

			//--------------------
			// Input data
			//
			if ( DataSource0tableKaOpis != null )
			{
				// Only the first row of the ordered result is used; any further matches are
				// ignored.
				if ( DataSource0tableKaOpis.HasRow(0) )
				{
					DataRowView inputRow = DataSource0tableKaOpis.ReadRow(0);
					// Ties the buffer to the found record before its columns are copied.
					tableKaOpisLink0.ReadIdentity(inputRow);

					tableKaOpisLink0.ReadRokS(inputRow);
					tableKaOpisLink0.ReadKRST(inputRow);
					tableKaOpisLink0.ReadNrInw(inputRow);
					tableKaOpisLink0.ReadDSP(inputRow);
					tableKaOpisLink0.ReadNazwa(inputRow);
					tableKaOpisLink0.ReadSyZak(inputRow);
					tableKaOpisLink0.ReadSyStan(inputRow);
					tableKaOpisLink0.ReadSyMod(inputRow);
					tableKaOpisLink0.ReadOpis1(inputRow);
					tableKaOpisLink0.ReadOpis2(inputRow);
					tableKaOpisLink0.ReadOpis3(inputRow);
					tableKaOpisLink0.ReadSyDostaw(inputRow);
					tableKaOpisLink0.ReadWymiar(inputRow);
					tableKaOpisLink0.ReadKonstrukcja(inputRow);
					tableKaOpisLink0.ReadInwent(inputRow);
					tableKaOpisLink0.ReadWyposaz1(inputRow);
					tableKaOpisLink0.ReadWyposaz2(inputRow);
					tableKaOpisLink0.ReadDzInw(inputRow);
					tableKaOpisLink0.ReadDzPrzec(inputRow);
					tableKaOpisLink0.ReadWPPrzedPrzec(inputRow);
					tableKaOpisLink0.ReadUDPrzedPrzec(inputRow);
					tableKaOpisLink0.ReadDotacNKUPBO(inputRow);
					tableKaOpisLink0.ReadUlgaBO(inputRow);
					tableKaOpisLink0.ReadWarUlepszenia(inputRow);
					tableKaOpisLink0.ReadPow(inputRow);
					tableKaOpisLink0.ReadKub(inputRow);
					tableKaOpisLink0.ReadPojemnosc(inputRow);
					tableKaOpisLink0.ReadPojazd(inputRow);
					tableKaOpisLink0.ReadUbezp(inputRow);
					tableKaOpisLink0.ReadWskPrzychCa(inputRow);
					tableKaOpisLink0.ReadWskPrzychCz(inputRow);
					tableKaOpisLink0.ReadWskRozchCa(inputRow);
					tableKaOpisLink0.ReadWskRozchCz(inputRow);
					tableKaOpisLink0.ReadWskPrzeceny(inputRow);
					tableKaOpisLink0.ReadWskZmianKRST(inputRow);
					tableKaOpisLink0.ReadWskUzywania(inputRow);
					tableKaOpisLink0.ReadWskUlepszenia(inputRow);
					tableKaOpisLink0.ReadWskWNP(inputRow);
					tableKaOpisLink0.ReadRokPlanUm(inputRow);
					tableKaOpisLink0.ReadMiesPlanUm(inputRow);
					tableKaOpisLink0.ReadRokFaktUm(inputRow);
					tableKaOpisLink0.ReadMiesFaktUm(inputRow);
					tableKaOpisLink0.ReadRokProd(inputRow);
					tableKaOpisLink0.ReadMiesProd(inputRow);
					tableKaOpisLink0.ReadGrNum(inputRow);
					tableKaOpisLink0.ReadNrDok(inputRow);
					tableKaOpisLink0.ReadNotatki(inputRow);
				} else {
				    // No match: every column gets an empty value (0, "", false, 0.00M or
				    // Dates.InitialDate), and that includes the key columns RokS, KRST and NrInw.
				    tableKaOpisLink0.ResetIdentity();

					tableKaOpisLink0.RokS.Rok = 0;
					tableKaOpisLink0.KRST.KRST = 0;
					tableKaOpisLink0.NrInw.S_Indeks = "";
					tableKaOpisLink0.DSP.DSP = "";
					tableKaOpisLink0.Nazwa.NZ_asortymentu = "";
					tableKaOpisLink0.SyZak.SY_zakladu_Z = 0;
					tableKaOpisLink0.SyStan.Konto_anal_ = 0;
					tableKaOpisLink0.SyMod.Konto_anal_ = 0;
					tableKaOpisLink0.Opis1.S_Opis = "";
					tableKaOpisLink0.Opis2.S_Opis = "";
					tableKaOpisLink0.Opis3.S_Opis = "";
					tableKaOpisLink0.SyDostaw.Konto_anal_ = 0;
					tableKaOpisLink0.Wymiar.S_Opis = "";
					tableKaOpisLink0.Konstrukcja.S_Opis = "";
					tableKaOpisLink0.Inwent.S_Opis = "";
					tableKaOpisLink0.Wyposaz1.S_Opis = "";
					tableKaOpisLink0.Wyposaz2.S_Opis = "";
					tableKaOpisLink0.DzInw = Dates.InitialDate;
					tableKaOpisLink0.DzPrzec = Dates.InitialDate;
					tableKaOpisLink0.WPPrzedPrzec = 0.00M;
					tableKaOpisLink0.UDPrzedPrzec = 0.00M;
					tableKaOpisLink0.DotacNKUPBO.S_Kwota = 0.00M;
					tableKaOpisLink0.UlgaBO.S_Kwota = 0.00M;
					tableKaOpisLink0.WarUlepszenia.S_Kwota = 0.00M;
					tableKaOpisLink0.Pow = 0.00M;
					tableKaOpisLink0.Kub = 0.00M;
					tableKaOpisLink0.Pojemnosc = 0.00M;
					tableKaOpisLink0.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink0.Ubezp.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzychCa.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzychCz.Tak_Nie_P = false;
					tableKaOpisLink0.WskRozchCa.Tak_Nie_P = false;
					tableKaOpisLink0.WskRozchCz.Tak_Nie_P = false;
					tableKaOpisLink0.WskPrzeceny.Tak_Nie_P = false;
					tableKaOpisLink0.WskZmianKRST.Tak_Nie_P = false;
					tableKaOpisLink0.WskUzywania.Tak_Nie_P = false;
					tableKaOpisLink0.WskUlepszenia.Tak_Nie_P = false;
					tableKaOpisLink0.WskWNP.Tak_Nie_P = false;
					tableKaOpisLink0.RokPlanUm.Rok = 0;
					tableKaOpisLink0.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink0.RokFaktUm.Rok = 0;
					tableKaOpisLink0.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink0.RokProd.Rok = 0;
					tableKaOpisLink0.MiesProd.Miesiac = 0;
					tableKaOpisLink0.GrNum = "";
					tableKaOpisLink0.NrDok.NR_dokumentu = 0;
					tableKaOpisLink0.Notatki = "";
				}
			}

 			// Fixed result; see the method comment.
 			return true;
        }


		/// <summary>
		/// Forwards key processing to LinkWrite when it exists and always returns false, whatever
		/// the child returns.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{

				//-------------------------------
				// Perform currently internal event objects
				//
				if ( TaskLinkWrite != null )
				{
				    TaskLinkWrite.ProcessKeys(sendKeyBack);
				}


            return false;
		}


	}
}
