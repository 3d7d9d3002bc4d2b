/*
 * Builds the frame lines of a column printout on the parent program: a header-name row, top,
 * middle and bottom borders, and a row of column numbers. The process starts with three fixed
 * columns 27 characters wide. Run walks the rows of tableDefPrzegl, and for each row RowInitialize
 * appends one column of its SzerKolumny width to every frame line. Each added column also raises
 * the parent's running width P_szerokosc_wydruku. TaskFinalize then closes each line and warns
 * when the total width exceeds 272.
 */
namespace ZenteNor.PlusKaOpis_WYDR
{
	public class Szer_Wydruku
	{
		/// <summary>
		/// Created and pushed onto the form stack by Run, so every method except the constructors,
		/// Provide and v_text needs Run to have started.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram( false, true)]
		public ZenteNor.PlusKaOpis_WYDR.PlusKaOpis_WYDR parent;
		public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
		/// <summary>
		/// Stays null until InitDatabase, and stays null if GetSource returns null; DataInitialize
		/// then reports no rows.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDefPrzegl;
		/// <summary>
		/// Provided only by TaskFinalize when the width limit is exceeded, so it is usually null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// Provided again by each RowInitialize call; Terminate, CloseForm and ProcessKeys reach
		/// only the last instance.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		private RalsaDex.DataLinia_wydruku data_v_text = new RalsaDex.DataLinia_wydruku();
		public Szer_Wydruku()
		{
			RegisterFields();
		}

		public Szer_Wydruku( PlusKaOpis_WYDR parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataLinia_wydruku v_text
		{
			get
			{
				return data_v_text;
			}
		}

		/// <summary>
		/// Registers the table columns and the local text line with the field stack, under the
		/// names the runtime uses for them.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableDefPrzegl.RegisterBAZA( reflect);
			tableDefPrzegl.RegisterSymbol( reflect);
			tableDefPrzegl.RegisterNrKolumny( reflect);
			tableDefPrzegl.RegisterOpisKolumny( reflect);
			tableDefPrzegl.RegisterSzerKolumny( reflect);
			data_v_text.Register(reflect, "v-text");
		}

		private void ResetDirty()
		{
			v_text.isDirty_Linia_wydruku = false;
			tableDefPrzegl.ResetDirty();
		}

		public static Szer_Wydruku Provide( ZenteNor.PlusKaOpis_WYDR.PlusKaOpis_WYDR parentControl)
		{
			return new ZenteNor.PlusKaOpis_WYDR.Szer_Wydruku( parentControl);
		}

		private void TaskInitialize()
		{
			// 27 is the length of each fixed frame line below: 1+5+1+6+1+12+1 characters, covering
			// columns 1 to 3 and their separators.
			parent.P_szerokosc_wydruku = 27;
			parent.v_Ramka_Nazwy.Linia_wydruku = "| L.p.| KRŚT |Nr inwetarz.|";
			parent.v_Ramka_Top.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
			parent.v_Ramka_Srodek.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
			parent.v_Ramka_Cyferki.Linia_wydruku = "|  1  |   2  |      3     |";
			parent.v_Ramka_Bottom.Linia_wydruku = "-" + KMPRuntime.Lang.Strings.Repeat("-", 5) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 6) + "-" + KMPRuntime.Lang.Strings.Repeat("-", 12) + "-";
		}

		private void TaskFinalize()
		{
			// Trims each line, cuts off its last character and puts the closing border character
			// in its place. The column-number line takes its cut length from the middle border
			// line.
			parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Top.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Top.Linia_wydruku)) - 1) + "-";
			parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Srodek.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Srodek.Linia_wydruku)) - 1) + "-";
			parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Cyferki.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Srodek.Linia_wydruku)) - 1) + "|";
			parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring( KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Bottom.Linia_wydruku), 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Bottom.Linia_wydruku)) - 1) + "-";
			parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Nazwy.Linia_wydruku, 1, KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.v_Ramka_Nazwy.Linia_wydruku)) - 1) + "|";
			// The lines are still built at any width; above 272 only a message is shown.
			if ( (parent.P_szerokosc_wydruku > 272)) {
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run( "Szerokość zdefiniowanego wydruku przekracza&maksymalną szerokość wydruku t.j. 272 znaków.&Przy aktualnej szerokości można drukować tylko do pliku");
			}
		}

		/// <summary>
		/// For the current table row, appends one column of width SzerKolumny to every frame line.
		/// Each line is first cut at the running width, so the new column starts just after the
		/// last separator.
		/// </summary>
		private void RowInitialize()
		{
			parent.v_Ramka_Top.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Top.Linia_wydruku, 1, parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
			parent.v_Ramka_Srodek.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Srodek.Linia_wydruku, 1, parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
			// Column numbers continue after the three fixed ones, so NrKolumny 1 is shown as 4.
			v_text.Linia_wydruku = KMPRuntime.Lang.Language.Str( tableDefPrzegl.NrKolumny.Nr_kolejny + 3, "#2");
			ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			// The centering program returns the centred text and a width, and that width replaces
			// SzerKolumny for all the lines built below.
			ProgPlusCentruj_tekst_PROC.Run( v_text.Linia_wydruku, tableDefPrzegl.SzerKolumny.Nr_kolejny);
			v_text.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			tableDefPrzegl.SzerKolumny.Nr_kolejny = ProgPlusCentruj_tekst_PROC.PAR_Szer;
			parent.v_Ramka_Cyferki.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Cyferki.Linia_wydruku, 1, parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.SSubstring(v_text.Linia_wydruku, 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) + "|";
			parent.v_Ramka_Bottom.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Bottom.Linia_wydruku, 1, parent.P_szerokosc_wydruku) + KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzegl.SzerKolumny.Nr_kolejny) + "-";
			parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Nazwy.Linia_wydruku, 1, parent.P_szerokosc_wydruku) + tableDefPrzegl.OpisKolumny.NazwaTresc_operacji;
			// Cuts the description to the column width and closes it with a separator.
			parent.v_Ramka_Nazwy.Linia_wydruku = KMPRuntime.Lang.Strings.SSubstring(parent.v_Ramka_Nazwy.Linia_wydruku, 1, parent.P_szerokosc_wydruku + tableDefPrzegl.SzerKolumny.Nr_kolejny) + "|";
			// Adds the column and its one separator to the running width. For example, a width of
			// 27 with a 10-character column becomes 38, which matches the new line lengths.
			parent.P_szerokosc_wydruku = (parent.P_szerokosc_wydruku + tableDefPrzegl.SzerKolumny.Nr_kolejny) + 1;
		}

		/// <summary>
		/// The BAZA and Symbol conditions drop out when their Option parameter equals 1; otherwise
		/// they must match the parent's PAR_Baza and PAR_Ident_ values. Rows with NrKolumny below 1
		/// are always skipped.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,OpisKolumny,SzerKolumny");
			tableDefPrzegl.CreateTable();
			tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
			// Uses a custom sort when the execution control has one; otherwise uses the first key,
			// so columns are appended in that order.
			tableDefPrzegl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
			DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
			if ((DataSourcetableDefPrzegl != null)) {
				DataSourcetableDefPrzegl.AddOption( "BAZAMin", tableDefPrzegl.PrepareBAZA(parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption( "BAZAMax", tableDefPrzegl.PrepareBAZA(parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption( "SymbolMin", tableDefPrzegl.PrepareSymbol(parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddOption( "SymbolMax", tableDefPrzegl.PrepareSymbol(parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddQuery( "NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny( 1m));
				DataSourcetableDefPrzegl.InitSource();
			}
		}

		/// <summary>
		/// Runs the order TaskInitialize, InitDatabase, the row loop, TaskFinalize and Terminate,
		/// then takes its execution control off the form stack. TaskInitialize must come first
		/// because RowInitialize builds on the fixed lines and on the width of 27.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			int i = 0;
			// Row numbers start at 0 and go up by one; the loop ends when no row is loaded or Esc
			// is pressed.
			while(RowLoadData( i)){
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableDefPrzegl.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableDefPrzegl.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableDefPrzegl.Delete();
				}
				executionControl.ApplicationEvents();
				i++;
			}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Sub-programs that were never provided are skipped.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
		}

		/// <summary>
		/// Keys stay disabled while the row loads. The result is false when no row was read or the
		/// Esc key was polled. Dirty flags are cleared in both cases.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool cancel = false;
			cancel = cancel || KMPRuntime.Lang.Keyboard.PoolEscKey();
			if (result && !cancel) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// In create mode no row is read; the fields are blanked and the call always succeeds.
		/// Otherwise it returns false when there is no source or no row at that number.
		/// </summary>
		private bool DataInitialize( int RowNumber)
		{
			if (!executionControl.IsCreateMode) {
				tableDefPrzegl.ResetIdentity();
				if ((DataSourcetableDefPrzegl == null)) {
					return false;
				}
				if (!DataSourcetableDefPrzegl.HasRow( RowNumber)) {
					return false;
				}
				System.Data.DataRowView row = DataSourcetableDefPrzegl.ReadRow( RowNumber);
				tableDefPrzegl.ReadIdentity( row);
				tableDefPrzegl.ReadBAZA( row);
				tableDefPrzegl.ReadSymbol( row);
				tableDefPrzegl.ReadNrKolumny( row);
				tableDefPrzegl.ReadOpisKolumny( row);
				tableDefPrzegl.ReadSzerKolumny( row);
			} else {
				tableDefPrzegl.ResetIdentity();
				tableDefPrzegl.BAZA.SySlownik = "";
				tableDefPrzegl.Symbol.Operator = "";
				tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
				tableDefPrzegl.OpisKolumny.NazwaTresc_operacji = "";
				tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
			}
			return true;
		}

		/// <summary>
		/// Passes the keys on to any sub-program that exists and always returns false.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys( sendKeyBack);
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.ProcessKeys( sendKeyBack);
			}
			return false;
		}
	}

}
