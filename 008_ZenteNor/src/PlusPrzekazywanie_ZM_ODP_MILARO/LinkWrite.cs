/*
 * Reads or prepares one record of the same table and writes it with Write. The record is keyed by
 * the year in tablePrzekazywanie and the KRST and NrInw of tableINFODOKLink113, all reached
 * through parent.parent.parent. KaOpis starts this task from RowInitialize when the AMDokOper key
 * differs from the INFODOK key. Run follows the same single-row cycle as KaOpis, but when no
 * record matches, the buffer is pre-filled with the INFODOK key and empty values, and Write is
 * issued in select mode as well. Before writing, RowInitialize runs a Przepisz_44 child task and
 * then copies DSP from INFODOK.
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
	/// Child task of KaOpis with its own buffer and execution control.
	/// </summary>
	public class LinkWrite {

		#region All variables

        public ExecutionControl executionControl;
        public FieldStack reflect;

		/// <summary>
		/// parent.parent.parent reaches the same object that KaOpis reaches as parent.parent, which
		/// holds tablePrzekazywanie and tableINFODOKLink113.
		/// </summary>
		[ParentProgram(false,true)]
		public KaOpis parent;

		/// <summary>
		/// Null until InitDatabase; DataInitialize skips binding and loading while it is null.
		/// </summary>
		DataEngine DataSource0tableKaOpis;

		/// <summary>
		/// Separate from the buffer in KaOpis; its values come only from the query or from the
		/// INFODOK and Przekazywanie tables.
		/// </summary>
		public RalsaDex.TableKaOpis tableKaOpisLink0 = new RalsaDex.TableKaOpis();

        /// <summary>
        /// Replaced on each RowInitialize and null before the first row, hence the null checks in
        /// Terminate, CloseForm and ProcessKeys.
        /// </summary>
        public Przepisz_44 TaskPrzepisz_44;

		#endregion

		//-----------------------------------------------------------
		//--                  INITIALIZATIONS                      --
		//-----------------------------------------------------------


		public LinkWrite()
        {
            RegisterFields();
        }



        public LinkWrite(
		 KaOpis parentControl
		 )
        {
			// Must be set before Run because every key lookup goes through it.
			parent = parentControl;

            RegisterFields();
        }


        /// <summary>
        /// Rejestracja pol w modelu odblokowujacej Reflection.
        /// </summary>
        void RegisterFields()
        {
            // Registers the same 47 columns as KaOpis, in SetFields order.
            reflect = new FieldStack(this, false);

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

			// Called after each load so only changes made after it, such as DSP in RowInitialize,
			// count as modifications.
			tableKaOpisLink0.ResetDirty();
        }


        /// <summary>
        /// Called from KaOpis.RowInitialize, which then runs the result immediately.
        /// </summary>
        public static LinkWrite Provide(
		 KaOpis parentControl
		 )
        {
            return new LinkWrite(
			 parentControl
			 );
        }


        /// <summary>
        /// The child task runs first and DSP is set afterwards, so the INFODOK DSP is what this
        /// buffer holds when Run calls Write.
        /// </summary>
        void RowInitialize()
        {

				//----------------------
				// Update 44
				//
				TaskPrzepisz_44 = Przepisz_44.Provide(
				 this
				 );
                // Finishes its own cycle before control returns for the DSP assignment.
                TaskPrzepisz_44.Run();
				// Overrides the loaded DSP, or the empty DSP set in the no-match branch.
				tableKaOpisLink0.DSP.DSP = parent.parent.parent.tableINFODOKLink113.DSP;
        }


		/// <summary>
		/// Must run before the first RowLoadData, which depends on DataSource0tableKaOpis.
		/// </summary>
		void InitDatabase()
        {
				//--------------------------
				// Basic filter
				//
				tableKaOpisLink0.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
				tableKaOpisLink0.CreateTable();
				// Same filter shape as in KaOpis, but DataInitialize binds it to the INFODOK key
				// instead of the AMDokOper key.
				tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
				tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, true));
                DataSource0tableKaOpis = tableKaOpisLink0.GetSource();

        }


		/// <summary>
		/// Same lifecycle as KaOpis.Run: register, prepare, one row, terminate children,
		/// unregister.
		/// </summary>
		public virtual void Run()
		{
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Stays on the global FormStack until after Terminate.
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
				// Must follow RowLoadData because it changes the freshly loaded buffer.
				RowInitialize();
				if ( executionControl.IsCreateMode )
				{
					// Write is issued in create, update, select and delete mode; unlike KaOpis,
					// select mode also writes, and Write is used instead of Update.
					tableKaOpisLink0.Write();
				}
				if ( executionControl.IsUpdateMode )
				{
					tableKaOpisLink0.Write();
				}
				if ( executionControl.IsSelectMode )
				{
					tableKaOpisLink0.Write();
				}
				if ( executionControl.IsDeleteMode )
				{
					tableKaOpisLink0.Write();
				}
			    // Lets the framework handle pending events once per row.
			    executionControl.ApplicationEvents();
			}

			//----------------------
			// Finish all fields
			//
			Terminate();
            // Removed after Terminate so Przepisz_44 finishes while this control is still
            // registered.
            FormStack.Stack.Remove(executionControl);
		}



		/// <summary>
		/// Passes termination to Przepisz_44 if a row created it.
		/// </summary>
		public virtual void Terminate()
		{
				//------------------
				// Terminate tasks
				//
				if ( TaskPrzepisz_44 != null )
				{
					TaskPrzepisz_44.Terminate();
				}
		}

		/// <summary>
		/// Same cascade as Terminate, for closing the form.
		/// </summary>
		public virtual void CloseForm()
		{
				//------------------
				// Terminate tasks
				//
				if ( TaskPrzepisz_44 != null )
				{
					TaskPrzepisz_44.CloseForm();
				}
		}

		/// <summary>
		/// Same single-row gate as KaOpis.RowLoadData: true once, when CurrentDataRow is still -1,
		/// then false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool canExecute;
            executionControl.DisableKeys = true;

			//--------------------
			// Single row only.
			//
			if( executionControl.CurrentDataRow != -1 )
			{
                // Keys are re-enabled on every return path.
                executionControl.DisableKeys = false;
				return false;
			}

			//--------------------
			// Initialize all data variables.
			//
			canExecute = DataInitialize(RowNumber);
			// Recorded even if loading failed, so the next call ends the loop.
			executionControl.CurrentDataRow = RowNumber;

			//-------------------------
			// Return row and execute.
			//
			if( canExecute )
			{
				// Makes the loaded or defaulted values the unmodified baseline.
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
        /// Always returns true; a missing record shows up only as the pre-filled buffer.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
			// Identity comes back only through ReadIdentity when a row exists.
			tableKaOpisLink0.ResetIdentity();


			if ( DataSource0tableKaOpis != null )
			{
				// Year from tablePrzekazywanie; KRST and NrInw below come from
				// tableINFODOKLink113, which is what lets KaOpis hand over a record other than its
				// own.
				DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource0tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink0.PrepareKRST(parent.parent.parent.tableINFODOKLink113.KRST));
				DataSource0tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink0.PrepareKRST(parent.parent.parent.tableINFODOKLink113.KRST));
				DataSource0tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink0.PrepareNrInw(parent.parent.parent.tableINFODOKLink113.NrInw));
				DataSource0tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink0.PrepareNrInw(parent.parent.parent.tableINFODOKLink113.NrInw));
				// Re-runs the query with the new parameters.
				DataSource0tableKaOpis.ReinitSource();
			}

			//--------------------
			// Input data
			//
			if ( DataSource0tableKaOpis != null )
			{
				// Only row 0 is used; further matches are ignored.
				if ( DataSource0tableKaOpis.HasRow(0) )
				{
					DataRowView inputRow = DataSource0tableKaOpis.ReadRow(0);
					// Links the buffer to the found record before the columns are copied.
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
				    // No match: the key columns take the lookup values so the Write in Run targets
				    // the INFODOK key, and the other columns get empty values.
				    tableKaOpisLink0.ResetIdentity();

					// Same values used for @RokSMin, @KRSTMin and @NrInwMin. Example: INFODOK has
					// KRST 7 and NrInw "B2"; the buffer gets KRST 7 and NrInw "B2" even though no
					// such record was found.
					tableKaOpisLink0.RokS.Rok = parent.parent.parent.tablePrzekazywanie.RokS.Rok;
					tableKaOpisLink0.KRST.KRST = parent.parent.parent.tableINFODOKLink113.KRST;
					tableKaOpisLink0.NrInw.S_Indeks = parent.parent.parent.tableINFODOKLink113.NrInw;
					// Stays empty only until RowInitialize copies the INFODOK DSP.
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

 			// Fixed result; RowLoadData therefore always takes its success path.
 			return true;
        }


		/// <summary>
		/// Forwards key handling to Przepisz_44 when present; the method itself always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{

				//-------------------------------
				// Perform currently internal event objects
				//
				if ( TaskPrzepisz_44 != null )
				{
				    TaskPrzepisz_44.ProcessKeys(sendKeyBack);
				}


            return false;
		}


	}
}
