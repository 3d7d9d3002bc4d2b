/*
 * Edits one record in a form, with checks as the cursor moves between fields. Run builds an
 * ExecutionControl, wires the property-change events and shows the control. InitializeForm then
 * fills the fields (from the parent's current row in modify mode) and loads the first row. Each
 * setter flags its field dirty and raises an event; most events only refresh the editors through
 * BindControls. Changes to v_SyDok, v_SyOper or v_RoOper also re-query tableAMSlDokLink17 or
 * tableSOperacjiLink23, which set v_JuzJest and v_JestSyOper. Keystrokes are queued in Keyboard
 * and dispatched by ProcessKeys; RowFinalize saves and copies values back to parent.parent unless
 * the last key was Esc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.DokumentyZrodlowe
{
	public class DokumentyZrodloweDM : UserControl
	{
		/// <summary>
		/// Each format string below serves as the editor Mask set in InitializeComponent and as the
		/// format argument of Language.ZeroStr, Language.Str and Language.ValBool for the field of
		/// the same suffix, so editing one changes both input and stored form.
		/// </summary>
		private const string format_P_Modyfikacja = "X";
		private const string format_v_SyDok = "UUU";
		private const string format_v_GrDok = "UUU";
		private const string format_v_RoOper = "U";
		private const string format_v_SyOper = "UUUUUU";
		private const string format_v_NaDok = "UXXXXXXXXXXXXXXXXXXX";
		private const string format_v_GrpNum = "UUU";
		private const string format_v_JuzJest = "X";
		private const string format_v_JestSyOper = "X";
		private const string format_v_mod_SyGrp = "X";
		private const string format_vOK = "XXXXXXX";
		/// <summary>
		/// Created in Run; BindControls tolerates null, but the handlers, RowLoadData, ProcessKeys,
		/// TaskFinalize and Terminate dereference it, so Run must come first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields. Each registration supplies a getter, a setter that raises the
		/// update event, a raw setter that skips it, and a dirty check.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Each isDirty_ flag is set by its setter only when the value really changes, cleared by
		/// ResetDirty and ORed together in IsDirty.
		/// </summary>
		public bool field_P_Modyfikacja;
		public bool isDirty_P_Modyfikacja;
		public bool isDirty_v_SyDok;
		public bool isDirty_v_GrDok;
		public bool isDirty_v_RoOper;
		public bool isDirty_v_SyOper;
		public bool isDirty_v_NaDok;
		public bool isDirty_v_GrpNum;
		public bool field_v_JuzJest;
		public bool isDirty_v_JuzJest;
		public bool field_v_JestSyOper;
		public bool isDirty_v_JestSyOper;
		public bool field_v_mod_SyGrp;
		public bool isDirty_v_mod_SyGrp;
		public bool isDirty_vOK;

		/// <summary>
		/// Must be set before Run; the parameterless constructor leaves it null, yet TaskInitialize
		/// reads parent.tableAMSlDok and the loaders and RowFinalize read and write parent.parent.
		/// </summary>
		[ParentProgram(false, true)] public DokumentyZrodloweLista parent;
		/// <summary>
		/// Assigned in InitDatabase and set to null in Terminate; the loaders skip the query and
		/// the row read while it is null.
		/// </summary>
		private DataEngine DataSource17tableAMSlDok;
		private DataEngine DataSource23tableSOperacji;
		/// <summary>
		/// These tasks and programs are created only when first needed, so each of ProcessKeys,
		/// CloseForm and Terminate forwards to the ones that are not null.
		/// </summary>
		public DokumentyZrodlowe_OK_SYGRP TaskDokumentyZrodlowe_OK_SYGRP;
		public DokumentyZrodlowe_Zapisz TaskDokumentyZrodlowe_Zapisz;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IRodzajeOperacji ProgRodzajeOperacji;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		private IContainer components;
		public WideLabel LabelSymbol_dokumentu;
		public TextEditor Editv_SyDok;
		public TextEditor Editv_GrDok;
		public WideLabel LabelGrupa_dokumentow;
		public TextEditor Editv_SyOper;
		public WideLabel LabelSymbol_operacji;
		public WideLabel LabelNazwa_dokumentu;
		public TextEditor Editv_NaDok;
		public TextEditor EdittableSOperacjiLink23_NaOper_nazwa_1;
		public WideLabel LabelNazwa_operacji;
		public TextEditor Editv_GrpNum;
		public WideLabel LabelGrupa_num;
		public WideButton Button_;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		/// <summary>
		/// Both park controls sit at (-500, -500), off the visible area. recordFinalizeControl has
		/// the highest TabIndex (35), and PerformGUI treats reaching it as the end of the record.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Hold the row read by the lookups; their own Rok, SyDok, SyOper, NaOper and RodzOper
		/// members raise events that RegisterUpdateHandlers wires to BindControls.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink17 = new TableAMSlDok();
		public TableSOperacji tableSOperacjiLink23 = new TableSOperacji();
		/// <summary>
		/// Each string field starts as Language.ZeroStr of an empty string in its own format, the
		/// same normalization the setters apply.
		/// </summary>
		public string field_v_SyDok = Language.ZeroStr("", format_v_SyDok);
		public string field_v_GrDok = Language.ZeroStr("", format_v_GrDok);
		public string field_v_RoOper = Language.ZeroStr("", format_v_RoOper);
		public string field_v_SyOper = Language.ZeroStr("", format_v_SyOper);
		public string field_v_NaDok = Language.ZeroStr("", format_v_NaDok);
		public string field_v_GrpNum = Language.ZeroStr("", format_v_GrpNum);
		public string field_vOK = Language.ZeroStr("", format_vOK);

		public virtual string FormatP_Modyfikacja
		{
			get { return format_P_Modyfikacja; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool P_Modyfikacja
		{
			get { return field_P_Modyfikacja; }

			set
			{
				// The event fires only after the new value is stored, so handlers such as
				// BindControls read the new value; an unchanged value raises nothing and leaves
				// the dirty flag alone.
				if (field_P_Modyfikacja != value)
				{
					field_P_Modyfikacja = value;
					isDirty_P_Modyfikacja = true;

					if (eventUpdate_P_Modyfikacja != null)
					{
						eventUpdate_P_Modyfikacja(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string P_Modyfikacja_String
		{
			// String view of the flag through Language.Str and Language.ValBool with the flag's
			// format; setting it goes through P_Modyfikacja, so the event still fires.
			get { return Language.Str(P_Modyfikacja, format_P_Modyfikacja); }
			set { P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja); }
		}

		public virtual string Formatv_SyDok
		{
			get { return format_v_SyDok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_SyDok
		{
			get { return field_v_SyDok; }

			set
			{
				// The incoming value is normalized with Language.ZeroStr before the comparison and
				// again before storing. A value that normalizes to the stored string counts as no
				// change, so no dirty flag and no reload.
				if (!String.Equals(field_v_SyDok, Language.ZeroStr(value, format_v_SyDok)))
				{
					field_v_SyDok = Language.ZeroStr(value, format_v_SyDok);
					isDirty_v_SyDok = true;

					if (eventUpdate_v_SyDok != null)
					{
						eventUpdate_v_SyDok(this, null);
					}
				}
			}
		}

		public virtual string Formatv_GrDok
		{
			get { return format_v_GrDok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_GrDok
		{
			get { return field_v_GrDok; }

			set
			{
				if (!String.Equals(field_v_GrDok, Language.ZeroStr(value, format_v_GrDok)))
				{
					field_v_GrDok = Language.ZeroStr(value, format_v_GrDok);
					isDirty_v_GrDok = true;

					if (eventUpdate_v_GrDok != null)
					{
						eventUpdate_v_GrDok(this, null);
					}
				}
			}
		}

		public virtual string Formatv_RoOper
		{
			get { return format_v_RoOper; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_RoOper
		{
			get { return field_v_RoOper; }

			set
			{
				if (!String.Equals(field_v_RoOper, Language.ZeroStr(value, format_v_RoOper)))
				{
					field_v_RoOper = Language.ZeroStr(value, format_v_RoOper);
					isDirty_v_RoOper = true;

					if (eventUpdate_v_RoOper != null)
					{
						eventUpdate_v_RoOper(this, null);
					}
				}
			}
		}

		public virtual string Formatv_SyOper
		{
			get { return format_v_SyOper; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_SyOper
		{
			get { return field_v_SyOper; }

			set
			{
				if (!String.Equals(field_v_SyOper, Language.ZeroStr(value, format_v_SyOper)))
				{
					field_v_SyOper = Language.ZeroStr(value, format_v_SyOper);
					isDirty_v_SyOper = true;

					if (eventUpdate_v_SyOper != null)
					{
						eventUpdate_v_SyOper(this, null);
					}
				}
			}
		}

		public virtual string Formatv_NaDok
		{
			get { return format_v_NaDok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_NaDok
		{
			get { return field_v_NaDok; }

			set
			{
				if (!String.Equals(field_v_NaDok, Language.ZeroStr(value, format_v_NaDok)))
				{
					field_v_NaDok = Language.ZeroStr(value, format_v_NaDok);
					isDirty_v_NaDok = true;

					if (eventUpdate_v_NaDok != null)
					{
						eventUpdate_v_NaDok(this, null);
					}
				}
			}
		}

		public virtual string Formatv_GrpNum
		{
			get { return format_v_GrpNum; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_GrpNum
		{
			get { return field_v_GrpNum; }

			set
			{
				if (!String.Equals(field_v_GrpNum, Language.ZeroStr(value, format_v_GrpNum)))
				{
					field_v_GrpNum = Language.ZeroStr(value, format_v_GrpNum);
					isDirty_v_GrpNum = true;

					if (eventUpdate_v_GrpNum != null)
					{
						eventUpdate_v_GrpNum(this, null);
					}
				}
			}
		}

		public virtual string Formatv_JuzJest
		{
			get { return format_v_JuzJest; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_JuzJest
		{
			get { return field_v_JuzJest; }

			set
			{
				if (field_v_JuzJest != value)
				{
					field_v_JuzJest = value;
					isDirty_v_JuzJest = true;

					if (eventUpdate_v_JuzJest != null)
					{
						eventUpdate_v_JuzJest(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_JuzJest_String
		{
			get { return Language.Str(v_JuzJest, format_v_JuzJest); }
			set { v_JuzJest = Language.ValBool(value, format_v_JuzJest); }
		}

		public virtual string Formatv_JestSyOper
		{
			get { return format_v_JestSyOper; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_JestSyOper
		{
			get { return field_v_JestSyOper; }

			set
			{
				if (field_v_JestSyOper != value)
				{
					field_v_JestSyOper = value;
					isDirty_v_JestSyOper = true;

					if (eventUpdate_v_JestSyOper != null)
					{
						eventUpdate_v_JestSyOper(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_JestSyOper_String
		{
			get { return Language.Str(v_JestSyOper, format_v_JestSyOper); }
			set { v_JestSyOper = Language.ValBool(value, format_v_JestSyOper); }
		}

		public virtual string Formatv_mod_SyGrp
		{
			get { return format_v_mod_SyGrp; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_mod_SyGrp
		{
			get { return field_v_mod_SyGrp; }

			set
			{
				if (field_v_mod_SyGrp != value)
				{
					field_v_mod_SyGrp = value;
					isDirty_v_mod_SyGrp = true;

					if (eventUpdate_v_mod_SyGrp != null)
					{
						eventUpdate_v_mod_SyGrp(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_mod_SyGrp_String
		{
			get { return Language.Str(v_mod_SyGrp, format_v_mod_SyGrp); }
			set { v_mod_SyGrp = Language.ValBool(value, format_v_mod_SyGrp); }
		}

		public virtual string FormatvOK
		{
			get { return format_vOK; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK
		{
			get { return field_vOK; }

			set
			{
				if (!String.Equals(field_vOK, Language.ZeroStr(value, format_vOK)))
				{
					field_vOK = Language.ZeroStr(value, format_vOK);
					isDirty_vOK = true;

					if (eventUpdate_vOK != null)
					{
						eventUpdate_vOK(this, null);
					}
				}
			}
		}

		public event EventHandler eventUpdate_P_Modyfikacja;
		public event EventHandler eventUpdate_v_SyDok;
		public event EventHandler eventUpdate_v_GrDok;
		public event EventHandler eventUpdate_v_RoOper;
		public event EventHandler eventUpdate_v_SyOper;
		public event EventHandler eventUpdate_v_NaDok;
		public event EventHandler eventUpdate_v_GrpNum;
		public event EventHandler eventUpdate_v_JuzJest;
		public event EventHandler eventUpdate_v_JestSyOper;
		public event EventHandler eventUpdate_v_mod_SyGrp;
		public event EventHandler eventUpdate_vOK;

		/// <summary>
		/// v_SyDok is part of the tableAMSlDokLink17 filter, so a new value re-queries that table
		/// before the editors are refreshed.
		/// </summary>
		private void Update_v_SyDok(object sender, EventArgs e)
		{
			LoadTableRow17tableAMSlDok();
			BindControls();
		}

		/// <summary>
		/// v_RoOper and v_SyOper both feed the tableSOperacjiLink23 filter, so a change to either
		/// one reloads that row.
		/// </summary>
		private void Update_v_RoOper(object sender, EventArgs e)
		{
			LoadTableRow23tableSOperacji();
			BindControls();
		}

		private void Update_v_SyOper(object sender, EventArgs e)
		{
			LoadTableRow23tableSOperacji();
			BindControls();
		}

		private void LoadTableRow17tableAMSlDok()
		{
			if (DataSource17tableAMSlDok != null)
			{
				DataSource17tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink17.PrepareRok(parent.parent.v0_Rok));
				DataSource17tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink17.PrepareRok(parent.parent.v0_Rok));
				DataSource17tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink17.PrepareSyDok(v_SyDok));
				DataSource17tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink17.PrepareSyDok(v_SyDok));
				DataSource17tableAMSlDok.ReinitSource();
			}

			// Only row 0 is read. Found: the link takes that row and v_JuzJest becomes true. Not
			// found: the link is cleared (Rok 0, SyDok empty) and v_JuzJest becomes false.
			// PerformGUI uses v_JuzJest to reject a duplicate v_SyDok in new-record mode.
			if (DataSource17tableAMSlDok != null)
			{
				if (DataSource17tableAMSlDok.HasRow(0))
				{
					DataRowView currentRow = DataSource17tableAMSlDok.ReadRow(0);
					tableAMSlDokLink17.ReadIdentity(currentRow);
					tableAMSlDokLink17.ReadRok(currentRow);
					tableAMSlDokLink17.ReadSyDok(currentRow);
					v_JuzJest = true;
				}
				else
				{
					tableAMSlDokLink17.ResetIdentity();
					tableAMSlDokLink17.Rok = 0;
					tableAMSlDokLink17.SyDok = "";
					v_JuzJest = false;
				}
			}
		}

		/// <summary>
		/// Same pattern as LoadTableRow17tableAMSlDok, filtered on year, v_SyOper and v_RoOper. The
		/// result goes into v_JestSyOper, which PerformGUI requires to be true before leaving
		/// Editv_SyOper.
		/// </summary>
		private void LoadTableRow23tableSOperacji()
		{
			if (DataSource23tableSOperacji != null)
			{
				DataSource23tableSOperacji.AddQuery("RokMin", tableSOperacjiLink23.PrepareRok(parent.parent.v0_Rok));
				DataSource23tableSOperacji.AddQuery("RokMax", tableSOperacjiLink23.PrepareRok(parent.parent.v0_Rok));
				DataSource23tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink23.PrepareSyOper(v_SyOper));
				DataSource23tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink23.PrepareSyOper(v_SyOper));
				DataSource23tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink23.PrepareRodzOper(v_RoOper));
				DataSource23tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink23.PrepareRodzOper(v_RoOper));
				DataSource23tableSOperacji.ReinitSource();
			}

			if (DataSource23tableSOperacji != null)
			{
				if (DataSource23tableSOperacji.HasRow(0))
				{
					DataRowView currentRow = DataSource23tableSOperacji.ReadRow(0);
					tableSOperacjiLink23.ReadIdentity(currentRow);
					tableSOperacjiLink23.ReadRok(currentRow);
					tableSOperacjiLink23.ReadSyOper(currentRow);
					tableSOperacjiLink23.ReadNaOper(currentRow);
					tableSOperacjiLink23.ReadRodzOper(currentRow);
					v_JestSyOper = true;
				}
				else
				{
					// With no match, the nested members are blanked too, so
					// EdittableSOperacjiLink23_NaOper_nazwa_1 shows an empty name instead of the
					// previous operation's name.
					tableSOperacjiLink23.ResetIdentity();
					tableSOperacjiLink23.Rok.Rok = 0;
					tableSOperacjiLink23.SyOper.SySlownik = "";
					tableSOperacjiLink23.NaOper.nazwa_1 = "";
					tableSOperacjiLink23.RodzOper = "";
					v_JestSyOper = false;
				}
			}
		}

		/// <summary>
		/// Three fields route to reload handlers and everything else only to BindControls. Each
		/// registration needs the matching removal in UnregisterUpdateHandlers. Otherwise a Run
		/// followed by DataInitialize would stack duplicate handlers and reload or bind twice per
		/// change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja += new EventHandler(BindControls);
			eventUpdate_v_SyDok += new EventHandler(Update_v_SyDok);
			eventUpdate_v_GrDok += new EventHandler(BindControls);
			eventUpdate_v_RoOper += new EventHandler(Update_v_RoOper);
			eventUpdate_v_SyOper += new EventHandler(Update_v_SyOper);
			eventUpdate_v_NaDok += new EventHandler(BindControls);
			eventUpdate_v_GrpNum += new EventHandler(BindControls);
			eventUpdate_v_JuzJest += new EventHandler(BindControls);
			tableAMSlDokLink17.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSlDokLink17.eventUpdate_SyDok += new EventHandler(BindControls);
			eventUpdate_v_JestSyOper += new EventHandler(BindControls);
			tableSOperacjiLink23.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableSOperacjiLink23.SyOper.eventUpdate_SySlownik += new EventHandler(BindControls);
			tableSOperacjiLink23.NaOper.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSOperacjiLink23.eventUpdate_RodzOper += new EventHandler(BindControls);
			eventUpdate_v_mod_SyGrp += new EventHandler(BindControls);
			eventUpdate_vOK += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removal works even with fresh delegate instances, because C# delegates compare equal
		/// when their target and method match.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_P_Modyfikacja -= new EventHandler(BindControls);
			eventUpdate_v_SyDok -= new EventHandler(Update_v_SyDok);
			eventUpdate_v_GrDok -= new EventHandler(BindControls);
			eventUpdate_v_RoOper -= new EventHandler(Update_v_RoOper);
			eventUpdate_v_SyOper -= new EventHandler(Update_v_SyOper);
			eventUpdate_v_NaDok -= new EventHandler(BindControls);
			eventUpdate_v_GrpNum -= new EventHandler(BindControls);
			eventUpdate_v_JuzJest -= new EventHandler(BindControls);
			tableAMSlDokLink17.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSlDokLink17.eventUpdate_SyDok -= new EventHandler(BindControls);
			eventUpdate_v_JestSyOper -= new EventHandler(BindControls);
			tableSOperacjiLink23.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableSOperacjiLink23.SyOper.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableSOperacjiLink23.NaOper.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSOperacjiLink23.eventUpdate_RodzOper -= new EventHandler(BindControls);
			eventUpdate_v_mod_SyGrp -= new EventHandler(BindControls);
			eventUpdate_vOK -= new EventHandler(BindControls);
		}

		/// <summary>
		/// InitializeComponent must run before RegisterFields; the table links already exist
		/// because field initializers run before the constructor body.
		/// </summary>
		public DokumentyZrodloweDM()
		{
			InitializeComponent();
			RegisterFields();
		}

		public DokumentyZrodloweDM(DokumentyZrodloweLista parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Reuses the raw setters, such as field_v_SyDok = val, so values can be written without
		/// firing update events or marking fields dirty. The table links register their own columns
		/// in between.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			reflect.Register("P_Modyfikacja", null, typeof(bool), () => { return P_Modyfikacja; },
				val => { P_Modyfikacja = (bool) val; }, val => { field_P_Modyfikacja = (bool) val; },
				() => { return isDirty_P_Modyfikacja; });

			reflect.Register("v_SyDok", null, typeof(string), () => { return v_SyDok; },
				val => { v_SyDok = (string) val; }, val => { field_v_SyDok = (string) val; },
				() => { return isDirty_v_SyDok; });

			reflect.Register("v_GrDok", null, typeof(string), () => { return v_GrDok; },
				val => { v_GrDok = (string) val; }, val => { field_v_GrDok = (string) val; },
				() => { return isDirty_v_GrDok; });

			reflect.Register("v_RoOper", null, typeof(string), () => { return v_RoOper; },
				val => { v_RoOper = (string) val; }, val => { field_v_RoOper = (string) val; },
				() => { return isDirty_v_RoOper; });

			reflect.Register("v_SyOper", null, typeof(string), () => { return v_SyOper; },
				val => { v_SyOper = (string) val; }, val => { field_v_SyOper = (string) val; },
				() => { return isDirty_v_SyOper; });

			reflect.Register("v_NaDok", null, typeof(string), () => { return v_NaDok; },
				val => { v_NaDok = (string) val; }, val => { field_v_NaDok = (string) val; },
				() => { return isDirty_v_NaDok; });

			reflect.Register("v_GrpNum", null, typeof(string), () => { return v_GrpNum; },
				val => { v_GrpNum = (string) val; }, val => { field_v_GrpNum = (string) val; },
				() => { return isDirty_v_GrpNum; });

			reflect.Register("v_JuzJest", null, typeof(bool), () => { return v_JuzJest; },
				val => { v_JuzJest = (bool) val; }, val => { field_v_JuzJest = (bool) val; },
				() => { return isDirty_v_JuzJest; });

			tableAMSlDokLink17.RegisterRok(reflect);
			tableAMSlDokLink17.RegisterSyDok(reflect);

			reflect.Register("v_JestSyOper", null, typeof(bool), () => { return v_JestSyOper; },
				val => { v_JestSyOper = (bool) val; }, val => { field_v_JestSyOper = (bool) val; },
				() => { return isDirty_v_JestSyOper; });

			tableSOperacjiLink23.RegisterRok(reflect);
			tableSOperacjiLink23.RegisterSyOper(reflect);
			tableSOperacjiLink23.RegisterNaOper(reflect);
			tableSOperacjiLink23.RegisterRodzOper(reflect);

			reflect.Register("v_mod_SyGrp", null, typeof(bool), () => { return v_mod_SyGrp; },
				val => { v_mod_SyGrp = (bool) val; }, val => { field_v_mod_SyGrp = (bool) val; },
				() => { return isDirty_v_mod_SyGrp; });

			reflect.Register("vOK", null, typeof(string), () => { return vOK; },
				val => { vOK = (string) val; }, val => { field_vOK = (string) val; }, () => { return isDirty_vOK; });
		}

		/// <summary>
		/// Called after a row is loaded, so the values the load wrote do not count as user edits in
		/// IsDirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_P_Modyfikacja = false;
			isDirty_v_SyDok = false;
			isDirty_v_GrDok = false;
			isDirty_v_RoOper = false;
			isDirty_v_SyOper = false;
			isDirty_v_NaDok = false;
			isDirty_v_GrpNum = false;
			isDirty_v_JuzJest = false;
			isDirty_v_JestSyOper = false;
			isDirty_v_mod_SyGrp = false;
			isDirty_vOK = false;
			tableAMSlDokLink17.ResetDirty();
			tableSOperacjiLink23.ResetDirty();
		}

		/// <summary>
		/// The OR short-circuits, so the table links' IsDirty is only consulted when every local
		/// flag is false.
		/// </summary>
		private bool IsDirty()
		{
			bool dirty = false;

			dirty = dirty || (isDirty_P_Modyfikacja);
			dirty = dirty || (isDirty_v_SyDok);
			dirty = dirty || (isDirty_v_GrDok);
			dirty = dirty || (isDirty_v_RoOper);
			dirty = dirty || (isDirty_v_SyOper);
			dirty = dirty || (isDirty_v_NaDok);
			dirty = dirty || (isDirty_v_GrpNum);
			dirty = dirty || (isDirty_v_JuzJest);
			dirty = dirty || (isDirty_v_JestSyOper);
			dirty = dirty || (isDirty_v_mod_SyGrp);
			dirty = dirty || (isDirty_vOK);
			dirty = dirty || (tableAMSlDokLink17.IsDirty());
			dirty = dirty || (tableSOperacjiLink23.IsDirty());

			return dirty;
		}

		public static DokumentyZrodloweDM Provide(DokumentyZrodloweLista parentControl)
		{
			return new DokumentyZrodloweDM(parentControl);
		}

		/// <summary>
		/// Binding is switched off so the assignments below do not redraw half-filled editors. In
		/// modify mode the fields are copied from the parent's current row through the setters.
		/// Because Run registers handlers before ShowControl, v_SyDok, v_SyOper and v_RoOper also
		/// reload their lookups here. Without the right checked below, a message is shown and Esc
		/// is queued, so the next key processing leaves the form.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;

			if (P_Modyfikacja)
			{
				v_SyDok = parent.tableAMSlDok.SyDok;
				v_GrDok = parent.tableAMSlDok.GrDok;
				v_SyOper = parent.tableAMSlDok.SyOper;
				v_RoOper = parent.tableAMSlDok.RoOper;
				v_NaDok = parent.tableAMSlDok.NaDok;
				v_GrpNum = parent.tableAMSlDok.GrNr;
				TaskDokumentyZrodlowe_OK_SYGRP = DokumentyZrodlowe_OK_SYGRP.Provide(this);
				TaskDokumentyZrodlowe_OK_SYGRP.Run();
				ProcessKeys(true);
			}

			if (!Users.HasRight(AccessRights.ST_MODYIND))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				ProcessKeys(true);
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}

			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive check makes repeated calls harmless: only the first call clears the flag.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}

			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord re-arms RowFinalize, so the next row can be finalized once.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard limits finalization to once per row. Unless the last key was
		/// Esc, the save task runs and the values go back to parent.parent. v0_RoOper is taken from
		/// tableSOperacjiLink23.RodzOper, the looked-up row, and not from v_RoOper. The table links
		/// are written in update and create mode only.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}

			executionControl.FinalizeRecord = true;

			if (!Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				TaskDokumentyZrodlowe_Zapisz = DokumentyZrodlowe_Zapisz.Provide(this);
				TaskDokumentyZrodlowe_Zapisz.Run();
				ProcessKeys(true);
				parent.parent.v0_SyDok = v_SyDok;
				parent.parent.v0_NaRoMaj = v_NaDok;
				parent.parent.v0_RoOper = tableSOperacjiLink23.RodzOper;
				parent.parent.v0_GrpDok = v_GrDok;
				parent.parent.v0_modyfikacja = true;

				// When the parent reports V_SaRekordy, Esc is queued so the form closes after
				// saving.
				if (parent.V_SaRekordy)
				{
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}

			ProcessKeys(true);

			if (executionControl.IsUpdateMode)
			{
				tableAMSlDokLink17.Update();
				tableSOperacjiLink23.Update();
			}

			if (executionControl.IsCreateMode)
			{
				tableAMSlDokLink17.Update();
				tableSOperacjiLink23.Update();
			}
		}

		/// <summary>
		/// Reached from ButtonAnuluj through EventUserAction19. It runs a program with the Esc key,
		/// then calls ProcessKeys twice to drain what that program queued.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			tableAMSlDokLink17.SetFields("Rok,SyDok");
			tableAMSlDokLink17.CreateTable();
			tableAMSlDokLink17.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink17.SetOrder(tableAMSlDokLink17.GetKey(1, true));
			DataSource17tableAMSlDok = tableAMSlDokLink17.GetSource();
			tableSOperacjiLink23.SetFields("Rok,SyOper,NaOper,RodzOper");
			tableSOperacjiLink23.CreateTable();
			tableSOperacjiLink23.SetWhereFilter("(Rok = @RokMin) AND (SyOper = @SyOperMin) AND (RodzOper = @RodzOperMin)");
			tableSOperacjiLink23.SetOrder(tableSOperacjiLink23.GetKey(1, true));
			DataSource23tableSOperacji = tableSOperacjiLink23.GetSource();
		}

		/// <summary>
		/// PerformGUI becomes the flow for ExecuteFlow, InitializeForm the init hook and Terminate
		/// the shutdown hook. Handlers are registered before ShowControl, so the field setters in
		/// TaskInitialize already trigger reloads.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowControl(this, parent);
		}

		/// <summary>
		/// Writes the field directly, bypassing the setter, so the mode flag sets neither dirty
		/// state nor an event; null keeps the current mode.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null)
			{
				field_P_Modyfikacja = (bool) ParamP_Modyfikacja;
			}

			Run();
		}

		/// <summary>
		/// IsTerminating stops re-entry, which matters because CloseForm removes the control and
		/// OnParentChanged then calls Terminate again. A dirty edit is finalized first, while the
		/// data sources and handlers still exist. The sources are released and the identities reset
		/// only at the very end.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}

			executionControl.IsTerminating = true;

			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}

			TaskFinalize();

			if (TaskDokumentyZrodlowe_OK_SYGRP != null)
			{
				TaskDokumentyZrodlowe_OK_SYGRP.Terminate();
			}

			if (TaskDokumentyZrodlowe_Zapisz != null)
			{
				TaskDokumentyZrodlowe_Zapisz.Terminate();
			}

			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}

			if (ProgRodzajeOperacji != null)
			{
				ProgRodzajeOperacji.Terminate();
			}

			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}

			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource17tableAMSlDok = null;
			tableAMSlDokLink17.ResetIdentity();
			DataSource23tableSOperacji = null;
			tableSOperacjiLink23.ResetIdentity();
		}

		/// <summary>
		/// Removing this control from its container ends the program. When Terminate itself removed
		/// it, the IsTerminating guard makes this second call return at once.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			if (Parent == null)
			{
				Terminate();
			}

			base.OnParentChanged(e);
		}

		/// <summary>
		/// Closes each child program that was created, then hides this control and detaches it,
		/// which triggers OnParentChanged.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskDokumentyZrodlowe_OK_SYGRP != null)
			{
				TaskDokumentyZrodlowe_OK_SYGRP.CloseForm();
			}

			if (TaskDokumentyZrodlowe_Zapisz != null)
			{
				TaskDokumentyZrodlowe_Zapisz.CloseForm();
			}

			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}

			if (ProgRodzajeOperacji != null)
			{
				ProgRodzajeOperacji.CloseForm();
			}

			if (ProgPlusiNacisnij_klawisz != null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}

			if (Parent != null)
			{
				Visible = false;
				Parent.Controls.Remove(this);
			}
		}

		private void DokumentyZrodloweDM_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Once a row has been loaded (CurrentDataRow not -1), this method finalizes a dirty edit
		/// and then always returns false, so callers terminate. Only a load with CurrentDataRow at
		/// -1 reaches DataInitialize. For example, reaching recordFinalizeControl asks for row
		/// CurrentDataRow + 1 and ends the form.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			
			if (executionControl.CurrentDataRow != -1) {
				if (true) {
					executionControl.DisableKeys = false; 
					return false;
				}
			}

			// Binding stays off while DataInitialize writes fields, so no editor refreshes
			// mid-load.
			executionControl.BindControls = false;
			bool junk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			// The editors are bound, then dirty flags cleared so the load itself is not an edit.
			// RowInitialize arms the row before a final bind reflects its changes.
			if (junk)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();

				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;

				return false;
			}
		}

		/// <summary>
		/// Handlers are detached first so setting v_JuzJest and v_JestSyOper does not fire
		/// BindControls or reload again; they are re-attached at the end. Both queries use the
		/// current v_SyDok, v_SyOper and v_RoOper, which TaskInitialize fills in modify mode before
		/// InitializeForm calls this.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMSlDokLink17.ResetIdentity();
			tableSOperacjiLink23.ResetIdentity();

			if (DataSource17tableAMSlDok != null)
			{
				DataSource17tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink17.PrepareRok(parent.parent.v0_Rok));
				DataSource17tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink17.PrepareRok(parent.parent.v0_Rok));
				DataSource17tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink17.PrepareSyDok(v_SyDok));
				DataSource17tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink17.PrepareSyDok(v_SyDok));
				DataSource17tableAMSlDok.ReinitSource();
			}

			if (DataSource17tableAMSlDok != null)
			{
				if (DataSource17tableAMSlDok.HasRow(0))
				{
					DataRowView currentRow = DataSource17tableAMSlDok.ReadRow(0);
					tableAMSlDokLink17.ReadIdentity(currentRow);
					tableAMSlDokLink17.ReadRok(currentRow);
					tableAMSlDokLink17.ReadSyDok(currentRow);
					v_JuzJest = true;
				}
				else
				{
					tableAMSlDokLink17.ResetIdentity();
					tableAMSlDokLink17.Rok = 0;
					tableAMSlDokLink17.SyDok = "";
					v_JuzJest = false;
				}
			}

			if (DataSource23tableSOperacji != null)
			{
				DataSource23tableSOperacji.AddQuery("RokMin", tableSOperacjiLink23.PrepareRok(parent.parent.v0_Rok));
				DataSource23tableSOperacji.AddQuery("RokMax", tableSOperacjiLink23.PrepareRok(parent.parent.v0_Rok));
				DataSource23tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink23.PrepareSyOper(v_SyOper));
				DataSource23tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink23.PrepareSyOper(v_SyOper));
				DataSource23tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink23.PrepareRodzOper(v_RoOper));
				DataSource23tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink23.PrepareRodzOper(v_RoOper));
				DataSource23tableSOperacji.ReinitSource();
			}

			if (DataSource23tableSOperacji != null)
			{
				if (DataSource23tableSOperacji.HasRow(0))
				{
					DataRowView currentRow = DataSource23tableSOperacji.ReadRow(0);
					tableSOperacjiLink23.ReadIdentity(currentRow);
					tableSOperacjiLink23.ReadRok(currentRow);
					tableSOperacjiLink23.ReadSyOper(currentRow);
					tableSOperacjiLink23.ReadNaOper(currentRow);
					tableSOperacjiLink23.ReadRodzOper(currentRow);
					v_JestSyOper = true;
				}
				else
				{
					tableSOperacjiLink23.ResetIdentity();
					tableSOperacjiLink23.Rok.Rok = 0;
					tableSOperacjiLink23.SyOper.SySlownik = "";
					tableSOperacjiLink23.NaOper.nazwa_1 = "";
					tableSOperacjiLink23.RodzOper = "";
					v_JestSyOper = false;
				}
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Child programs get the keys first. After CanAcceptKeys, one key is taken from the buffer
		/// and passed down an event chain. A branch that handles it sets key to null, so later
		/// branches skip it. An unhandled key goes to GlobalEventHandler and is resent when
		/// sendKeyBack is true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskDokumentyZrodlowe_OK_SYGRP != null)
				{
					TaskDokumentyZrodlowe_OK_SYGRP.ProcessKeys(sendKeyBack);
				}

				if (TaskDokumentyZrodlowe_Zapisz != null)
				{
					TaskDokumentyZrodlowe_Zapisz.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}

				if (ProgRodzajeOperacji != null)
				{
					ProgRodzajeOperacji.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}

				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					return false;
				}

				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(key))
				{
					return false;
				}

				// PeekKeyBuffer only looks at the next key; PoolKeyBuffer takes it, so an empty
				// buffer leaves the queue untouched.
				key = Keyboard.PoolKeyBuffer();

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					key = null;
				}
				
				// The main program may consume the key before any local event is checked.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this) == true) {
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				// Cancel rebuilds the sources and reloads row 0. Because RowLoadData returns false
				// once a row has been loaded, this normally ends in Terminate.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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

					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					// The picker opens only while Editv_SyOper has focus; on any other field the
					// Zoom event is swallowed.
					if (Editv_SyOper.ContainsFocus || (Object) ActiveControl == Editv_SyOper)
					{
						// Pending typed text is committed first, so the picker opens at the value
						// just typed. The results go back through the setters, which reloads
						// tableSOperacjiLink23 and updates v_JestSyOper.
						if (key != null)
						{
							// eventZoom
							if (executionControl.BindControls&&
								Editv_SyOper.Enabled& !Editv_SyOper.ReadOnly&& Editv_SyOper.IsUserModified)
							{
								v_SyOper = Editv_SyOper.Text;
							}

							ProgRodzajeOperacji = ClassRepository.Repository.Provide<IRodzajeOperacji>(this);
							ProgRodzajeOperacji.Run(parent.parent.PARRok, v_RoOper, v_SyOper, true);
							v_RoOper = ProgRodzajeOperacji.RET_RodzOper;
							v_SyOper = ProgRodzajeOperacji.RET_SyOper;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}

					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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

					key = null;
				}

				// Shift+Tab is sent only when the active control does not consume the key itself.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}

					key = null;
				}

				// The early return true happens only when focus moved and sendKeyBack is false, as
				// on the KeyDown path; with sendKeyBack true, handling continues.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}

					key = null;
				}

				key = GlobalEventHandler.HandleGlobalEvents(key);

				if ((sendKeyBack) && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Keys are re-enabled even when a branch throws or returns early.
				executionControl.DisableKeys = false;
			}

			// Calls itself to handle the next buffered key. The recursion stops once the buffer is
			// empty or CanAcceptKeys refuses, because those paths return from inside the try.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The fields must be set before InitDatabase and RowLoadData(0), because the first query
		/// filters on them. PerformGUI(0, ...) matches none of its tab checks and returns true. A
		/// failed first load closes the form.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool junk = true;
			InitDatabase();
			junk = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			PerformGUI(0, true, true);
			BindControls();

			if (!junk)
			{
				Terminate();
			}
		}

		private void DokumentyZrodloweDM_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// tabIndex is the position focus is reaching. The checks fire on the slot right after a
		/// field, so Editv_SyDok (TabIndex 2) is checked at 3, Editv_SyOper (9) at 10 and
		/// Editv_NaDok (13) at 14. Returning false refocuses the field, shows a status message and
		/// stops the move. Each check is skipped when the last key was Esc.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_SyDok.TabIndex + 1)
			{
				// In new-record mode (P_Modyfikacja false), a v_SyDok already present for the year
				// is rejected; modify mode skips this check.
				if (!P_Modyfikacja && v_JuzJest && !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dokumentu " + v_SyDok + " już występuje");
					Runtime.Focus(Editv_SyDok);
					return false;
				}
				else
				{
					ProcessKeys(true);
				}
			}

			if (tabIndex == Editv_SyOper.TabIndex + 1)
			{
				if (!v_JestSyOper && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Symbol operacji nie występuje w słowniku");
					Runtime.Focus(Editv_SyOper);
					return false;
				}

				// A blank v_NaDok is filled from the looked-up operation name only when moving
				// forward by keyboard; moving back or by mouse leaves it blank.
				if (Strings.StrEquals(Strings.STrim(v_NaDok), ""))
				{
					if (direction)
					{
						if (keyboard)
						{
							v_NaDok = tableSOperacjiLink23.NaOper.nazwa_1;
						}
					}
				}

				ProcessKeys(true);
			}

			if (tabIndex == Editv_NaDok.TabIndex + 1)
			{
				if (Strings.SLength(Strings.STrim(v_NaDok)) == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
					Runtime.Focus(Editv_NaDok);
					return false;
				}
				else
				{
					ProcessKeys(true);
				}
			}

			// Reaching the final park control ends the record. recordInitControl becomes current
			// again, and the next row is requested; with a row already loaded RowLoadData returns
			// false, so the form terminates.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);

				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}

			return true;
		}

		/// <summary>
		/// The key is queued and handled with sendKeyBack false, so unhandled keys are not re-sent
		/// to the control that produced them.
		/// </summary>
		private void DokumentyZrodloweDM_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler-shaped wrapper so the field update events can call BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Returns at once while executionControl is missing or binding is switched off.
		/// SetTextIfDifferent writes an editor only when the value differs.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}

			// Both branches reduce to !P_Modyfikacja: the Editv_SyDok key can be typed only for a
			// new record.
			Editv_SyDok.Enabled = P_Modyfikacja ? false : !P_Modyfikacja;
			Editv_SyDok.TabStop = P_Modyfikacja ? false : !P_Modyfikacja;
			Editv_SyDok.EnabledLook = !P_Modyfikacja;
			Editv_SyDok.ReadOnly = executionControl.IsSelectMode;
			string local_Editv_SyDok = v_SyDok;
			Editv_SyDok.SetTextIfDifferent(local_Editv_SyDok);
			// Enabled when not modifying, or when modifying with v_mod_SyGrp true. For example,
			// P_Modyfikacja true and v_mod_SyGrp false disables Editv_GrDok, Editv_SyOper,
			// Editv_GrpNum and Button_. The duplicated clause does not change the result.
			Editv_GrDok.Enabled = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_GrDok.TabStop = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_GrDok.EnabledLook = P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja;
			Editv_GrDok.ReadOnly = executionControl.IsSelectMode;
			string local_Editv_GrDok = v_GrDok;
			Editv_GrDok.SetTextIfDifferent(local_Editv_GrDok);
			Editv_SyOper.Enabled = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_SyOper.TabStop = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_SyOper.EnabledLook = P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja;
			Editv_SyOper.ReadOnly = executionControl.IsSelectMode;
			string local_Editv_SyOper = v_SyOper;
			Editv_SyOper.SetTextIfDifferent(local_Editv_SyOper);
			Editv_NaDok.ReadOnly = executionControl.IsSelectMode;
			string local_Editv_NaDok = v_NaDok;
			Editv_NaDok.SetTextIfDifferent(local_Editv_NaDok);
			EdittableSOperacjiLink23_NaOper_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			string local_EdittableSOperacjiLink23_NaOper_nazwa_1 = tableSOperacjiLink23.NaOper.nazwa_1;
			EdittableSOperacjiLink23_NaOper_nazwa_1.SetTextIfDifferent(local_EdittableSOperacjiLink23_NaOper_nazwa_1);
			Editv_GrpNum.Enabled = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_GrpNum.TabStop = (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja) && (P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja);
			Editv_GrpNum.EnabledLook = P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja;
			Editv_GrpNum.ReadOnly = executionControl.IsSelectMode;
			string local_Editv_GrpNum = v_GrpNum;
			Editv_GrpNum.SetTextIfDifferent(local_Editv_GrpNum);
			Button_.Enabled = P_Modyfikacja && v_mod_SyGrp || !P_Modyfikacja;
			// The button caption is rebuilt from vOK through Language.Str with "&O.K." as the
			// format.
			ButtonO_K_.Text = Language.Str(vOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Each Enter handler records the focused control and clears the status line only when
		/// HasControlChanged reports a real change, so a message from a rejected move stays until
		/// focus moves elsewhere.
		/// </summary>
		private void Editv_SyDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Text is committed to the field only while binding is on and the editor is enabled,
		/// writable and changed by the user, so programmatic text changes never write back.
		/// ExecuteFlow then runs the flow that Run set to PerformGUI.
		/// </summary>
		private void Editv_SyDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				Editv_SyDok.Enabled& !Editv_SyDok.ReadOnly && Editv_SyDok.IsUserModified)
			{
				v_SyDok = Editv_SyDok.Text;
			}

			executionControl.PreviousControl = Editv_SyDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void Editv_GrDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same commit-then-flow pattern as Editv_SyDok_Validated; the setter raises
		/// eventUpdate_v_GrDok, which only rebinds.
		/// </summary>
		private void Editv_GrDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				Editv_GrDok.Enabled& !Editv_GrDok.ReadOnly && Editv_GrDok.IsUserModified)
			{
				v_GrDok = Editv_GrDok.Text;
			}

			executionControl.PreviousControl = Editv_GrDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void Editv_SyOper_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Committing v_SyOper triggers Update_v_SyOper, so v_JestSyOper is current before
		/// ExecuteFlow lets PerformGUI check it.
		/// </summary>
		private void Editv_SyOper_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				Editv_SyOper.Enabled& !Editv_SyOper.ReadOnly && Editv_SyOper.IsUserModified)
			{
				v_SyOper = Editv_SyOper.Text;
			}

			executionControl.PreviousControl = Editv_SyOper;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void Editv_NaDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The committed name is what PerformGUI checks for blankness when focus reaches the slot
		/// after Editv_NaDok.
		/// </summary>
		private void Editv_NaDok_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				Editv_NaDok.Enabled& !Editv_NaDok.ReadOnly && Editv_NaDok.IsUserModified)
			{
				v_NaDok = Editv_NaDok.Text;
			}

			executionControl.PreviousControl = Editv_NaDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void EdittableSOperacjiLink23_NaOper_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes straight into tableSOperacjiLink23.NaOper, whose nazwa_1 event rebinds the form.
		/// </summary>
		private void EdittableSOperacjiLink23_NaOper_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				EdittableSOperacjiLink23_NaOper_nazwa_1.Enabled& !EdittableSOperacjiLink23_NaOper_nazwa_1.ReadOnly &&
				EdittableSOperacjiLink23_NaOper_nazwa_1.IsUserModified)
			{
				tableSOperacjiLink23.NaOper.nazwa_1 = EdittableSOperacjiLink23_NaOper_nazwa_1.Text;
			}

			executionControl.PreviousControl = EdittableSOperacjiLink23_NaOper_nazwa_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void Editv_GrpNum_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same commit-then-flow pattern; eventUpdate_v_GrpNum only rebinds.
		/// </summary>
		private void Editv_GrpNum_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls&&
				Editv_GrpNum.Enabled& !Editv_GrpNum.ReadOnly && Editv_GrpNum.IsUserModified)
			{
				v_GrpNum = Editv_GrpNum.Text;
			}

			executionControl.PreviousControl = Editv_GrpNum;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		private void Button__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Buttons have no value to commit; only the control tracking and flow run.
		/// </summary>
		private void Button__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Focus returns to the previous control before Zoom is queued, because ProcessKeys opens
		/// the picker only while Editv_SyOper has focus; Button_ sits beside that editor.
		/// </summary>
		private void Button__Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Ignored unless the button is the current control, so a click that did not pass the Enter
		/// handler queues nothing. Otherwise NextField is queued so the usual tab checks run.
		/// </summary>
		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}

			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// Queues EventUserAction19, which ProcessKeys routes to
		/// EventCustomActivationUser_Action_19.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}

			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs the flow only when focus leaves the park control for the first time; a repeat from
		/// the same control changes nothing.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control) null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Standard WinForms disposal of the designer container.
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
		/// PerformGUI compares against the TabIndex values set here (2, 9, 13 and 35), so changing
		/// one moves or disables its check. Labels and Button_ have TabStop off and stay out of the
		/// tab order.
		/// </summary>
		private void InitializeComponent()
		{
			LabelSymbol_dokumentu = new WideLabel();
			Editv_SyDok = new TextEditor();
			Editv_GrDok = new TextEditor();
			LabelGrupa_dokumentow = new WideLabel();
			Editv_SyOper = new TextEditor();
			LabelSymbol_operacji = new WideLabel();
			LabelNazwa_dokumentu = new WideLabel();
			Editv_NaDok = new TextEditor();
			EdittableSOperacjiLink23_NaOper_nazwa_1 = new TextEditor();
			LabelNazwa_operacji = new WideLabel();
			Editv_GrpNum = new TextEditor();
			LabelGrupa_num = new WideLabel();
			Button_ = new WideButton();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();

			LabelSymbol_dokumentu.AllowBreak = true;
			LabelSymbol_dokumentu.BackColor = SystemColors.ButtonFace;
			LabelSymbol_dokumentu.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSymbol_dokumentu.ForeColor = SystemColors.WindowText;
			LabelSymbol_dokumentu.Location = new Point(15, 13);
			LabelSymbol_dokumentu.Name = "LabelSymbol_dokumentu";
			LabelSymbol_dokumentu.Size = new Size(95, 13);
			LabelSymbol_dokumentu.TabIndex = 0;
			LabelSymbol_dokumentu.TabStop = false;
			LabelSymbol_dokumentu.Text = "Symbol dokumentu";

			Editv_SyDok.BackColor = SystemColors.ButtonFace;
			Editv_SyDok.Border3DStyle = Border3DStyle.Sunken;
			Editv_SyDok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_SyDok.ForeColor = SystemColors.WindowText;
			Editv_SyDok.Location = new Point(120, 13);
			Editv_SyDok.Mask = format_v_SyDok;
			Editv_SyDok.Name = "Editv_SyDok";
			Editv_SyDok.Size = new Size(30, 16);
			Editv_SyDok.TabIndex = 2;
			Editv_SyDok.TabStop = true;
			Editv_SyDok.Enter += new EventHandler(Editv_SyDok_Enter);
			Editv_SyDok.Validated += new EventHandler(Editv_SyDok_Validated);

			Editv_GrDok.BackColor = SystemColors.ButtonFace;
			Editv_GrDok.Border3DStyle = Border3DStyle.Sunken;
			Editv_GrDok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_GrDok.ForeColor = SystemColors.WindowText;
			Editv_GrDok.Location = new Point(120, 39);
			Editv_GrDok.Mask = format_v_GrDok;
			Editv_GrDok.Name = "Editv_GrDok";
			Editv_GrDok.Size = new Size(30, 16);
			Editv_GrDok.TabIndex = 5;
			Editv_GrDok.TabStop = true;
			Editv_GrDok.Enter += new EventHandler(Editv_GrDok_Enter);
			Editv_GrDok.Validated += new EventHandler(Editv_GrDok_Validated);

			LabelGrupa_dokumentow.AllowBreak = true;
			LabelGrupa_dokumentow.BackColor = SystemColors.ButtonFace;
			LabelGrupa_dokumentow.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_dokumentow.ForeColor = SystemColors.WindowText;
			LabelGrupa_dokumentow.Location = new Point(16, 41);
			LabelGrupa_dokumentow.Name = "LabelGrupa_dokumentow";
			LabelGrupa_dokumentow.Size = new Size(98, 13);
			LabelGrupa_dokumentow.TabIndex = 0;
			LabelGrupa_dokumentow.TabStop = false;
			LabelGrupa_dokumentow.Text = "Grupa dokumentów";

			Editv_SyOper.BackColor = SystemColors.ButtonFace;
			Editv_SyOper.Border3DStyle = Border3DStyle.Sunken;
			Editv_SyOper.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_SyOper.ForeColor = SystemColors.WindowText;
			Editv_SyOper.Location = new Point(120, 65);
			Editv_SyOper.Mask = format_v_SyOper;
			Editv_SyOper.Name = "Editv_SyOper";
			Editv_SyOper.Size = new Size(51, 16);
			Editv_SyOper.TabIndex = 9;
			Editv_SyOper.TabStop = true;
			Editv_SyOper.Enter += new EventHandler(Editv_SyOper_Enter);
			Editv_SyOper.Validated += new EventHandler(Editv_SyOper_Validated);

			LabelSymbol_operacji.AllowBreak = true;
			LabelSymbol_operacji.BackColor = SystemColors.ButtonFace;
			LabelSymbol_operacji.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSymbol_operacji.ForeColor = SystemColors.WindowText;
			LabelSymbol_operacji.Location = new Point(15, 67);
			LabelSymbol_operacji.Name = "LabelSymbol_operacji";
			LabelSymbol_operacji.Size = new Size(79, 13);
			LabelSymbol_operacji.TabIndex = 0;
			LabelSymbol_operacji.TabStop = false;
			LabelSymbol_operacji.Text = "Symbol operacji";

			LabelNazwa_dokumentu.AllowBreak = true;
			LabelNazwa_dokumentu.BackColor = SystemColors.ButtonFace;
			LabelNazwa_dokumentu.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelNazwa_dokumentu.ForeColor = SystemColors.WindowText;
			LabelNazwa_dokumentu.Location = new Point(15, 91);
			LabelNazwa_dokumentu.Name = "LabelNazwa_dokumentu";
			LabelNazwa_dokumentu.Size = new Size(94, 13);
			LabelNazwa_dokumentu.TabIndex = 0;
			LabelNazwa_dokumentu.TabStop = false;
			LabelNazwa_dokumentu.Text = "Nazwa dokumentu";

			Editv_NaDok.BackColor = SystemColors.ButtonFace;
			Editv_NaDok.Border3DStyle = Border3DStyle.Sunken;
			Editv_NaDok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_NaDok.ForeColor = SystemColors.WindowText;
			Editv_NaDok.Location = new Point(120, 91);
			Editv_NaDok.Mask = format_v_NaDok;
			Editv_NaDok.Name = "Editv_NaDok";
			Editv_NaDok.Size = new Size(149, 16);
			Editv_NaDok.TabIndex = 13;
			Editv_NaDok.TabStop = true;
			Editv_NaDok.Enter += new EventHandler(Editv_NaDok_Enter);
			Editv_NaDok.Validated += new EventHandler(Editv_NaDok_Validated);

			EdittableSOperacjiLink23_NaOper_nazwa_1.BackColor = SystemColors.ButtonFace;
			EdittableSOperacjiLink23_NaOper_nazwa_1.Border3DStyle = Border3DStyle.Sunken;
			EdittableSOperacjiLink23_NaOper_nazwa_1.Enabled = false;
			EdittableSOperacjiLink23_NaOper_nazwa_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableSOperacjiLink23_NaOper_nazwa_1.ForeColor = SystemColors.WindowText;
			EdittableSOperacjiLink23_NaOper_nazwa_1.Location = new Point(120, 117);
			EdittableSOperacjiLink23_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableSOperacjiLink23_NaOper_nazwa_1.Name = "EdittableSOperacjiLink23_NaOper_nazwa_1";
			EdittableSOperacjiLink23_NaOper_nazwa_1.Size = new Size(198, 16);
			EdittableSOperacjiLink23_NaOper_nazwa_1.TabIndex = 27;
			EdittableSOperacjiLink23_NaOper_nazwa_1.TabStop = false;
			EdittableSOperacjiLink23_NaOper_nazwa_1.Enter += new EventHandler(EdittableSOperacjiLink23_NaOper_nazwa_1_Enter);
			EdittableSOperacjiLink23_NaOper_nazwa_1.Validated += new EventHandler(EdittableSOperacjiLink23_NaOper_nazwa_1_Validated);

			LabelNazwa_operacji.AllowBreak = true;
			LabelNazwa_operacji.BackColor = SystemColors.ButtonFace;
			LabelNazwa_operacji.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelNazwa_operacji.ForeColor = SystemColors.WindowText;
			LabelNazwa_operacji.Location = new Point(15, 119);
			LabelNazwa_operacji.Name = "LabelNazwa_operacji";
			LabelNazwa_operacji.Size = new Size(95, 13);
			LabelNazwa_operacji.TabIndex = 0;
			LabelNazwa_operacji.TabStop = false;
			LabelNazwa_operacji.Text = "Nazwa operacji";

			Editv_GrpNum.BackColor = SystemColors.ButtonFace;
			Editv_GrpNum.Border3DStyle = Border3DStyle.Sunken;
			Editv_GrpNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Editv_GrpNum.ForeColor = SystemColors.WindowText;
			Editv_GrpNum.Location = new Point(120, 143);
			Editv_GrpNum.Mask = format_v_GrpNum;
			Editv_GrpNum.Name = "Editv_GrpNum";
			Editv_GrpNum.Size = new Size(30, 16);
			Editv_GrpNum.TabIndex = 15;
			Editv_GrpNum.TabStop = true;
			Editv_GrpNum.Enter += new EventHandler(Editv_GrpNum_Enter);
			Editv_GrpNum.Validated += new EventHandler(Editv_GrpNum_Validated);

			LabelGrupa_num.AllowBreak = true;
			LabelGrupa_num.BackColor = SystemColors.ButtonFace;
			LabelGrupa_num.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_num.ForeColor = SystemColors.WindowText;
			LabelGrupa_num.Location = new Point(15, 145);
			LabelGrupa_num.Name = "LabelGrupa_num";
			LabelGrupa_num.Size = new Size(58, 13);
			LabelGrupa_num.TabIndex = 0;
			LabelGrupa_num.TabStop = false;
			LabelGrupa_num.Text = "Grupa num";

			Button_.BackColor = SystemColors.Control;
			Button_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			Button_.ForeColor = SystemColors.ControlText;
			Button_.Location = new Point(168, 65);
			Button_.Name = "Button_";
			Button_.Size = new Size(20, 16);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new EventHandler(Button__Click);

			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(220, 156);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(96, 23);
			ButtonO_K_.TabIndex = 33;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			ButtonO_K_.Enter += new EventHandler(ButtonO_K__Enter);
			ButtonO_K_.Validated += new EventHandler(ButtonO_K__Validated);

			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location = new Point(335, 156);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new Size(96, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new EventHandler(ButtonAnuluj_Click);

			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 35;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);

			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;

			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(459, 203);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(Button_);
			Controls.Add(LabelGrupa_num);
			Controls.Add(Editv_GrpNum);
			Controls.Add(LabelNazwa_operacji);
			Controls.Add(EdittableSOperacjiLink23_NaOper_nazwa_1);
			Controls.Add(Editv_NaDok);
			Controls.Add(LabelNazwa_dokumentu);
			Controls.Add(LabelSymbol_operacji);
			Controls.Add(Editv_SyOper);
			Controls.Add(LabelGrupa_dokumentow);
			Controls.Add(Editv_GrDok);
			Controls.Add(Editv_SyDok);
			Controls.Add(LabelSymbol_dokumentu);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			Location = new Point(76, 101);
			MinimumSize = new Size(1, 1);
			Name = "DokumentyZrodloweDM";
			Text = "Edycja";
			Click += new EventHandler(DokumentyZrodloweDM_Click);
			Load += new EventHandler(DokumentyZrodloweDM_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
