/*
 * Records one numbered error message in the Raport table for the current operation held in the
 * grandparent's tableAMDokOper. Run(nr, opis) stores the number and text in the parameter fields
 * and calls Run(). Run raises v_sa_bledy three parents up, configures the table, loads the row for
 * the current user and a composite key, copies the parameters into it and writes it. PAR_Nr
 * exposes the number with dirty tracking and a change event, while Terminate, CloseForm and
 * ProcessKeys do nothing.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
	public class Link_Create_Raport_5
	{
		/// <summary>
		/// Format used by PAR_Nr_String in both directions.
		/// </summary>
		private const string format_PAR_Nr = "###";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KaPref_MilaroCa parent;
		
		public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
		
		/// <summary>
		/// Holds the message text; Run(nr, opis) writes its field_S_Opis directly, and
		/// RowInitialize copies S_Opis into the report row.
		/// </summary>
		private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();
		/// <summary>
		/// Backing value; direct assignment, as in Run(nr, opis) and the raw registry setter, skips
		/// the dirty flag and the update event.
		/// </summary>
		public int field_PAR_Nr;
		public bool isDirty_PAR_Nr;
		private KMPRuntime.Database.DataEngine DataSource3tableRaport = null;
		private System.EventHandler handlerUpdate_PAR_Nr = null;
		
		public virtual string FormatPAR_Nr {
			get { 
				return format_PAR_Nr;
			}
		}
		
		/// <summary>
		/// The setter acts only on a changed value: it marks isDirty_PAR_Nr and calls the update
		/// handler with null event args; assigning the current value again does neither.
		/// </summary>
		public virtual int PAR_Nr {
			get { 
				return field_PAR_Nr;
			}
			set { 
				if (field_PAR_Nr != value) {
					field_PAR_Nr = value;
					this.isDirty_PAR_Nr = true;
					if (this.handlerUpdate_PAR_Nr != null) {
						handlerUpdate_PAR_Nr(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text form through format_PAR_Nr; the setter parses with ValInt and goes through PAR_Nr,
		/// so a change here also sets the dirty flag and fires the event.
		/// </summary>
		public virtual string PAR_Nr_String {
			get { 
				return KMPRuntime.Lang.Language.Str(PAR_Nr, format_PAR_Nr);
			}
			set { 
				PAR_Nr = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Nr);
			}
		}
		
		public virtual RalsaDex.DataS_Opis PAR_Opis {
			get { 
				return data_PAR_Opis;
			}
		}
		
		/// <summary>
		/// The Synchronized add and remove lock the instance while the handler chain changes.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Nr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.handlerUpdate_PAR_Nr += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.handlerUpdate_PAR_Nr -= value;
			}
		}
		
		public Link_Create_Raport_5()
		{
			this.RegisterFields();
		}
		
		public Link_Create_Raport_5(KaPref_MilaroCa parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		
		/// <summary>
		/// Registers PAR Nr with four delegates: a getter, a setter through PAR_Nr that tracks
		/// changes, a raw setter on the field that does not, and a dirty-flag reader. It then
		/// registers PAR Opis and the four Raport columns.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this);
			
			// Parameter (PAR_Nr)
			this.reflect.Register("PAR Nr", null,
			    typeof(int),
			    delegate ()
				    {
				    return PAR_Nr;
				    },
			    delegate (object val)
				    {
				    PAR_Nr = (int)val;
				    },
			    delegate (object val)
				    {
				    field_PAR_Nr = (int)val;
				    },
			    delegate ()
				    {
				    return isDirty_PAR_Nr;
				    }
			);
			
			this.data_PAR_Opis.Register(this.reflect, "PAR Opis");
			this.tableRaportLink3.RegisterOperator(this.reflect);
			this.tableRaportLink3.RegisterKlucz(this.reflect);
			this.tableRaportLink3.RegisterSOpis(this.reflect);
			this.tableRaportLink3.RegisterNrBledu(this.reflect);
		}
		
		private void ResetDirty()
		{
			this.isDirty_PAR_Nr = false;
			this.PAR_Opis.isDirty_S_Opis = false;
			this.tableRaportLink3.ResetDirty();
		}
		
		public static Link_Create_Raport_5 Provide(KaPref_MilaroCa parentControl)
		{
			Link_Create_Raport_5 instance = new Link_Create_Raport_5(parentControl);
			return instance;
		}
		
		/// <summary>
		/// Raises v_sa_bledy on the object three parent links up; Run calls it before InitDatabase,
		/// so the flag is set whenever Run executes.
		/// </summary>
		private void TaskInitialize()
		{
			this.parent.parent.parent.v_sa_bledy = true;
		}
		
		/// <summary>
		/// Overwrites the loaded or defaulted row's text and number with the parameters, so a row
		/// already stored under this operator and key receives the latest message.
		/// </summary>
		private void RowInitialize()
		{
			tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
			tableRaportLink3.NrBledu = PAR_Nr;
		}
		
		private void InitDatabase()
		{
			tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaportLink3.CreateTable();
			tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
			tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
			this.DataSource3tableRaport = tableRaportLink3.GetSource();
		}
		
		/// <summary>
		/// Calls Write in create, update, select and delete modes alike, so the active mode does
		/// not change the outcome.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) {
					this.tableRaportLink3.Write();
				}
				if (executionControl.IsUpdateMode) {
					this.tableRaportLink3.Write();
				}
				if (executionControl.IsSelectMode) {
					this.tableRaportLink3.Write();
				}
				if (executionControl.IsDeleteMode) {
					this.tableRaportLink3.Write();
				}
				executionControl.ApplicationEvents();
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// A null ParamPAR_Nr keeps the current field_PAR_Nr, but the text is always replaced with
		/// ZeroStr of ParamPAR_Opis under the S_Opis format. Both go straight to the fields,
		/// bypassing dirty flags and events.
		/// </summary>
		public virtual void Run( int? ParamPAR_Nr, string ParamPAR_Opis)
		{
			if(ParamPAR_Nr.HasValue)
			{
				this.field_PAR_Nr = ParamPAR_Nr.Value;
			}
			this.PAR_Opis.field_S_Opis = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Opis, this.PAR_Opis.FormatS_Opis);
			Run();
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// One row per Run: after row 0 loads, CurrentDataRow is no longer -1, so the second call
		/// returns false and ends the loop; DisableKeys is reset on each return.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			bool LoadData;
			bool IsLoaded = true;
			if (executionControl.CurrentDataRow != -1) {
				if (IsLoaded)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			LoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (LoadData)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Looks up the report row by the current user name in upper case and a key built by
		/// joining Rok, Mies, GrpNum, NR_dokumentu, SyDok, KRST and NrInw from the grandparent's
		/// tableAMDokOper, each number through its format string. Only the Min parameters appear in
		/// the filter.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.tableRaportLink3.ResetIdentity();
			if (DataSource3tableRaport != null)
			{
				DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Mies, "#2") + this.parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.NR_dokumentu, "#6") + this.parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.KRST, "#3Z0") + this.parent.parent.tableAMDokOper.NrInw));
				DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Mies, "#2") + this.parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.NR_dokumentu, "#6") + this.parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.KRST, "#3Z0") + this.parent.parent.tableAMDokOper.NrInw));
				DataSource3tableRaport.ReinitSource();
			}
			
			if (DataSource3tableRaport != null)
			{
				if (DataSource3tableRaport.HasRow(0))
				{
					System.Data.DataRowView row = DataSource3tableRaport.ReadRow(0);
					this.tableRaportLink3.ReadIdentity(row);
					this.tableRaportLink3.ReadOperator(row);
					this.tableRaportLink3.ReadKlucz(row);
					this.tableRaportLink3.ReadSOpis(row);
					this.tableRaportLink3.ReadNrBledu(row);
				}
				else
				{
					// With no row, the same operator and key are filled in with empty text and
					// error 0, so RowInitialize completes a new row before Write.
					this.tableRaportLink3.ResetIdentity();
					this.tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
					this.tableRaportLink3.Klucz.Komentarz = KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.Mies, "#2") + this.parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.NR_dokumentu, "#6") + this.parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(this.parent.parent.tableAMDokOper.KRST, "#3Z0") + this.parent.parent.tableAMDokOper.NrInw;
					this.tableRaportLink3.SOpis.S_Opis = "";
					this.tableRaportLink3.NrBledu = 0;
				}
			}
			
			// Always returns true, so a row is processed whether or not one was found.
			return true;
		}
		
		/// <summary>
		/// Handles no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
