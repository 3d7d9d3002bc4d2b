/*
 * Maps one row of the opcjelog table in the INFRA database onto an object that remembers which of
 * its 63 columns changed: the key columns Operator and NaOpcji plus 61 bit flags. Rows come in
 * through ReadIdentity, which records the key as stored, and the per-column Read methods, which
 * copy each cell into its holder. Write then inserts every column when no key is recorded, or
 * otherwise sends an UPDATE of only the dirty columns, matched on the recorded key. The Prepare,
 * Register and GetStructure members expose the same columns for value conversion, delegate-based
 * field access and schema description. A static stack of table names lets callers send the SQL of
 * every instance to another table between SetSource and ResetSource.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Implements ISqlTable for one row at a time. Each instance holds the current values, a dirty
	/// flag per column and the key the row had when it was loaded or inserted. Operator and NaOpcji
	/// are handled separately, and each of the other 61 columns lives in its own DataTak_Nie_P
	/// holder. The Read, Register, IsDirty, ResetDirty, Insert and Update code all use that
	/// holder's Tak_Nie_P, field_Tak_Nie_P and isDirty_Tak_Nie_P members in the same way.
	/// </summary>
	public class TableOpcje_raportow: ISqlTable
	{
		/// <summary>
		/// Database name handed to every DataEngine this class builds, whichever table name is in
		/// effect.
		/// </summary>
		private static string databaseName = "INFRA";
		/// <summary>
		/// Default table name. SourceName uses it whenever no temporary name is pushed, and GetName
		/// always returns it.
		/// </summary>
		private static string origSourceName = "opcjelog";
		/// <summary>
		/// This list is static, so a name pushed by SetSource redirects every instance until
		/// ResetSource removes it. It is used as a stack, and nothing here guards it with a lock.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// Mask passed to Language.ZeroStr wherever NaOpcji is stored or compared, so every NaOpcji
		/// value goes through the same normalization.
		/// </summary>
		private const string format_NaOpcji = "XXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// Holder for the Operator key column. This class only touches its Operator property, its
		/// raw field_Operator field and its isDirty_Operator flag.
		/// </summary>
		private DataOperator data_Operator = new DataOperator();
		/// <summary>
		/// Current NaOpcji value. It is public so the raw setter in RegisterNaOpcji can write it
		/// without marking it dirty or raising the event. It starts as the ZeroStr result for an
		/// empty string, not as null.
		/// </summary>
		public string field_NaOpcji = Language.ZeroStr("", format_NaOpcji);
		/// <summary>
		/// One holder per bit column. Each is created once and never replaced, so the property
		/// getters below always return the same instance, and callers change values through its
		/// Tak_Nie_P member.
		/// </summary>
		private DataTak_Nie_P data_Domyslna = new DataTak_Nie_P();
		private DataTak_Nie_P data_LiczUmAmUA = new DataTak_Nie_P();
		private DataTak_Nie_P data_LiczUmAmU = new DataTak_Nie_P();
		private DataTak_Nie_P data_LiczUmAmNN = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaBilL = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaBilD = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaBilLD = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaBilS = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaBilP = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaPodL = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaPodD = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaPodLD = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaPodS = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetodaPodP = new DataTak_Nie_P();
		/// <summary>
		/// The Tak and Nie flags of each pair are separate columns. Nothing in this class keeps
		/// them opposite, so each is read, written and dirty-tracked on its own.
		/// </summary>
		private DataTak_Nie_P data_MetBilPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_MetBilPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_RachBilPodB = new DataTak_Nie_P();
		private DataTak_Nie_P data_RachBilPodP = new DataTak_Nie_P();
		private DataTak_Nie_P data_RachBilPodO = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstBilTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstBilNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstBilPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstBilPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaProcBilPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaProcBilPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaBilTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaBilNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaBilPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaBilPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwBil1Tak = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwBil1Nie = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwPod1Tak = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwPod1Nie = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwBilPodTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPodwBilPodNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspSkupNkup1Tak = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspSkupNkup1Nie = new DataTak_Nie_P();
		private DataTak_Nie_P data_SezonowyTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_SezonowyNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_CalkUmorzTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_CalkUmorzNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_NKUP0Tak = new DataTak_Nie_P();
		private DataTak_Nie_P data_NKUP0Nie = new DataTak_Nie_P();
		private DataTak_Nie_P data_RozchRRTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_RozchRRNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_RozchMMTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_RozchMMNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_DotacjaTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_DotacjaNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_UlgaTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_UlgaNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_UmAmTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_UmAmNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_CzSklTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_CzSklNie = new DataTak_Nie_P();
		private DataTak_Nie_P data_WieleMPKTak = new DataTak_Nie_P();
		private DataTak_Nie_P data_WieleMPKNie = new DataTak_Nie_P();

		/// <summary>
		/// Returns the most recently added entry still in the temporary list. With two sources
		/// pushed, the later one is in effect until it is removed.
		/// </summary>
		private static string SourceName
		{
			get {
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}
		/// <summary>
		/// Name placed into the SQL text by GetSource, CreateTable, Insert, Update and Delete. It
		/// is recomputed on every use, so a SetSource between two calls changes the table the
		/// second call works on.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		/// <summary>
		/// IsDirty, ResetDirty, Insert, Update and the Register delegates all reach the key through
		/// this virtual property. A subclass returning another holder changes what all of them see.
		/// </summary>
		public virtual DataOperator Operator { get { return data_Operator; } }

		/// <summary>
		/// Optional WHERE text, column list and ordering for GetSource. They stay null until the
		/// matching Set method is called and are passed to DataEngine as they are.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		/// <summary>
		/// Row kept by ReadIdentity so that Update can copy each written value back into it. It is
		/// null after ResetIdentity or when the object was never loaded.
		/// </summary>
		private System.Data.DataRowView dataRowView = null;
		/// <summary>
		/// Key of the row as stored in the table. Both parts stay null until ReadIdentity or Insert
		/// sets them, and while either is null Write inserts instead of updating.
		/// </summary>
		private string identityOperator = null;
		private string identityNaOpcji = null;

		/// <summary>
		/// Backing delegate for eventUpdate_NaOpcji. Only the NaOpcji setter raises it, and only
		/// when the stored value actually changes.
		/// </summary>
		private EventHandler updateNaOpcji;
		/// <summary>
		/// Public event over updateNaOpcji. Its add and remove accessors are marked Synchronized,
		/// which for instance members locks the object, so concurrent subscriptions on one instance
		/// do not lose handlers.
		/// </summary>
		public event EventHandler eventUpdate_NaOpcji
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { updateNaOpcji += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { updateNaOpcji -= value; }
		}

		/// <summary>
		/// Exposes the mask so callers can format input the same way the setter does.
		/// </summary>
		public virtual string FormatNaOpcji { get { return format_NaOpcji; } }
		/// <summary>
		/// The NaOpcji setter sets this flag and only ResetDirty clears it. Update reads it to
		/// decide whether NaOpcji goes into the SET list and becomes the new identity.
		/// </summary>
		public bool isDirty_NaOpcji = false;
		/// <summary>
		/// Second key column. The getter returns the stored, already normalized field.
		/// </summary>
		public virtual string NaOpcji
		{
			get { return field_NaOpcji; }
			set {
				// The value is normalized with ZeroStr before comparing. Two inputs that normalize
				// to the same text count as no change: the dirty flag stays as it was and no event
				// fires.
				if (field_NaOpcji != Language.ZeroStr(value, format_NaOpcji))
				{
					// The stored value is the normalized one, never the raw input, so later
					// comparisons and the Insert and Update parameters all use the ZeroStr form.
					field_NaOpcji = Language.ZeroStr(value, format_NaOpcji);
					isDirty_NaOpcji = true;
					// Handlers receive this object as sender and null as the event arguments.
					if (updateNaOpcji != null)
						updateNaOpcji(this, null);
				}
			}
		}
		/// <summary>
		/// Each getter returns the holder itself, so assigning Domyslna.Tak_Nie_P changes this
		/// row's value directly. The holder keeps its own dirty flag, which IsDirty and Update
		/// read.
		/// </summary>
		public virtual DataTak_Nie_P Domyslna { get { return data_Domyslna; } }

		public virtual DataTak_Nie_P LiczUmAmUA { get { return data_LiczUmAmUA; } }

		public virtual DataTak_Nie_P LiczUmAmU { get { return data_LiczUmAmU; } }

		public virtual DataTak_Nie_P LiczUmAmNN { get { return data_LiczUmAmNN; } }

		public virtual DataTak_Nie_P MetodaBilL { get { return data_MetodaBilL; } }

		public virtual DataTak_Nie_P MetodaBilD { get { return data_MetodaBilD; } }

		public virtual DataTak_Nie_P MetodaBilLD { get { return data_MetodaBilLD; } }

		public virtual DataTak_Nie_P MetodaBilS { get { return data_MetodaBilS; } }

		public virtual DataTak_Nie_P MetodaBilP { get { return data_MetodaBilP; } }

		public virtual DataTak_Nie_P MetodaPodL { get { return data_MetodaPodL; } }

		public virtual DataTak_Nie_P MetodaPodD { get { return data_MetodaPodD; } }

		public virtual DataTak_Nie_P MetodaPodLD { get { return data_MetodaPodLD; } }

		public virtual DataTak_Nie_P MetodaPodS { get { return data_MetodaPodS; } }

		public virtual DataTak_Nie_P MetodaPodP { get { return data_MetodaPodP; } }

		public virtual DataTak_Nie_P MetBilPodTak { get { return data_MetBilPodTak; } }

		public virtual DataTak_Nie_P MetBilPodNie { get { return data_MetBilPodNie; } }

		public virtual DataTak_Nie_P RachBilPodB { get { return data_RachBilPodB; } }

		public virtual DataTak_Nie_P RachBilPodP { get { return data_RachBilPodP; } }

		public virtual DataTak_Nie_P RachBilPodO { get { return data_RachBilPodO; } }

		public virtual DataTak_Nie_P StopaUstBilTak { get { return data_StopaUstBilTak; } }

		public virtual DataTak_Nie_P StopaUstBilNie { get { return data_StopaUstBilNie; } }

		public virtual DataTak_Nie_P StopaUstPodTak { get { return data_StopaUstPodTak; } }

		public virtual DataTak_Nie_P StopaUstPodNie { get { return data_StopaUstPodNie; } }

		public virtual DataTak_Nie_P StopaUstBilPodTak { get { return data_StopaUstBilPodTak; } }

		public virtual DataTak_Nie_P StopaUstBilPodNie { get { return data_StopaUstBilPodNie; } }

		public virtual DataTak_Nie_P StopaProcBilPodTak { get { return data_StopaProcBilPodTak; } }

		public virtual DataTak_Nie_P StopaProcBilPodNie { get { return data_StopaProcBilPodNie; } }

		public virtual DataTak_Nie_P BlokadaBilTak { get { return data_BlokadaBilTak; } }

		public virtual DataTak_Nie_P BlokadaBilNie { get { return data_BlokadaBilNie; } }

		public virtual DataTak_Nie_P BlokadaPodTak { get { return data_BlokadaPodTak; } }

		public virtual DataTak_Nie_P BlokadaPodNie { get { return data_BlokadaPodNie; } }

		public virtual DataTak_Nie_P BlokadaBilPodTak { get { return data_BlokadaBilPodTak; } }

		public virtual DataTak_Nie_P BlokadaBilPodNie { get { return data_BlokadaBilPodNie; } }

		public virtual DataTak_Nie_P WspPodwBil1Tak { get { return data_WspPodwBil1Tak; } }

		public virtual DataTak_Nie_P WspPodwBil1Nie { get { return data_WspPodwBil1Nie; } }

		public virtual DataTak_Nie_P WspPodwPod1Tak { get { return data_WspPodwPod1Tak; } }

		public virtual DataTak_Nie_P WspPodwPod1Nie { get { return data_WspPodwPod1Nie; } }

		public virtual DataTak_Nie_P WspPodwBilPodTak { get { return data_WspPodwBilPodTak; } }

		public virtual DataTak_Nie_P WspPodwBilPodNie { get { return data_WspPodwBilPodNie; } }

		public virtual DataTak_Nie_P WspSkupNkup1Tak { get { return data_WspSkupNkup1Tak; } }

		public virtual DataTak_Nie_P WspSkupNkup1Nie { get { return data_WspSkupNkup1Nie; } }

		public virtual DataTak_Nie_P SezonowyTak { get { return data_SezonowyTak; } }

		public virtual DataTak_Nie_P SezonowyNie { get { return data_SezonowyNie; } }

		public virtual DataTak_Nie_P CalkUmorzTak { get { return data_CalkUmorzTak; } }

		public virtual DataTak_Nie_P CalkUmorzNie { get { return data_CalkUmorzNie; } }

		public virtual DataTak_Nie_P NKUP0Tak { get { return data_NKUP0Tak; } }

		public virtual DataTak_Nie_P NKUP0Nie { get { return data_NKUP0Nie; } }

		public virtual DataTak_Nie_P RozchRRTak { get { return data_RozchRRTak; } }

		public virtual DataTak_Nie_P RozchRRNie { get { return data_RozchRRNie; } }

		public virtual DataTak_Nie_P RozchMMTak { get { return data_RozchMMTak; } }

		public virtual DataTak_Nie_P RozchMMNie { get { return data_RozchMMNie; } }

		public virtual DataTak_Nie_P DotacjaTak { get { return data_DotacjaTak; } }

		public virtual DataTak_Nie_P DotacjaNie { get { return data_DotacjaNie; } }

		public virtual DataTak_Nie_P UlgaTak { get { return data_UlgaTak; } }

		public virtual DataTak_Nie_P UlgaNie { get { return data_UlgaNie; } }

		public virtual DataTak_Nie_P UmAmTak { get { return data_UmAmTak; } }

		public virtual DataTak_Nie_P UmAmNie { get { return data_UmAmNie; } }

		public virtual DataTak_Nie_P CzSklTak { get { return data_CzSklTak; } }

		public virtual DataTak_Nie_P CzSklNie { get { return data_CzSklNie; } }

		public virtual DataTak_Nie_P WieleMPKTak { get { return data_WieleMPKTak; } }

		public virtual DataTak_Nie_P WieleMPKNie { get { return data_WieleMPKNie; } }

		/// <summary>
		/// Forgets the loaded row and key so the next Write inserts. Field values and dirty flags
		/// are left as they are.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityOperator = null;
			identityNaOpcji = null;
		}
		/// <summary>
		/// Records the key as it stands in the table and keeps the row for Update. It loads no
		/// value fields; the Read methods below do that one column at a time. The view must contain
		/// the Operator and NaOpcji columns, or its indexer throws.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// Key parts are converted with DbStringToString and are later used only as the old-key
			// parameters in the WHERE clauses of Update and Delete.
			identityOperator = Storage.DbStringToString(dataRowView["Operator"]);
			identityNaOpcji = Storage.DbStringToString(dataRowView["NaOpcji"]);
		}
		/// <summary>
		/// Called after Insert so that the key just written becomes the identity. It reads the raw
		/// fields rather than the properties.
		/// </summary>
		private void UpdateIdentity()
		{
			identityOperator = Operator.field_Operator;
			identityNaOpcji = field_NaOpcji;
		}
		/// <summary>
		/// Assigns through the Operator property rather than field_Operator, so whatever that
		/// setter does on change also happens while loading.
		/// </summary>
		public virtual void ReadOperator(DataRowView dataRowView)
		{
			Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
		}
		/// <summary>
		/// Uses the NaOpcji setter. A loaded value that differs from the current one sets
		/// isDirty_NaOpcji and raises eventUpdate_NaOpcji, and ResetDirty is what clears that flag
		/// afterwards.
		/// </summary>
		public virtual void ReadNaOpcji(DataRowView dataRowView)
		{
			NaOpcji = Storage.DbStringToString(dataRowView["NaOpcji"]);
		}
		/// <summary>
		/// Every bit column is read the same way: Storage.DbBoolToBoolean converts the cell, and
		/// the result is assigned through the holder's Tak_Nie_P property. Each column name string
		/// must match the name used in GetStructure, CreateTable, Insert and Update.
		/// </summary>
		public virtual void ReadDomyslna(DataRowView dataRowView)
		{
			Domyslna.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Domyslna"]);
		}
		public virtual void ReadLiczUmAmUA(DataRowView dataRowView)
		{
			LiczUmAmUA.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["LiczUmAmUA"]);
		}
		public virtual void ReadLiczUmAmU(DataRowView dataRowView)
		{
			LiczUmAmU.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["LiczUmAmU"]);
		}
		public virtual void ReadLiczUmAmNN(DataRowView dataRowView)
		{
			LiczUmAmNN.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["LiczUmAmNN"]);
		}
		public virtual void ReadMetodaBilL(DataRowView dataRowView)
		{
			MetodaBilL.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaBilL"]);
		}
		public virtual void ReadMetodaBilD(DataRowView dataRowView)
		{
			MetodaBilD.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaBilD"]);
		}
		public virtual void ReadMetodaBilLD(DataRowView dataRowView)
		{
			MetodaBilLD.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaBilLD"]);
		}
		public virtual void ReadMetodaBilS(DataRowView dataRowView)
		{
			MetodaBilS.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaBilS"]);
		}
		public virtual void ReadMetodaBilP(DataRowView dataRowView)
		{
			MetodaBilP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaBilP"]);
		}
		public virtual void ReadMetodaPodL(DataRowView dataRowView)
		{
			MetodaPodL.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaPodL"]);
		}
		public virtual void ReadMetodaPodD(DataRowView dataRowView)
		{
			MetodaPodD.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaPodD"]);
		}
		public virtual void ReadMetodaPodLD(DataRowView dataRowView)
		{
			MetodaPodLD.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaPodLD"]);
		}
		public virtual void ReadMetodaPodS(DataRowView dataRowView)
		{
			MetodaPodS.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaPodS"]);
		}
		public virtual void ReadMetodaPodP(DataRowView dataRowView)
		{
			MetodaPodP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaPodP"]);
		}
		/// <summary>
		/// MetBilPodTak and MetBilPodNie are read independently; loading one never touches the
		/// other's holder.
		/// </summary>
		public virtual void ReadMetBilPodTak(DataRowView dataRowView)
		{
			MetBilPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetBilPodTak"]);
		}
		public virtual void ReadMetBilPodNie(DataRowView dataRowView)
		{
			MetBilPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetBilPodNie"]);
		}
		public virtual void ReadRachBilPodB(DataRowView dataRowView)
		{
			RachBilPodB.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RachBilPodB"]);
		}
		public virtual void ReadRachBilPodP(DataRowView dataRowView)
		{
			RachBilPodP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RachBilPodP"]);
		}
		public virtual void ReadRachBilPodO(DataRowView dataRowView)
		{
			RachBilPodO.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RachBilPodO"]);
		}
		public virtual void ReadStopaUstBilTak(DataRowView dataRowView)
		{
			StopaUstBilTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBilTak"]);
		}
		public virtual void ReadStopaUstBilNie(DataRowView dataRowView)
		{
			StopaUstBilNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBilNie"]);
		}
		public virtual void ReadStopaUstPodTak(DataRowView dataRowView)
		{
			StopaUstPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPodTak"]);
		}
		public virtual void ReadStopaUstPodNie(DataRowView dataRowView)
		{
			StopaUstPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPodNie"]);
		}
		public virtual void ReadStopaUstBilPodTak(DataRowView dataRowView)
		{
			StopaUstBilPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBilPodTak"]);
		}
		public virtual void ReadStopaUstBilPodNie(DataRowView dataRowView)
		{
			StopaUstBilPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBilPodNie"]);
		}
		public virtual void ReadStopaProcBilPodTak(DataRowView dataRowView)
		{
			StopaProcBilPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaProcBilPodTak"]);
		}
		public virtual void ReadStopaProcBilPodNie(DataRowView dataRowView)
		{
			StopaProcBilPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaProcBilPodNie"]);
		}
		/// <summary>
		/// Each Read method reads exactly one column. A caller loading a full row therefore calls
		/// all 63, and ReadIdentity does not replace ReadOperator and ReadNaOpcji: it only records
		/// the key, while those two set the values.
		/// </summary>
		public virtual void ReadBlokadaBilTak(DataRowView dataRowView)
		{
			BlokadaBilTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBilTak"]);
		}
		public virtual void ReadBlokadaBilNie(DataRowView dataRowView)
		{
			BlokadaBilNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBilNie"]);
		}
		public virtual void ReadBlokadaPodTak(DataRowView dataRowView)
		{
			BlokadaPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPodTak"]);
		}
		public virtual void ReadBlokadaPodNie(DataRowView dataRowView)
		{
			BlokadaPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPodNie"]);
		}
		public virtual void ReadBlokadaBilPodTak(DataRowView dataRowView)
		{
			BlokadaBilPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBilPodTak"]);
		}
		public virtual void ReadBlokadaBilPodNie(DataRowView dataRowView)
		{
			BlokadaBilPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBilPodNie"]);
		}
		public virtual void ReadWspPodwBil1Tak(DataRowView dataRowView)
		{
			WspPodwBil1Tak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwBil1Tak"]);
		}
		public virtual void ReadWspPodwBil1Nie(DataRowView dataRowView)
		{
			WspPodwBil1Nie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwBil1Nie"]);
		}
		public virtual void ReadWspPodwPod1Tak(DataRowView dataRowView)
		{
			WspPodwPod1Tak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwPod1Tak"]);
		}
		public virtual void ReadWspPodwPod1Nie(DataRowView dataRowView)
		{
			WspPodwPod1Nie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwPod1Nie"]);
		}
		public virtual void ReadWspPodwBilPodTak(DataRowView dataRowView)
		{
			WspPodwBilPodTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwBilPodTak"]);
		}
		public virtual void ReadWspPodwBilPodNie(DataRowView dataRowView)
		{
			WspPodwBilPodNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspPodwBilPodNie"]);
		}
		public virtual void ReadWspSkupNkup1Tak(DataRowView dataRowView)
		{
			WspSkupNkup1Tak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspSkupNkup1Tak"]);
		}
		public virtual void ReadWspSkupNkup1Nie(DataRowView dataRowView)
		{
			WspSkupNkup1Nie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WspSkupNkup1Nie"]);
		}
		public virtual void ReadSezonowyTak(DataRowView dataRowView)
		{
			SezonowyTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["SezonowyTak"]);
		}
		public virtual void ReadSezonowyNie(DataRowView dataRowView)
		{
			SezonowyNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["SezonowyNie"]);
		}
		public virtual void ReadCalkUmorzTak(DataRowView dataRowView)
		{
			CalkUmorzTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CalkUmorzTak"]);
		}
		public virtual void ReadCalkUmorzNie(DataRowView dataRowView)
		{
			CalkUmorzNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CalkUmorzNie"]);
		}
		public virtual void ReadNKUP0Tak(DataRowView dataRowView)
		{
			NKUP0Tak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NKUP0Tak"]);
		}
		public virtual void ReadNKUP0Nie(DataRowView dataRowView)
		{
			NKUP0Nie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NKUP0Nie"]);
		}
		public virtual void ReadRozchRRTak(DataRowView dataRowView)
		{
			RozchRRTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozchRRTak"]);
		}
		public virtual void ReadRozchRRNie(DataRowView dataRowView)
		{
			RozchRRNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozchRRNie"]);
		}
		public virtual void ReadRozchMMTak(DataRowView dataRowView)
		{
			RozchMMTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozchMMTak"]);
		}
		public virtual void ReadRozchMMNie(DataRowView dataRowView)
		{
			RozchMMNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RozchMMNie"]);
		}
		public virtual void ReadDotacjaTak(DataRowView dataRowView)
		{
			DotacjaTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DotacjaTak"]);
		}
		public virtual void ReadDotacjaNie(DataRowView dataRowView)
		{
			DotacjaNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DotacjaNie"]);
		}
		public virtual void ReadUlgaTak(DataRowView dataRowView)
		{
			UlgaTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["UlgaTak"]);
		}
		public virtual void ReadUlgaNie(DataRowView dataRowView)
		{
			UlgaNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["UlgaNie"]);
		}
		public virtual void ReadUmAmTak(DataRowView dataRowView)
		{
			UmAmTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["UmAmTak"]);
		}
		public virtual void ReadUmAmNie(DataRowView dataRowView)
		{
			UmAmNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["UmAmNie"]);
		}
		public virtual void ReadCzSklTak(DataRowView dataRowView)
		{
			CzSklTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CzSklTak"]);
		}
		public virtual void ReadCzSklNie(DataRowView dataRowView)
		{
			CzSklNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CzSklNie"]);
		}
		public virtual void ReadWieleMPKTak(DataRowView dataRowView)
		{
			WieleMPKTak.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WieleMPKTak"]);
		}
		/// <summary>
		/// Last of the per-column readers. A new bit column needs a reader here, plus entries in
		/// GetStructure, CreateTable, Insert, Update, IsDirty, ResetDirty and a Register method.
		/// </summary>
		public virtual void ReadWieleMPKNie(DataRowView dataRowView)
		{
			WieleMPKNie.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WieleMPKNie"]);
		}
		/// <summary>
		/// Converts a key value with Storage.StringToDbString, the same conversion Insert and
		/// Update apply to Operator.
		/// </summary>
		public virtual object PrepareOperator(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// Object overload for callers holding an untyped value. Null passes through as null
		/// without reaching Storage; any other value is cast to string, so a non-string argument
		/// throws InvalidCastException.
		/// </summary>
		public virtual object PrepareOperator(object val)
		{
			if (val == null)
				return null;
			// After the cast, overload resolution picks the string overload, so this call does not
			// recurse into itself.
			return PrepareOperator((string)val);
		}
		public virtual object PrepareNaOpcji(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaOpcji(object val)
		{
			if (val == null)
				return null;
			return PrepareNaOpcji((string)val);
		}
		/// <summary>
		/// Bit columns use Storage.BooleanToDbBit, the same conversion Insert and Update apply to
		/// each flag.
		/// </summary>
		public virtual object PrepareDomyslna(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// Null stays null. Otherwise the unboxing cast needs a boxed bool, so a boxed int or
		/// DBNull.Value throws InvalidCastException instead of being converted.
		/// </summary>
		public virtual object PrepareDomyslna(object val)
		{
			if (val == null)
				return null;
			// The cast to bool selects the bool overload, so this is a single call, not recursion.
			return PrepareDomyslna((bool)val);
		}
		public virtual object PrepareLiczUmAmUA(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareLiczUmAmUA(object val)
		{
			if (val == null)
				return null;
			return PrepareLiczUmAmUA((bool)val);
		}
		public virtual object PrepareLiczUmAmU(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareLiczUmAmU(object val)
		{
			if (val == null)
				return null;
			return PrepareLiczUmAmU((bool)val);
		}
		public virtual object PrepareLiczUmAmNN(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareLiczUmAmNN(object val)
		{
			if (val == null)
				return null;
			return PrepareLiczUmAmNN((bool)val);
		}
		public virtual object PrepareMetodaBilL(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaBilL(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaBilL((bool)val);
		}
		/// <summary>
		/// The same pair of overloads repeats for every bit column. Only the column name differs,
		/// and each pair converts independently of the object's current values.
		/// </summary>
		public virtual object PrepareMetodaBilD(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaBilD(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaBilD((bool)val);
		}
		public virtual object PrepareMetodaBilLD(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaBilLD(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaBilLD((bool)val);
		}
		public virtual object PrepareMetodaBilS(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaBilS(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaBilS((bool)val);
		}
		public virtual object PrepareMetodaBilP(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaBilP(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaBilP((bool)val);
		}
		public virtual object PrepareMetodaPodL(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaPodL(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaPodL((bool)val);
		}
		public virtual object PrepareMetodaPodD(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaPodD(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaPodD((bool)val);
		}
		public virtual object PrepareMetodaPodLD(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaPodLD(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaPodLD((bool)val);
		}
		public virtual object PrepareMetodaPodS(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaPodS(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaPodS((bool)val);
		}
		public virtual object PrepareMetodaPodP(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetodaPodP(object val)
		{
			if (val == null)
				return null;
			return PrepareMetodaPodP((bool)val);
		}
		public virtual object PrepareMetBilPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetBilPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareMetBilPodTak((bool)val);
		}
		public virtual object PrepareMetBilPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareMetBilPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareMetBilPodNie((bool)val);
		}
		public virtual object PrepareRachBilPodB(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRachBilPodB(object val)
		{
			if (val == null)
				return null;
			return PrepareRachBilPodB((bool)val);
		}
		public virtual object PrepareRachBilPodP(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRachBilPodP(object val)
		{
			if (val == null)
				return null;
			return PrepareRachBilPodP((bool)val);
		}
		public virtual object PrepareRachBilPodO(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRachBilPodO(object val)
		{
			if (val == null)
				return null;
			return PrepareRachBilPodO((bool)val);
		}
		public virtual object PrepareStopaUstBilTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstBilTak(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstBilTak((bool)val);
		}
		public virtual object PrepareStopaUstBilNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstBilNie(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstBilNie((bool)val);
		}
		public virtual object PrepareStopaUstPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstPodTak((bool)val);
		}
		public virtual object PrepareStopaUstPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstPodNie((bool)val);
		}
		public virtual object PrepareStopaUstBilPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstBilPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstBilPodTak((bool)val);
		}
		public virtual object PrepareStopaUstBilPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaUstBilPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaUstBilPodNie((bool)val);
		}
		public virtual object PrepareStopaProcBilPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaProcBilPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaProcBilPodTak((bool)val);
		}
		public virtual object PrepareStopaProcBilPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareStopaProcBilPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareStopaProcBilPodNie((bool)val);
		}
		public virtual object PrepareBlokadaBilTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaBilTak(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaBilTak((bool)val);
		}
		public virtual object PrepareBlokadaBilNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaBilNie(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaBilNie((bool)val);
		}
		public virtual object PrepareBlokadaPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaPodTak((bool)val);
		}
		public virtual object PrepareBlokadaPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaPodNie((bool)val);
		}
		public virtual object PrepareBlokadaBilPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaBilPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaBilPodTak((bool)val);
		}
		public virtual object PrepareBlokadaBilPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareBlokadaBilPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareBlokadaBilPodNie((bool)val);
		}
		public virtual object PrepareWspPodwBil1Tak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwBil1Tak(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwBil1Tak((bool)val);
		}
		public virtual object PrepareWspPodwBil1Nie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwBil1Nie(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwBil1Nie((bool)val);
		}
		public virtual object PrepareWspPodwPod1Tak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwPod1Tak(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwPod1Tak((bool)val);
		}
		public virtual object PrepareWspPodwPod1Nie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwPod1Nie(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwPod1Nie((bool)val);
		}
		public virtual object PrepareWspPodwBilPodTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwBilPodTak(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwBilPodTak((bool)val);
		}
		public virtual object PrepareWspPodwBilPodNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspPodwBilPodNie(object val)
		{
			if (val == null)
				return null;
			return PrepareWspPodwBilPodNie((bool)val);
		}
		public virtual object PrepareWspSkupNkup1Tak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspSkupNkup1Tak(object val)
		{
			if (val == null)
				return null;
			return PrepareWspSkupNkup1Tak((bool)val);
		}
		public virtual object PrepareWspSkupNkup1Nie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWspSkupNkup1Nie(object val)
		{
			if (val == null)
				return null;
			return PrepareWspSkupNkup1Nie((bool)val);
		}
		public virtual object PrepareSezonowyTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareSezonowyTak(object val)
		{
			if (val == null)
				return null;
			return PrepareSezonowyTak((bool)val);
		}
		public virtual object PrepareSezonowyNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareSezonowyNie(object val)
		{
			if (val == null)
				return null;
			return PrepareSezonowyNie((bool)val);
		}
		public virtual object PrepareCalkUmorzTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareCalkUmorzTak(object val)
		{
			if (val == null)
				return null;
			return PrepareCalkUmorzTak((bool)val);
		}
		public virtual object PrepareCalkUmorzNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareCalkUmorzNie(object val)
		{
			if (val == null)
				return null;
			return PrepareCalkUmorzNie((bool)val);
		}
		public virtual object PrepareNKUP0Tak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareNKUP0Tak(object val)
		{
			if (val == null)
				return null;
			return PrepareNKUP0Tak((bool)val);
		}
		public virtual object PrepareNKUP0Nie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareNKUP0Nie(object val)
		{
			if (val == null)
				return null;
			return PrepareNKUP0Nie((bool)val);
		}
		public virtual object PrepareRozchRRTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRozchRRTak(object val)
		{
			if (val == null)
				return null;
			return PrepareRozchRRTak((bool)val);
		}
		public virtual object PrepareRozchRRNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRozchRRNie(object val)
		{
			if (val == null)
				return null;
			return PrepareRozchRRNie((bool)val);
		}
		public virtual object PrepareRozchMMTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRozchMMTak(object val)
		{
			if (val == null)
				return null;
			return PrepareRozchMMTak((bool)val);
		}
		public virtual object PrepareRozchMMNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRozchMMNie(object val)
		{
			if (val == null)
				return null;
			return PrepareRozchMMNie((bool)val);
		}
		public virtual object PrepareDotacjaTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareDotacjaTak(object val)
		{
			if (val == null)
				return null;
			return PrepareDotacjaTak((bool)val);
		}
		public virtual object PrepareDotacjaNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareDotacjaNie(object val)
		{
			if (val == null)
				return null;
			return PrepareDotacjaNie((bool)val);
		}
		public virtual object PrepareUlgaTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareUlgaTak(object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaTak((bool)val);
		}
		public virtual object PrepareUlgaNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareUlgaNie(object val)
		{
			if (val == null)
				return null;
			return PrepareUlgaNie((bool)val);
		}
		public virtual object PrepareUmAmTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareUmAmTak(object val)
		{
			if (val == null)
				return null;
			return PrepareUmAmTak((bool)val);
		}
		public virtual object PrepareUmAmNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareUmAmNie(object val)
		{
			if (val == null)
				return null;
			return PrepareUmAmNie((bool)val);
		}
		public virtual object PrepareCzSklTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareCzSklTak(object val)
		{
			if (val == null)
				return null;
			return PrepareCzSklTak((bool)val);
		}
		public virtual object PrepareCzSklNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareCzSklNie(object val)
		{
			if (val == null)
				return null;
			return PrepareCzSklNie((bool)val);
		}
		public virtual object PrepareWieleMPKTak(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWieleMPKTak(object val)
		{
			if (val == null)
				return null;
			return PrepareWieleMPKTak((bool)val);
		}
		public virtual object PrepareWieleMPKNie(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// Last object overload. Like the others it reads no state of this object, so it may be
		/// called on any instance for any value.
		/// </summary>
		public virtual object PrepareWieleMPKNie(object val)
		{
			if (val == null)
				return null;
			return PrepareWieleMPKNie((bool)val);
		}
		/// <summary>
		/// Registers Operator with the FieldStack under the group label Opcje raportow. The four
		/// delegates are, in order, a getter, a setter through the property, a setter that writes
		/// field_Operator directly, and a reader of the dirty flag. The direct setter skips
		/// whatever the property setter does on change.
		/// </summary>
		public virtual void RegisterOperator(FieldStack reflect)
		{
			reflect.Register("Operator", "Opcje raportow", typeof(string),
				delegate { return Operator.Operator; },
				delegate(object val) { Operator.Operator = (string)val; },
				delegate(object val) { Operator.field_Operator = (string)val; },
				delegate { return Operator.isDirty_Operator; }
			);
		}
		/// <summary>
		/// The direct setter for NaOpcji assigns field_NaOpcji without ZeroStr, without setting
		/// isDirty_NaOpcji and without raising eventUpdate_NaOpcji. Update therefore ignores a
		/// value stored that way unless something else marks the column dirty.
		/// </summary>
		public virtual void RegisterNaOpcji(FieldStack reflect)
		{
			reflect.Register("NaOpcji", "Opcje raportow", typeof(string),
				delegate { return NaOpcji; },
				delegate(object val) { NaOpcji = (string)val; },
				delegate(object val) { field_NaOpcji = (string)val; },
				delegate { return isDirty_NaOpcji; }
			);
		}
		/// <summary>
		/// Bit columns are registered as typeof(bool), and both setters cast the incoming object to
		/// bool. A null or non-bool value throws InvalidCastException when they are invoked.
		/// </summary>
		public virtual void RegisterDomyslna(FieldStack reflect)
		{
			reflect.Register("Domyslna", "Opcje raportow", typeof(bool),
				delegate { return Domyslna.Tak_Nie_P; },
				delegate(object val) { Domyslna.Tak_Nie_P = (bool)val; },
				delegate(object val) { Domyslna.field_Tak_Nie_P = (bool)val; },
				delegate { return Domyslna.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterLiczUmAmUA(FieldStack reflect)
		{
			reflect.Register("LiczUmAmUA", "Opcje raportow", typeof(bool),
				delegate { return LiczUmAmUA.Tak_Nie_P; },
				delegate(object val) { LiczUmAmUA.Tak_Nie_P = (bool)val; },
				delegate(object val) { LiczUmAmUA.field_Tak_Nie_P = (bool)val; },
				delegate { return LiczUmAmUA.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterLiczUmAmU(FieldStack reflect)
		{
			reflect.Register("LiczUmAmU", "Opcje raportow", typeof(bool),
				delegate { return LiczUmAmU.Tak_Nie_P; },
				delegate(object val) { LiczUmAmU.Tak_Nie_P = (bool)val; },
				delegate(object val) { LiczUmAmU.field_Tak_Nie_P = (bool)val; },
				delegate { return LiczUmAmU.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterLiczUmAmNN(FieldStack reflect)
		{
			reflect.Register("LiczUmAmNN", "Opcje raportow", typeof(bool),
				delegate { return LiczUmAmNN.Tak_Nie_P; },
				delegate(object val) { LiczUmAmNN.Tak_Nie_P = (bool)val; },
				delegate(object val) { LiczUmAmNN.field_Tak_Nie_P = (bool)val; },
				delegate { return LiczUmAmNN.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaBilL(FieldStack reflect)
		{
			reflect.Register("MetodaBilL", "Opcje raportow", typeof(bool),
				delegate { return MetodaBilL.Tak_Nie_P; },
				delegate(object val) { MetodaBilL.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaBilL.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaBilL.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaBilD(FieldStack reflect)
		{
			reflect.Register("MetodaBilD", "Opcje raportow", typeof(bool),
				delegate { return MetodaBilD.Tak_Nie_P; },
				delegate(object val) { MetodaBilD.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaBilD.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaBilD.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaBilLD(FieldStack reflect)
		{
			reflect.Register("MetodaBilLD", "Opcje raportow", typeof(bool),
				delegate { return MetodaBilLD.Tak_Nie_P; },
				delegate(object val) { MetodaBilLD.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaBilLD.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaBilLD.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaBilS(FieldStack reflect)
		{
			reflect.Register("MetodaBilS", "Opcje raportow", typeof(bool),
				delegate { return MetodaBilS.Tak_Nie_P; },
				delegate(object val) { MetodaBilS.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaBilS.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaBilS.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaBilP(FieldStack reflect)
		{
			reflect.Register("MetodaBilP", "Opcje raportow", typeof(bool),
				delegate { return MetodaBilP.Tak_Nie_P; },
				delegate(object val) { MetodaBilP.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaBilP.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaBilP.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaPodL(FieldStack reflect)
		{
			reflect.Register("MetodaPodL", "Opcje raportow", typeof(bool),
				delegate { return MetodaPodL.Tak_Nie_P; },
				delegate(object val) { MetodaPodL.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaPodL.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaPodL.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaPodD(FieldStack reflect)
		{
			reflect.Register("MetodaPodD", "Opcje raportow", typeof(bool),
				delegate { return MetodaPodD.Tak_Nie_P; },
				delegate(object val) { MetodaPodD.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaPodD.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaPodD.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaPodLD(FieldStack reflect)
		{
			reflect.Register("MetodaPodLD", "Opcje raportow", typeof(bool),
				delegate { return MetodaPodLD.Tak_Nie_P; },
				delegate(object val) { MetodaPodLD.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaPodLD.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaPodLD.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaPodS(FieldStack reflect)
		{
			reflect.Register("MetodaPodS", "Opcje raportow", typeof(bool),
				delegate { return MetodaPodS.Tak_Nie_P; },
				delegate(object val) { MetodaPodS.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaPodS.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaPodS.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetodaPodP(FieldStack reflect)
		{
			reflect.Register("MetodaPodP", "Opcje raportow", typeof(bool),
				delegate { return MetodaPodP.Tak_Nie_P; },
				delegate(object val) { MetodaPodP.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetodaPodP.field_Tak_Nie_P = (bool)val; },
				delegate { return MetodaPodP.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetBilPodTak(FieldStack reflect)
		{
			reflect.Register("MetBilPodTak", "Opcje raportow", typeof(bool),
				delegate { return MetBilPodTak.Tak_Nie_P; },
				delegate(object val) { MetBilPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetBilPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return MetBilPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterMetBilPodNie(FieldStack reflect)
		{
			reflect.Register("MetBilPodNie", "Opcje raportow", typeof(bool),
				delegate { return MetBilPodNie.Tak_Nie_P; },
				delegate(object val) { MetBilPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { MetBilPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return MetBilPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRachBilPodB(FieldStack reflect)
		{
			reflect.Register("RachBilPodB", "Opcje raportow", typeof(bool),
				delegate { return RachBilPodB.Tak_Nie_P; },
				delegate(object val) { RachBilPodB.Tak_Nie_P = (bool)val; },
				delegate(object val) { RachBilPodB.field_Tak_Nie_P = (bool)val; },
				delegate { return RachBilPodB.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRachBilPodP(FieldStack reflect)
		{
			reflect.Register("RachBilPodP", "Opcje raportow", typeof(bool),
				delegate { return RachBilPodP.Tak_Nie_P; },
				delegate(object val) { RachBilPodP.Tak_Nie_P = (bool)val; },
				delegate(object val) { RachBilPodP.field_Tak_Nie_P = (bool)val; },
				delegate { return RachBilPodP.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRachBilPodO(FieldStack reflect)
		{
			reflect.Register("RachBilPodO", "Opcje raportow", typeof(bool),
				delegate { return RachBilPodO.Tak_Nie_P; },
				delegate(object val) { RachBilPodO.Tak_Nie_P = (bool)val; },
				delegate(object val) { RachBilPodO.field_Tak_Nie_P = (bool)val; },
				delegate { return RachBilPodO.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstBilTak(FieldStack reflect)
		{
			reflect.Register("StopaUstBilTak", "Opcje raportow", typeof(bool),
				delegate { return StopaUstBilTak.Tak_Nie_P; },
				delegate(object val) { StopaUstBilTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstBilTak.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstBilTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstBilNie(FieldStack reflect)
		{
			reflect.Register("StopaUstBilNie", "Opcje raportow", typeof(bool),
				delegate { return StopaUstBilNie.Tak_Nie_P; },
				delegate(object val) { StopaUstBilNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstBilNie.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstBilNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstPodTak(FieldStack reflect)
		{
			reflect.Register("StopaUstPodTak", "Opcje raportow", typeof(bool),
				delegate { return StopaUstPodTak.Tak_Nie_P; },
				delegate(object val) { StopaUstPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstPodNie(FieldStack reflect)
		{
			reflect.Register("StopaUstPodNie", "Opcje raportow", typeof(bool),
				delegate { return StopaUstPodNie.Tak_Nie_P; },
				delegate(object val) { StopaUstPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstBilPodTak(FieldStack reflect)
		{
			reflect.Register("StopaUstBilPodTak", "Opcje raportow", typeof(bool),
				delegate { return StopaUstBilPodTak.Tak_Nie_P; },
				delegate(object val) { StopaUstBilPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstBilPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstBilPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaUstBilPodNie(FieldStack reflect)
		{
			reflect.Register("StopaUstBilPodNie", "Opcje raportow", typeof(bool),
				delegate { return StopaUstBilPodNie.Tak_Nie_P; },
				delegate(object val) { StopaUstBilPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaUstBilPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaUstBilPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaProcBilPodTak(FieldStack reflect)
		{
			reflect.Register("StopaProcBilPodTak", "Opcje raportow", typeof(bool),
				delegate { return StopaProcBilPodTak.Tak_Nie_P; },
				delegate(object val) { StopaProcBilPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaProcBilPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaProcBilPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterStopaProcBilPodNie(FieldStack reflect)
		{
			reflect.Register("StopaProcBilPodNie", "Opcje raportow", typeof(bool),
				delegate { return StopaProcBilPodNie.Tak_Nie_P; },
				delegate(object val) { StopaProcBilPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { StopaProcBilPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return StopaProcBilPodNie.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Every Register method passes the same group label, and its first argument is the column
		/// name exactly as spelled in GetStructure.
		/// </summary>
		public virtual void RegisterBlokadaBilTak(FieldStack reflect)
		{
			reflect.Register("BlokadaBilTak", "Opcje raportow", typeof(bool),
				delegate { return BlokadaBilTak.Tak_Nie_P; },
				delegate(object val) { BlokadaBilTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaBilTak.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaBilTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterBlokadaBilNie(FieldStack reflect)
		{
			reflect.Register("BlokadaBilNie", "Opcje raportow", typeof(bool),
				delegate { return BlokadaBilNie.Tak_Nie_P; },
				delegate(object val) { BlokadaBilNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaBilNie.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaBilNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterBlokadaPodTak(FieldStack reflect)
		{
			reflect.Register("BlokadaPodTak", "Opcje raportow", typeof(bool),
				delegate { return BlokadaPodTak.Tak_Nie_P; },
				delegate(object val) { BlokadaPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterBlokadaPodNie(FieldStack reflect)
		{
			reflect.Register("BlokadaPodNie", "Opcje raportow", typeof(bool),
				delegate { return BlokadaPodNie.Tak_Nie_P; },
				delegate(object val) { BlokadaPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterBlokadaBilPodTak(FieldStack reflect)
		{
			reflect.Register("BlokadaBilPodTak", "Opcje raportow", typeof(bool),
				delegate { return BlokadaBilPodTak.Tak_Nie_P; },
				delegate(object val) { BlokadaBilPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaBilPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaBilPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterBlokadaBilPodNie(FieldStack reflect)
		{
			reflect.Register("BlokadaBilPodNie", "Opcje raportow", typeof(bool),
				delegate { return BlokadaBilPodNie.Tak_Nie_P; },
				delegate(object val) { BlokadaBilPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { BlokadaBilPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return BlokadaBilPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwBil1Tak(FieldStack reflect)
		{
			reflect.Register("WspPodwBil1Tak", "Opcje raportow", typeof(bool),
				delegate { return WspPodwBil1Tak.Tak_Nie_P; },
				delegate(object val) { WspPodwBil1Tak.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwBil1Tak.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwBil1Tak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwBil1Nie(FieldStack reflect)
		{
			reflect.Register("WspPodwBil1Nie", "Opcje raportow", typeof(bool),
				delegate { return WspPodwBil1Nie.Tak_Nie_P; },
				delegate(object val) { WspPodwBil1Nie.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwBil1Nie.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwBil1Nie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwPod1Tak(FieldStack reflect)
		{
			reflect.Register("WspPodwPod1Tak", "Opcje raportow", typeof(bool),
				delegate { return WspPodwPod1Tak.Tak_Nie_P; },
				delegate(object val) { WspPodwPod1Tak.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwPod1Tak.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwPod1Tak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwPod1Nie(FieldStack reflect)
		{
			reflect.Register("WspPodwPod1Nie", "Opcje raportow", typeof(bool),
				delegate { return WspPodwPod1Nie.Tak_Nie_P; },
				delegate(object val) { WspPodwPod1Nie.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwPod1Nie.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwPod1Nie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwBilPodTak(FieldStack reflect)
		{
			reflect.Register("WspPodwBilPodTak", "Opcje raportow", typeof(bool),
				delegate { return WspPodwBilPodTak.Tak_Nie_P; },
				delegate(object val) { WspPodwBilPodTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwBilPodTak.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwBilPodTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspPodwBilPodNie(FieldStack reflect)
		{
			reflect.Register("WspPodwBilPodNie", "Opcje raportow", typeof(bool),
				delegate { return WspPodwBilPodNie.Tak_Nie_P; },
				delegate(object val) { WspPodwBilPodNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspPodwBilPodNie.field_Tak_Nie_P = (bool)val; },
				delegate { return WspPodwBilPodNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspSkupNkup1Tak(FieldStack reflect)
		{
			reflect.Register("WspSkupNkup1Tak", "Opcje raportow", typeof(bool),
				delegate { return WspSkupNkup1Tak.Tak_Nie_P; },
				delegate(object val) { WspSkupNkup1Tak.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspSkupNkup1Tak.field_Tak_Nie_P = (bool)val; },
				delegate { return WspSkupNkup1Tak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWspSkupNkup1Nie(FieldStack reflect)
		{
			reflect.Register("WspSkupNkup1Nie", "Opcje raportow", typeof(bool),
				delegate { return WspSkupNkup1Nie.Tak_Nie_P; },
				delegate(object val) { WspSkupNkup1Nie.Tak_Nie_P = (bool)val; },
				delegate(object val) { WspSkupNkup1Nie.field_Tak_Nie_P = (bool)val; },
				delegate { return WspSkupNkup1Nie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterSezonowyTak(FieldStack reflect)
		{
			reflect.Register("SezonowyTak", "Opcje raportow", typeof(bool),
				delegate { return SezonowyTak.Tak_Nie_P; },
				delegate(object val) { SezonowyTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { SezonowyTak.field_Tak_Nie_P = (bool)val; },
				delegate { return SezonowyTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterSezonowyNie(FieldStack reflect)
		{
			reflect.Register("SezonowyNie", "Opcje raportow", typeof(bool),
				delegate { return SezonowyNie.Tak_Nie_P; },
				delegate(object val) { SezonowyNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { SezonowyNie.field_Tak_Nie_P = (bool)val; },
				delegate { return SezonowyNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterCalkUmorzTak(FieldStack reflect)
		{
			reflect.Register("CalkUmorzTak", "Opcje raportow", typeof(bool),
				delegate { return CalkUmorzTak.Tak_Nie_P; },
				delegate(object val) { CalkUmorzTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { CalkUmorzTak.field_Tak_Nie_P = (bool)val; },
				delegate { return CalkUmorzTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterCalkUmorzNie(FieldStack reflect)
		{
			reflect.Register("CalkUmorzNie", "Opcje raportow", typeof(bool),
				delegate { return CalkUmorzNie.Tak_Nie_P; },
				delegate(object val) { CalkUmorzNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { CalkUmorzNie.field_Tak_Nie_P = (bool)val; },
				delegate { return CalkUmorzNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterNKUP0Tak(FieldStack reflect)
		{
			reflect.Register("NKUP0Tak", "Opcje raportow", typeof(bool),
				delegate { return NKUP0Tak.Tak_Nie_P; },
				delegate(object val) { NKUP0Tak.Tak_Nie_P = (bool)val; },
				delegate(object val) { NKUP0Tak.field_Tak_Nie_P = (bool)val; },
				delegate { return NKUP0Tak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterNKUP0Nie(FieldStack reflect)
		{
			reflect.Register("NKUP0Nie", "Opcje raportow", typeof(bool),
				delegate { return NKUP0Nie.Tak_Nie_P; },
				delegate(object val) { NKUP0Nie.Tak_Nie_P = (bool)val; },
				delegate(object val) { NKUP0Nie.field_Tak_Nie_P = (bool)val; },
				delegate { return NKUP0Nie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRozchRRTak(FieldStack reflect)
		{
			reflect.Register("RozchRRTak", "Opcje raportow", typeof(bool),
				delegate { return RozchRRTak.Tak_Nie_P; },
				delegate(object val) { RozchRRTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { RozchRRTak.field_Tak_Nie_P = (bool)val; },
				delegate { return RozchRRTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRozchRRNie(FieldStack reflect)
		{
			reflect.Register("RozchRRNie", "Opcje raportow", typeof(bool),
				delegate { return RozchRRNie.Tak_Nie_P; },
				delegate(object val) { RozchRRNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { RozchRRNie.field_Tak_Nie_P = (bool)val; },
				delegate { return RozchRRNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRozchMMTak(FieldStack reflect)
		{
			reflect.Register("RozchMMTak", "Opcje raportow", typeof(bool),
				delegate { return RozchMMTak.Tak_Nie_P; },
				delegate(object val) { RozchMMTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { RozchMMTak.field_Tak_Nie_P = (bool)val; },
				delegate { return RozchMMTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterRozchMMNie(FieldStack reflect)
		{
			reflect.Register("RozchMMNie", "Opcje raportow", typeof(bool),
				delegate { return RozchMMNie.Tak_Nie_P; },
				delegate(object val) { RozchMMNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { RozchMMNie.field_Tak_Nie_P = (bool)val; },
				delegate { return RozchMMNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterDotacjaTak(FieldStack reflect)
		{
			reflect.Register("DotacjaTak", "Opcje raportow", typeof(bool),
				delegate { return DotacjaTak.Tak_Nie_P; },
				delegate(object val) { DotacjaTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { DotacjaTak.field_Tak_Nie_P = (bool)val; },
				delegate { return DotacjaTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterDotacjaNie(FieldStack reflect)
		{
			reflect.Register("DotacjaNie", "Opcje raportow", typeof(bool),
				delegate { return DotacjaNie.Tak_Nie_P; },
				delegate(object val) { DotacjaNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { DotacjaNie.field_Tak_Nie_P = (bool)val; },
				delegate { return DotacjaNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterUlgaTak(FieldStack reflect)
		{
			reflect.Register("UlgaTak", "Opcje raportow", typeof(bool),
				delegate { return UlgaTak.Tak_Nie_P; },
				delegate(object val) { UlgaTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { UlgaTak.field_Tak_Nie_P = (bool)val; },
				delegate { return UlgaTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterUlgaNie(FieldStack reflect)
		{
			reflect.Register("UlgaNie", "Opcje raportow", typeof(bool),
				delegate { return UlgaNie.Tak_Nie_P; },
				delegate(object val) { UlgaNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { UlgaNie.field_Tak_Nie_P = (bool)val; },
				delegate { return UlgaNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterUmAmTak(FieldStack reflect)
		{
			reflect.Register("UmAmTak", "Opcje raportow", typeof(bool),
				delegate { return UmAmTak.Tak_Nie_P; },
				delegate(object val) { UmAmTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { UmAmTak.field_Tak_Nie_P = (bool)val; },
				delegate { return UmAmTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterUmAmNie(FieldStack reflect)
		{
			reflect.Register("UmAmNie", "Opcje raportow", typeof(bool),
				delegate { return UmAmNie.Tak_Nie_P; },
				delegate(object val) { UmAmNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { UmAmNie.field_Tak_Nie_P = (bool)val; },
				delegate { return UmAmNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterCzSklTak(FieldStack reflect)
		{
			reflect.Register("CzSklTak", "Opcje raportow", typeof(bool),
				delegate { return CzSklTak.Tak_Nie_P; },
				delegate(object val) { CzSklTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { CzSklTak.field_Tak_Nie_P = (bool)val; },
				delegate { return CzSklTak.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterCzSklNie(FieldStack reflect)
		{
			reflect.Register("CzSklNie", "Opcje raportow", typeof(bool),
				delegate { return CzSklNie.Tak_Nie_P; },
				delegate(object val) { CzSklNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { CzSklNie.field_Tak_Nie_P = (bool)val; },
				delegate { return CzSklNie.isDirty_Tak_Nie_P; }
			);
		}
		public virtual void RegisterWieleMPKTak(FieldStack reflect)
		{
			reflect.Register("WieleMPKTak", "Opcje raportow", typeof(bool),
				delegate { return WieleMPKTak.Tak_Nie_P; },
				delegate(object val) { WieleMPKTak.Tak_Nie_P = (bool)val; },
				delegate(object val) { WieleMPKTak.field_Tak_Nie_P = (bool)val; },
				delegate { return WieleMPKTak.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Last registrar. No method in this class calls the Register methods, so each caller
		/// decides which fields a FieldStack receives.
		/// </summary>
		public virtual void RegisterWieleMPKNie(FieldStack reflect)
		{
			reflect.Register("WieleMPKNie", "Opcje raportow", typeof(bool),
				delegate { return WieleMPKNie.Tak_Nie_P; },
				delegate(object val) { WieleMPKNie.Tak_Nie_P = (bool)val; },
				delegate(object val) { WieleMPKNie.field_Tak_Nie_P = (bool)val; },
				delegate { return WieleMPKNie.isDirty_Tak_Nie_P; }
			);
		}

		/// <summary>
		/// Returns the default name even while SetSource has pushed another. Every SQL statement
		/// here uses SourceName instead.
		/// </summary>
		public virtual string GetName() { return origSourceName; }
		/// <summary>
		/// Same fixed name that every DataEngine in this class receives.
		/// </summary>
		public virtual string GetDatabase() { return databaseName; }
		/// <summary>
		/// Describes the 63 columns in table order: the two varchar key columns, then 61 bit flags,
		/// all not null. Each SqlColumn gets the column name, its SQL type text and the name again.
		/// A new list is built on every call, so a caller changing it does not affect later calls.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> struc = new List<SqlColumn>();
			// These widths and types must agree with the literal DDL in CreateTable; neither is
			// derived from the other.
			struc.Add(new SqlColumn("Operator", "varchar(10) not null", "Operator"));
			struc.Add(new SqlColumn("NaOpcji", "varchar(20) not null", "NaOpcji"));
			// From here on every column is a bit flag backed by a DataTak_Nie_P holder of the same
			// name.
			struc.Add(new SqlColumn("Domyslna", "bit not null", "Domyslna"));
			struc.Add(new SqlColumn("LiczUmAmUA", "bit not null", "LiczUmAmUA"));
			struc.Add(new SqlColumn("LiczUmAmU", "bit not null", "LiczUmAmU"));
			struc.Add(new SqlColumn("LiczUmAmNN", "bit not null", "LiczUmAmNN"));
			struc.Add(new SqlColumn("MetodaBilL", "bit not null", "MetodaBilL"));
			struc.Add(new SqlColumn("MetodaBilD", "bit not null", "MetodaBilD"));
			struc.Add(new SqlColumn("MetodaBilLD", "bit not null", "MetodaBilLD"));
			struc.Add(new SqlColumn("MetodaBilS", "bit not null", "MetodaBilS"));
			struc.Add(new SqlColumn("MetodaBilP", "bit not null", "MetodaBilP"));
			struc.Add(new SqlColumn("MetodaPodL", "bit not null", "MetodaPodL"));
			struc.Add(new SqlColumn("MetodaPodD", "bit not null", "MetodaPodD"));
			struc.Add(new SqlColumn("MetodaPodLD", "bit not null", "MetodaPodLD"));
			struc.Add(new SqlColumn("MetodaPodS", "bit not null", "MetodaPodS"));
			struc.Add(new SqlColumn("MetodaPodP", "bit not null", "MetodaPodP"));
			struc.Add(new SqlColumn("MetBilPodTak", "bit not null", "MetBilPodTak"));
			struc.Add(new SqlColumn("MetBilPodNie", "bit not null", "MetBilPodNie"));
			struc.Add(new SqlColumn("RachBilPodB", "bit not null", "RachBilPodB"));
			struc.Add(new SqlColumn("RachBilPodP", "bit not null", "RachBilPodP"));
			struc.Add(new SqlColumn("RachBilPodO", "bit not null", "RachBilPodO"));
			struc.Add(new SqlColumn("StopaUstBilTak", "bit not null", "StopaUstBilTak"));
			struc.Add(new SqlColumn("StopaUstBilNie", "bit not null", "StopaUstBilNie"));
			struc.Add(new SqlColumn("StopaUstPodTak", "bit not null", "StopaUstPodTak"));
			struc.Add(new SqlColumn("StopaUstPodNie", "bit not null", "StopaUstPodNie"));
			struc.Add(new SqlColumn("StopaUstBilPodTak", "bit not null", "StopaUstBilPodTak"));
			struc.Add(new SqlColumn("StopaUstBilPodNie", "bit not null", "StopaUstBilPodNie"));
			struc.Add(new SqlColumn("StopaProcBilPodTak", "bit not null", "StopaProcBilPodTak"));
			struc.Add(new SqlColumn("StopaProcBilPodNie", "bit not null", "StopaProcBilPodNie"));
			struc.Add(new SqlColumn("BlokadaBilTak", "bit not null", "BlokadaBilTak"));
			struc.Add(new SqlColumn("BlokadaBilNie", "bit not null", "BlokadaBilNie"));
			struc.Add(new SqlColumn("BlokadaPodTak", "bit not null", "BlokadaPodTak"));
			struc.Add(new SqlColumn("BlokadaPodNie", "bit not null", "BlokadaPodNie"));
			struc.Add(new SqlColumn("BlokadaBilPodTak", "bit not null", "BlokadaBilPodTak"));
			struc.Add(new SqlColumn("BlokadaBilPodNie", "bit not null", "BlokadaBilPodNie"));
			struc.Add(new SqlColumn("WspPodwBil1Tak", "bit not null", "WspPodwBil1Tak"));
			struc.Add(new SqlColumn("WspPodwBil1Nie", "bit not null", "WspPodwBil1Nie"));
			struc.Add(new SqlColumn("WspPodwPod1Tak", "bit not null", "WspPodwPod1Tak"));
			struc.Add(new SqlColumn("WspPodwPod1Nie", "bit not null", "WspPodwPod1Nie"));
			struc.Add(new SqlColumn("WspPodwBilPodTak", "bit not null", "WspPodwBilPodTak"));
			struc.Add(new SqlColumn("WspPodwBilPodNie", "bit not null", "WspPodwBilPodNie"));
			struc.Add(new SqlColumn("WspSkupNkup1Tak", "bit not null", "WspSkupNkup1Tak"));
			struc.Add(new SqlColumn("WspSkupNkup1Nie", "bit not null", "WspSkupNkup1Nie"));
			struc.Add(new SqlColumn("SezonowyTak", "bit not null", "SezonowyTak"));
			struc.Add(new SqlColumn("SezonowyNie", "bit not null", "SezonowyNie"));
			struc.Add(new SqlColumn("CalkUmorzTak", "bit not null", "CalkUmorzTak"));
			struc.Add(new SqlColumn("CalkUmorzNie", "bit not null", "CalkUmorzNie"));
			struc.Add(new SqlColumn("NKUP0Tak", "bit not null", "NKUP0Tak"));
			struc.Add(new SqlColumn("NKUP0Nie", "bit not null", "NKUP0Nie"));
			struc.Add(new SqlColumn("RozchRRTak", "bit not null", "RozchRRTak"));
			struc.Add(new SqlColumn("RozchRRNie", "bit not null", "RozchRRNie"));
			struc.Add(new SqlColumn("RozchMMTak", "bit not null", "RozchMMTak"));
			struc.Add(new SqlColumn("RozchMMNie", "bit not null", "RozchMMNie"));
			struc.Add(new SqlColumn("DotacjaTak", "bit not null", "DotacjaTak"));
			struc.Add(new SqlColumn("DotacjaNie", "bit not null", "DotacjaNie"));
			struc.Add(new SqlColumn("UlgaTak", "bit not null", "UlgaTak"));
			struc.Add(new SqlColumn("UlgaNie", "bit not null", "UlgaNie"));
			struc.Add(new SqlColumn("UmAmTak", "bit not null", "UmAmTak"));
			struc.Add(new SqlColumn("UmAmNie", "bit not null", "UmAmNie"));
			struc.Add(new SqlColumn("CzSklTak", "bit not null", "CzSklTak"));
			struc.Add(new SqlColumn("CzSklNie", "bit not null", "CzSklNie"));
			struc.Add(new SqlColumn("WieleMPKTak", "bit not null", "WieleMPKTak"));
			struc.Add(new SqlColumn("WieleMPKNie", "bit not null", "WieleMPKNie"));
			// Order matches the column list of the INSERT statement, though Insert binds its
			// values by parameter name rather than position.
			return struc;
		}

		/// <summary>
		/// ORs all 63 dirty flags with the non-short-circuit operator. The result is true if any
		/// column changed since the last ResetDirty; for example, if only the NaOpcji setter has
		/// run with a new value, every term is false except isDirty_NaOpcji, so the result is true.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool any = false;
			// The Operator flag comes from its holder, the NaOpcji flag from this class, and the
			// rest from each DataTak_Nie_P. A column missing from this list would never make the
			// object count as changed.
			any |= Operator.isDirty_Operator;
			any |= isDirty_NaOpcji;
			any |= Domyslna.isDirty_Tak_Nie_P;
			any |= LiczUmAmUA.isDirty_Tak_Nie_P;
			any |= LiczUmAmU.isDirty_Tak_Nie_P;
			any |= LiczUmAmNN.isDirty_Tak_Nie_P;
			any |= MetodaBilL.isDirty_Tak_Nie_P;
			any |= MetodaBilD.isDirty_Tak_Nie_P;
			any |= MetodaBilLD.isDirty_Tak_Nie_P;
			any |= MetodaBilS.isDirty_Tak_Nie_P;
			any |= MetodaBilP.isDirty_Tak_Nie_P;
			any |= MetodaPodL.isDirty_Tak_Nie_P;
			any |= MetodaPodD.isDirty_Tak_Nie_P;
			any |= MetodaPodLD.isDirty_Tak_Nie_P;
			any |= MetodaPodS.isDirty_Tak_Nie_P;
			any |= MetodaPodP.isDirty_Tak_Nie_P;
			any |= MetBilPodTak.isDirty_Tak_Nie_P;
			any |= MetBilPodNie.isDirty_Tak_Nie_P;
			any |= RachBilPodB.isDirty_Tak_Nie_P;
			any |= RachBilPodP.isDirty_Tak_Nie_P;
			any |= RachBilPodO.isDirty_Tak_Nie_P;
			any |= StopaUstBilTak.isDirty_Tak_Nie_P;
			any |= StopaUstBilNie.isDirty_Tak_Nie_P;
			any |= StopaUstPodTak.isDirty_Tak_Nie_P;
			any |= StopaUstPodNie.isDirty_Tak_Nie_P;
			any |= StopaUstBilPodTak.isDirty_Tak_Nie_P;
			any |= StopaUstBilPodNie.isDirty_Tak_Nie_P;
			any |= StopaProcBilPodTak.isDirty_Tak_Nie_P;
			any |= StopaProcBilPodNie.isDirty_Tak_Nie_P;
			any |= BlokadaBilTak.isDirty_Tak_Nie_P;
			any |= BlokadaBilNie.isDirty_Tak_Nie_P;
			any |= BlokadaPodTak.isDirty_Tak_Nie_P;
			any |= BlokadaPodNie.isDirty_Tak_Nie_P;
			any |= BlokadaBilPodTak.isDirty_Tak_Nie_P;
			any |= BlokadaBilPodNie.isDirty_Tak_Nie_P;
			any |= WspPodwBil1Tak.isDirty_Tak_Nie_P;
			any |= WspPodwBil1Nie.isDirty_Tak_Nie_P;
			any |= WspPodwPod1Tak.isDirty_Tak_Nie_P;
			any |= WspPodwPod1Nie.isDirty_Tak_Nie_P;
			any |= WspPodwBilPodTak.isDirty_Tak_Nie_P;
			any |= WspPodwBilPodNie.isDirty_Tak_Nie_P;
			any |= WspSkupNkup1Tak.isDirty_Tak_Nie_P;
			any |= WspSkupNkup1Nie.isDirty_Tak_Nie_P;
			any |= SezonowyTak.isDirty_Tak_Nie_P;
			any |= SezonowyNie.isDirty_Tak_Nie_P;
			any |= CalkUmorzTak.isDirty_Tak_Nie_P;
			any |= CalkUmorzNie.isDirty_Tak_Nie_P;
			any |= NKUP0Tak.isDirty_Tak_Nie_P;
			any |= NKUP0Nie.isDirty_Tak_Nie_P;
			any |= RozchRRTak.isDirty_Tak_Nie_P;
			any |= RozchRRNie.isDirty_Tak_Nie_P;
			any |= RozchMMTak.isDirty_Tak_Nie_P;
			any |= RozchMMNie.isDirty_Tak_Nie_P;
			any |= DotacjaTak.isDirty_Tak_Nie_P;
			any |= DotacjaNie.isDirty_Tak_Nie_P;
			any |= UlgaTak.isDirty_Tak_Nie_P;
			any |= UlgaNie.isDirty_Tak_Nie_P;
			any |= UmAmTak.isDirty_Tak_Nie_P;
			any |= UmAmNie.isDirty_Tak_Nie_P;
			any |= CzSklTak.isDirty_Tak_Nie_P;
			any |= CzSklNie.isDirty_Tak_Nie_P;
			any |= WieleMPKTak.isDirty_Tak_Nie_P;
			// Last term; there is one entry per column in GetStructure.
			any |= WieleMPKNie.isDirty_Tak_Nie_P;
			return any;
		}

		/// <summary>
		/// Clears all 63 flags. Neither Insert nor Update clears them, so unless this is called, a
		/// later Update resends every column that was already written.
		/// </summary>
		public virtual void ResetDirty()
		{
			// Clearing a key flag here also means Update will not move the identity to that key's
			// current value.
			Operator.isDirty_Operator = false;
			isDirty_NaOpcji = false;
			Domyslna.isDirty_Tak_Nie_P = false;
			LiczUmAmUA.isDirty_Tak_Nie_P = false;
			LiczUmAmU.isDirty_Tak_Nie_P = false;
			LiczUmAmNN.isDirty_Tak_Nie_P = false;
			MetodaBilL.isDirty_Tak_Nie_P = false;
			MetodaBilD.isDirty_Tak_Nie_P = false;
			MetodaBilLD.isDirty_Tak_Nie_P = false;
			MetodaBilS.isDirty_Tak_Nie_P = false;
			MetodaBilP.isDirty_Tak_Nie_P = false;
			MetodaPodL.isDirty_Tak_Nie_P = false;
			MetodaPodD.isDirty_Tak_Nie_P = false;
			MetodaPodLD.isDirty_Tak_Nie_P = false;
			MetodaPodS.isDirty_Tak_Nie_P = false;
			MetodaPodP.isDirty_Tak_Nie_P = false;
			MetBilPodTak.isDirty_Tak_Nie_P = false;
			MetBilPodNie.isDirty_Tak_Nie_P = false;
			RachBilPodB.isDirty_Tak_Nie_P = false;
			RachBilPodP.isDirty_Tak_Nie_P = false;
			RachBilPodO.isDirty_Tak_Nie_P = false;
			StopaUstBilTak.isDirty_Tak_Nie_P = false;
			StopaUstBilNie.isDirty_Tak_Nie_P = false;
			StopaUstPodTak.isDirty_Tak_Nie_P = false;
			StopaUstPodNie.isDirty_Tak_Nie_P = false;
			StopaUstBilPodTak.isDirty_Tak_Nie_P = false;
			StopaUstBilPodNie.isDirty_Tak_Nie_P = false;
			StopaProcBilPodTak.isDirty_Tak_Nie_P = false;
			StopaProcBilPodNie.isDirty_Tak_Nie_P = false;
			BlokadaBilTak.isDirty_Tak_Nie_P = false;
			BlokadaBilNie.isDirty_Tak_Nie_P = false;
			BlokadaPodTak.isDirty_Tak_Nie_P = false;
			BlokadaPodNie.isDirty_Tak_Nie_P = false;
			BlokadaBilPodTak.isDirty_Tak_Nie_P = false;
			BlokadaBilPodNie.isDirty_Tak_Nie_P = false;
			WspPodwBil1Tak.isDirty_Tak_Nie_P = false;
			WspPodwBil1Nie.isDirty_Tak_Nie_P = false;
			WspPodwPod1Tak.isDirty_Tak_Nie_P = false;
			WspPodwPod1Nie.isDirty_Tak_Nie_P = false;
			WspPodwBilPodTak.isDirty_Tak_Nie_P = false;
			WspPodwBilPodNie.isDirty_Tak_Nie_P = false;
			WspSkupNkup1Tak.isDirty_Tak_Nie_P = false;
			WspSkupNkup1Nie.isDirty_Tak_Nie_P = false;
			SezonowyTak.isDirty_Tak_Nie_P = false;
			SezonowyNie.isDirty_Tak_Nie_P = false;
			CalkUmorzTak.isDirty_Tak_Nie_P = false;
			CalkUmorzNie.isDirty_Tak_Nie_P = false;
			NKUP0Tak.isDirty_Tak_Nie_P = false;
			NKUP0Nie.isDirty_Tak_Nie_P = false;
			RozchRRTak.isDirty_Tak_Nie_P = false;
			RozchRRNie.isDirty_Tak_Nie_P = false;
			RozchMMTak.isDirty_Tak_Nie_P = false;
			RozchMMNie.isDirty_Tak_Nie_P = false;
			DotacjaTak.isDirty_Tak_Nie_P = false;
			DotacjaNie.isDirty_Tak_Nie_P = false;
			UlgaTak.isDirty_Tak_Nie_P = false;
			UlgaNie.isDirty_Tak_Nie_P = false;
			UmAmTak.isDirty_Tak_Nie_P = false;
			UmAmNie.isDirty_Tak_Nie_P = false;
			CzSklTak.isDirty_Tak_Nie_P = false;
			CzSklNie.isDirty_Tak_Nie_P = false;
			WieleMPKTak.isDirty_Tak_Nie_P = false;
			// Last flag. A column missing here would stay dirty through every ResetDirty.
			WieleMPKNie.isDirty_Tak_Nie_P = false;
		}

		/// <summary>
		/// Pushes a table name onto the static stack, and calls must pair with ResetSource. After
		/// SetSource("a") then SetSource("b"), statements go to b; one ResetSource returns them to
		/// a, and a second returns them to the default.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Pops the latest pushed name. On an empty stack the index is -1, so List.RemoveAt throws
		/// ArgumentOutOfRangeException; an unpaired call therefore fails rather than removing the
		/// default.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		/// <summary>
		/// Stored as given and used only when GetSource builds its engine.
		/// </summary>
		public virtual void SetFields(String fields)
		{
			this.fields = fields;
		}
		/// <summary>
		/// Stored as given and used only by GetSource. GetKey can supply text over the key columns.
		/// </summary>
		public virtual void SetOrder(String order)
		{
			this.order = order;
		}
		/// <summary>
		/// Stored as given and used only by GetSource; null means no filter text is passed.
		/// </summary>
		public virtual void SetWhereFilter(String whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		/// <summary>
		/// Builds a new DataEngine for reading from the current table with the stored fields,
		/// filter and order. It is not cached, so each call picks up the table name in effect at
		/// that moment.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		/// <summary>
		/// The table has one key, made of Operator and NaOpcji together.
		/// </summary>
		public virtual int KeyCount() { return 1; }
		/// <summary>
		/// Returns ordering text over the key columns: ascending when normalOrder is true, each
		/// column DESC otherwise. Both branches of the keyNumber test return the same text, so
		/// keyNumber 0, 1 or 2 with normalOrder true all give Operator, NaOpcji.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					 return "Operator, NaOpcji";
				else
					return "Operator DESC, NaOpcji DESC";
			}
			else
			{
				if (normalOrder)
					 return "Operator, NaOpcji";
				else
					return "Operator DESC, NaOpcji DESC";
			}
		}

		/// <summary>
		/// Creates the current table only when INFORMATION_SCHEMA.TABLES has no row for its name.
		/// The test filters on TABLE_NAME alone, so a table of that name in any schema of the
		/// database suppresses creation.
		/// </summary>
		public virtual void CreateTable()
		{
			// The column list is literal text that must be kept in step with GetStructure, Insert
			// and Update by hand. Only the table name is concatenated into it.
			DataEngine task = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Operator varchar(10) not null, NaOpcji varchar(20) not null, Domyslna bit not null, LiczUmAmUA bit not null, LiczUmAmU bit not null, LiczUmAmNN bit not null, MetodaBilL bit not null, MetodaBilD bit not null, MetodaBilLD bit not null, MetodaBilS bit not null, MetodaBilP bit not null, MetodaPodL bit not null, MetodaPodD bit not null, MetodaPodLD bit not null, MetodaPodS bit not null, MetodaPodP bit not null, MetBilPodTak bit not null, MetBilPodNie bit not null, RachBilPodB bit not null, RachBilPodP bit not null, RachBilPodO bit not null, StopaUstBilTak bit not null, StopaUstBilNie bit not null, StopaUstPodTak bit not null, StopaUstPodNie bit not null, StopaUstBilPodTak bit not null, StopaUstBilPodNie bit not null, StopaProcBilPodTak bit not null, StopaProcBilPodNie bit not null, BlokadaBilTak bit not null, BlokadaBilNie bit not null, BlokadaPodTak bit not null, BlokadaPodNie bit not null, BlokadaBilPodTak bit not null, BlokadaBilPodNie bit not null, WspPodwBil1Tak bit not null, WspPodwBil1Nie bit not null, WspPodwPod1Tak bit not null, WspPodwPod1Nie bit not null, WspPodwBilPodTak bit not null, WspPodwBilPodNie bit not null, WspSkupNkup1Tak bit not null, WspSkupNkup1Nie bit not null, SezonowyTak bit not null, SezonowyNie bit not null, CalkUmorzTak bit not null, CalkUmorzNie bit not null, NKUP0Tak bit not null, NKUP0Nie bit not null, RozchRRTak bit not null, RozchRRNie bit not null, RozchMMTak bit not null, RozchMMNie bit not null, DotacjaTak bit not null, DotacjaNie bit not null, UlgaTak bit not null, UlgaNie bit not null, UmAmTak bit not null, UmAmNie bit not null, CzSklTak bit not null, CzSklNie bit not null, WieleMPKTak bit not null, WieleMPKNie bit not null)");
			// The existence test binds the plain SourceName, as INFORMATION_SCHEMA stores it,
			// while the CREATE statement uses the SQL-safe form of the same name.
			task.AddKnown("TableName", Storage.StringToDbString(SourceName));
			task.Execute();
		}
		/// <summary>
		/// True means no key is recorded. If either identity part is null, Write takes the Insert
		/// path.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return identityOperator == null || identityNaOpcji == null;
		}
		/// <summary>
		/// Chooses the statement from the recorded key, not from IsDirty. A new object inserts all
		/// columns even when nothing changed; a loaded one sends an UPDATE only when some flag is
		/// set.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}
		/// <summary>
		/// Inserts every column from the current values and ignores dirty flags, then records the
		/// key through UpdateIdentity so the next Write updates this row. Dirty flags stay set, so
		/// ResetDirty must follow if the next Update should send only later changes.
		/// </summary>
		public virtual void Insert()
		{
			// Column and parameter lists follow GetStructure's order. Each @name is bound below by
			// AddKnown, using the same conversion the Prepare methods apply.
			DataEngine task = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Operator, NaOpcji, Domyslna, LiczUmAmUA, LiczUmAmU, LiczUmAmNN, MetodaBilL, MetodaBilD, MetodaBilLD, MetodaBilS, MetodaBilP, MetodaPodL, MetodaPodD, MetodaPodLD, MetodaPodS, MetodaPodP, MetBilPodTak, MetBilPodNie, RachBilPodB, RachBilPodP, RachBilPodO, StopaUstBilTak, StopaUstBilNie, StopaUstPodTak, StopaUstPodNie, StopaUstBilPodTak, StopaUstBilPodNie, StopaProcBilPodTak, StopaProcBilPodNie, BlokadaBilTak, BlokadaBilNie, BlokadaPodTak, BlokadaPodNie, BlokadaBilPodTak, BlokadaBilPodNie, WspPodwBil1Tak, WspPodwBil1Nie, WspPodwPod1Tak, WspPodwPod1Nie, WspPodwBilPodTak, WspPodwBilPodNie, WspSkupNkup1Tak, WspSkupNkup1Nie, SezonowyTak, SezonowyNie, CalkUmorzTak, CalkUmorzNie, NKUP0Tak, NKUP0Nie, RozchRRTak, RozchRRNie, RozchMMTak, RozchMMNie, DotacjaTak, DotacjaNie, UlgaTak, UlgaNie, UmAmTak, UmAmNie, CzSklTak, CzSklNie, WieleMPKTak, WieleMPKNie) VALUES (@Operator, @NaOpcji, @Domyslna, @LiczUmAmUA, @LiczUmAmU, @LiczUmAmNN, @MetodaBilL, @MetodaBilD, @MetodaBilLD, @MetodaBilS, @MetodaBilP, @MetodaPodL, @MetodaPodD, @MetodaPodLD, @MetodaPodS, @MetodaPodP, @MetBilPodTak, @MetBilPodNie, @RachBilPodB, @RachBilPodP, @RachBilPodO, @StopaUstBilTak, @StopaUstBilNie, @StopaUstPodTak, @StopaUstPodNie, @StopaUstBilPodTak, @StopaUstBilPodNie, @StopaProcBilPodTak, @StopaProcBilPodNie, @BlokadaBilTak, @BlokadaBilNie, @BlokadaPodTak, @BlokadaPodNie, @BlokadaBilPodTak, @BlokadaBilPodNie, @WspPodwBil1Tak, @WspPodwBil1Nie, @WspPodwPod1Tak, @WspPodwPod1Nie, @WspPodwBilPodTak, @WspPodwBilPodNie, @WspSkupNkup1Tak, @WspSkupNkup1Nie, @SezonowyTak, @SezonowyNie, @CalkUmorzTak, @CalkUmorzNie, @NKUP0Tak, @NKUP0Nie, @RozchRRTak, @RozchRRNie, @RozchMMTak, @RozchMMNie, @DotacjaTak, @DotacjaNie, @UlgaTak, @UlgaNie, @UmAmTak, @UmAmNie, @CzSklTak, @CzSklNie, @WieleMPKTak, @WieleMPKNie); SELECT SCOPE_IDENTITY();");
			// Key values come from the properties, so NaOpcji is sent in its ZeroStr form.
			task.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
			task.AddKnown("NaOpcji", Storage.StringToDbString(NaOpcji));
			task.AddKnown("Domyslna", Storage.BooleanToDbBit(Domyslna.Tak_Nie_P));
			task.AddKnown("LiczUmAmUA", Storage.BooleanToDbBit(LiczUmAmUA.Tak_Nie_P));
			task.AddKnown("LiczUmAmU", Storage.BooleanToDbBit(LiczUmAmU.Tak_Nie_P));
			task.AddKnown("LiczUmAmNN", Storage.BooleanToDbBit(LiczUmAmNN.Tak_Nie_P));
			task.AddKnown("MetodaBilL", Storage.BooleanToDbBit(MetodaBilL.Tak_Nie_P));
			task.AddKnown("MetodaBilD", Storage.BooleanToDbBit(MetodaBilD.Tak_Nie_P));
			task.AddKnown("MetodaBilLD", Storage.BooleanToDbBit(MetodaBilLD.Tak_Nie_P));
			task.AddKnown("MetodaBilS", Storage.BooleanToDbBit(MetodaBilS.Tak_Nie_P));
			task.AddKnown("MetodaBilP", Storage.BooleanToDbBit(MetodaBilP.Tak_Nie_P));
			task.AddKnown("MetodaPodL", Storage.BooleanToDbBit(MetodaPodL.Tak_Nie_P));
			task.AddKnown("MetodaPodD", Storage.BooleanToDbBit(MetodaPodD.Tak_Nie_P));
			task.AddKnown("MetodaPodLD", Storage.BooleanToDbBit(MetodaPodLD.Tak_Nie_P));
			task.AddKnown("MetodaPodS", Storage.BooleanToDbBit(MetodaPodS.Tak_Nie_P));
			task.AddKnown("MetodaPodP", Storage.BooleanToDbBit(MetodaPodP.Tak_Nie_P));
			task.AddKnown("MetBilPodTak", Storage.BooleanToDbBit(MetBilPodTak.Tak_Nie_P));
			task.AddKnown("MetBilPodNie", Storage.BooleanToDbBit(MetBilPodNie.Tak_Nie_P));
			task.AddKnown("RachBilPodB", Storage.BooleanToDbBit(RachBilPodB.Tak_Nie_P));
			task.AddKnown("RachBilPodP", Storage.BooleanToDbBit(RachBilPodP.Tak_Nie_P));
			task.AddKnown("RachBilPodO", Storage.BooleanToDbBit(RachBilPodO.Tak_Nie_P));
			task.AddKnown("StopaUstBilTak", Storage.BooleanToDbBit(StopaUstBilTak.Tak_Nie_P));
			task.AddKnown("StopaUstBilNie", Storage.BooleanToDbBit(StopaUstBilNie.Tak_Nie_P));
			task.AddKnown("StopaUstPodTak", Storage.BooleanToDbBit(StopaUstPodTak.Tak_Nie_P));
			task.AddKnown("StopaUstPodNie", Storage.BooleanToDbBit(StopaUstPodNie.Tak_Nie_P));
			task.AddKnown("StopaUstBilPodTak", Storage.BooleanToDbBit(StopaUstBilPodTak.Tak_Nie_P));
			task.AddKnown("StopaUstBilPodNie", Storage.BooleanToDbBit(StopaUstBilPodNie.Tak_Nie_P));
			task.AddKnown("StopaProcBilPodTak", Storage.BooleanToDbBit(StopaProcBilPodTak.Tak_Nie_P));
			task.AddKnown("StopaProcBilPodNie", Storage.BooleanToDbBit(StopaProcBilPodNie.Tak_Nie_P));
			task.AddKnown("BlokadaBilTak", Storage.BooleanToDbBit(BlokadaBilTak.Tak_Nie_P));
			task.AddKnown("BlokadaBilNie", Storage.BooleanToDbBit(BlokadaBilNie.Tak_Nie_P));
			task.AddKnown("BlokadaPodTak", Storage.BooleanToDbBit(BlokadaPodTak.Tak_Nie_P));
			task.AddKnown("BlokadaPodNie", Storage.BooleanToDbBit(BlokadaPodNie.Tak_Nie_P));
			task.AddKnown("BlokadaBilPodTak", Storage.BooleanToDbBit(BlokadaBilPodTak.Tak_Nie_P));
			task.AddKnown("BlokadaBilPodNie", Storage.BooleanToDbBit(BlokadaBilPodNie.Tak_Nie_P));
			task.AddKnown("WspPodwBil1Tak", Storage.BooleanToDbBit(WspPodwBil1Tak.Tak_Nie_P));
			task.AddKnown("WspPodwBil1Nie", Storage.BooleanToDbBit(WspPodwBil1Nie.Tak_Nie_P));
			task.AddKnown("WspPodwPod1Tak", Storage.BooleanToDbBit(WspPodwPod1Tak.Tak_Nie_P));
			task.AddKnown("WspPodwPod1Nie", Storage.BooleanToDbBit(WspPodwPod1Nie.Tak_Nie_P));
			task.AddKnown("WspPodwBilPodTak", Storage.BooleanToDbBit(WspPodwBilPodTak.Tak_Nie_P));
			task.AddKnown("WspPodwBilPodNie", Storage.BooleanToDbBit(WspPodwBilPodNie.Tak_Nie_P));
			task.AddKnown("WspSkupNkup1Tak", Storage.BooleanToDbBit(WspSkupNkup1Tak.Tak_Nie_P));
			task.AddKnown("WspSkupNkup1Nie", Storage.BooleanToDbBit(WspSkupNkup1Nie.Tak_Nie_P));
			task.AddKnown("SezonowyTak", Storage.BooleanToDbBit(SezonowyTak.Tak_Nie_P));
			task.AddKnown("SezonowyNie", Storage.BooleanToDbBit(SezonowyNie.Tak_Nie_P));
			task.AddKnown("CalkUmorzTak", Storage.BooleanToDbBit(CalkUmorzTak.Tak_Nie_P));
			task.AddKnown("CalkUmorzNie", Storage.BooleanToDbBit(CalkUmorzNie.Tak_Nie_P));
			task.AddKnown("NKUP0Tak", Storage.BooleanToDbBit(NKUP0Tak.Tak_Nie_P));
			task.AddKnown("NKUP0Nie", Storage.BooleanToDbBit(NKUP0Nie.Tak_Nie_P));
			task.AddKnown("RozchRRTak", Storage.BooleanToDbBit(RozchRRTak.Tak_Nie_P));
			task.AddKnown("RozchRRNie", Storage.BooleanToDbBit(RozchRRNie.Tak_Nie_P));
			task.AddKnown("RozchMMTak", Storage.BooleanToDbBit(RozchMMTak.Tak_Nie_P));
			task.AddKnown("RozchMMNie", Storage.BooleanToDbBit(RozchMMNie.Tak_Nie_P));
			task.AddKnown("DotacjaTak", Storage.BooleanToDbBit(DotacjaTak.Tak_Nie_P));
			task.AddKnown("DotacjaNie", Storage.BooleanToDbBit(DotacjaNie.Tak_Nie_P));
			task.AddKnown("UlgaTak", Storage.BooleanToDbBit(UlgaTak.Tak_Nie_P));
			task.AddKnown("UlgaNie", Storage.BooleanToDbBit(UlgaNie.Tak_Nie_P));
			task.AddKnown("UmAmTak", Storage.BooleanToDbBit(UmAmTak.Tak_Nie_P));
			task.AddKnown("UmAmNie", Storage.BooleanToDbBit(UmAmNie.Tak_Nie_P));
			task.AddKnown("CzSklTak", Storage.BooleanToDbBit(CzSklTak.Tak_Nie_P));
			task.AddKnown("CzSklNie", Storage.BooleanToDbBit(CzSklNie.Tak_Nie_P));
			task.AddKnown("WieleMPKTak", Storage.BooleanToDbBit(WieleMPKTak.Tak_Nie_P));
			task.AddKnown("WieleMPKNie", Storage.BooleanToDbBit(WieleMPKNie.Tak_Nie_P));
			// UpdateIdentity runs only after InitSource returns. If the insert throws, the
			// identity stays null and a retry through Write inserts again.
			task.InitSource();
			UpdateIdentity();
		}
		public virtual void Update()
		{
			// The engine is created before the key check, so it exists even on the early return;
			// its SQL is set later through SetSQL.
			DataEngine task = new DataEngine(databaseName);
			// With no recorded key there is no row to match, so the method returns without writing
			// anything and without falling back to Insert.
			if (identityOperator == null || identityNaOpcji == null)
				return;
			// Builds the SET list. Each block adds a separator only when the list is not empty, so
			// with only Domyslna and UlgaTak dirty the list is Domyslna=@Domyslna,
			// UlgaTak=@UlgaTak.
			StringBuilder assignments = new StringBuilder();
			// Operator is a key column. When dirty it is written like any other column, while the
			// WHERE clause below still matches the old value from identityOperator.
			if (Operator.isDirty_Operator) { object val = Storage.StringToDbString(Operator.Operator); task.AddKnown("Operator", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("Operator=@Operator"); if (dataRowView != null) dataRowView["Operator"] = val; }
			// A changed NaOpcji is written in its normalized form, since the property returns the
			// ZeroStr result stored by the setter.
			if (isDirty_NaOpcji) { object val = Storage.StringToDbString(NaOpcji); task.AddKnown("NaOpcji", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("NaOpcji=@NaOpcji"); if (dataRowView != null) dataRowView["NaOpcji"] = val; }
			// Each bit block converts with BooleanToDbBit once and reuses that object for both the
			// parameter and the row view, so both receive identical values.
			if (Domyslna.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(Domyslna.Tak_Nie_P); task.AddKnown("Domyslna", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("Domyslna=@Domyslna"); if (dataRowView != null) dataRowView["Domyslna"] = val; }
			if (LiczUmAmUA.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(LiczUmAmUA.Tak_Nie_P); task.AddKnown("LiczUmAmUA", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("LiczUmAmUA=@LiczUmAmUA"); if (dataRowView != null) dataRowView["LiczUmAmUA"] = val; }
			if (LiczUmAmU.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(LiczUmAmU.Tak_Nie_P); task.AddKnown("LiczUmAmU", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("LiczUmAmU=@LiczUmAmU"); if (dataRowView != null) dataRowView["LiczUmAmU"] = val; }
			if (LiczUmAmNN.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(LiczUmAmNN.Tak_Nie_P); task.AddKnown("LiczUmAmNN", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("LiczUmAmNN=@LiczUmAmNN"); if (dataRowView != null) dataRowView["LiczUmAmNN"] = val; }
			if (MetodaBilL.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaBilL.Tak_Nie_P); task.AddKnown("MetodaBilL", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaBilL=@MetodaBilL"); if (dataRowView != null) dataRowView["MetodaBilL"] = val; }
			if (MetodaBilD.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaBilD.Tak_Nie_P); task.AddKnown("MetodaBilD", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaBilD=@MetodaBilD"); if (dataRowView != null) dataRowView["MetodaBilD"] = val; }
			if (MetodaBilLD.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaBilLD.Tak_Nie_P); task.AddKnown("MetodaBilLD", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaBilLD=@MetodaBilLD"); if (dataRowView != null) dataRowView["MetodaBilLD"] = val; }
			if (MetodaBilS.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaBilS.Tak_Nie_P); task.AddKnown("MetodaBilS", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaBilS=@MetodaBilS"); if (dataRowView != null) dataRowView["MetodaBilS"] = val; }
			if (MetodaBilP.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaBilP.Tak_Nie_P); task.AddKnown("MetodaBilP", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaBilP=@MetodaBilP"); if (dataRowView != null) dataRowView["MetodaBilP"] = val; }
			if (MetodaPodL.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaPodL.Tak_Nie_P); task.AddKnown("MetodaPodL", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaPodL=@MetodaPodL"); if (dataRowView != null) dataRowView["MetodaPodL"] = val; }
			if (MetodaPodD.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaPodD.Tak_Nie_P); task.AddKnown("MetodaPodD", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaPodD=@MetodaPodD"); if (dataRowView != null) dataRowView["MetodaPodD"] = val; }
			if (MetodaPodLD.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaPodLD.Tak_Nie_P); task.AddKnown("MetodaPodLD", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaPodLD=@MetodaPodLD"); if (dataRowView != null) dataRowView["MetodaPodLD"] = val; }
			if (MetodaPodS.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaPodS.Tak_Nie_P); task.AddKnown("MetodaPodS", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaPodS=@MetodaPodS"); if (dataRowView != null) dataRowView["MetodaPodS"] = val; }
			if (MetodaPodP.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetodaPodP.Tak_Nie_P); task.AddKnown("MetodaPodP", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetodaPodP=@MetodaPodP"); if (dataRowView != null) dataRowView["MetodaPodP"] = val; }
			if (MetBilPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetBilPodTak.Tak_Nie_P); task.AddKnown("MetBilPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetBilPodTak=@MetBilPodTak"); if (dataRowView != null) dataRowView["MetBilPodTak"] = val; }
			if (MetBilPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(MetBilPodNie.Tak_Nie_P); task.AddKnown("MetBilPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("MetBilPodNie=@MetBilPodNie"); if (dataRowView != null) dataRowView["MetBilPodNie"] = val; }
			if (RachBilPodB.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RachBilPodB.Tak_Nie_P); task.AddKnown("RachBilPodB", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RachBilPodB=@RachBilPodB"); if (dataRowView != null) dataRowView["RachBilPodB"] = val; }
			if (RachBilPodP.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RachBilPodP.Tak_Nie_P); task.AddKnown("RachBilPodP", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RachBilPodP=@RachBilPodP"); if (dataRowView != null) dataRowView["RachBilPodP"] = val; }
			if (RachBilPodO.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RachBilPodO.Tak_Nie_P); task.AddKnown("RachBilPodO", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RachBilPodO=@RachBilPodO"); if (dataRowView != null) dataRowView["RachBilPodO"] = val; }
			if (StopaUstBilTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstBilTak.Tak_Nie_P); task.AddKnown("StopaUstBilTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstBilTak=@StopaUstBilTak"); if (dataRowView != null) dataRowView["StopaUstBilTak"] = val; }
			if (StopaUstBilNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstBilNie.Tak_Nie_P); task.AddKnown("StopaUstBilNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstBilNie=@StopaUstBilNie"); if (dataRowView != null) dataRowView["StopaUstBilNie"] = val; }
			if (StopaUstPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstPodTak.Tak_Nie_P); task.AddKnown("StopaUstPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstPodTak=@StopaUstPodTak"); if (dataRowView != null) dataRowView["StopaUstPodTak"] = val; }
			if (StopaUstPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstPodNie.Tak_Nie_P); task.AddKnown("StopaUstPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstPodNie=@StopaUstPodNie"); if (dataRowView != null) dataRowView["StopaUstPodNie"] = val; }
			if (StopaUstBilPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstBilPodTak.Tak_Nie_P); task.AddKnown("StopaUstBilPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstBilPodTak=@StopaUstBilPodTak"); if (dataRowView != null) dataRowView["StopaUstBilPodTak"] = val; }
			if (StopaUstBilPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaUstBilPodNie.Tak_Nie_P); task.AddKnown("StopaUstBilPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaUstBilPodNie=@StopaUstBilPodNie"); if (dataRowView != null) dataRowView["StopaUstBilPodNie"] = val; }
			if (StopaProcBilPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaProcBilPodTak.Tak_Nie_P); task.AddKnown("StopaProcBilPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaProcBilPodTak=@StopaProcBilPodTak"); if (dataRowView != null) dataRowView["StopaProcBilPodTak"] = val; }
			if (StopaProcBilPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(StopaProcBilPodNie.Tak_Nie_P); task.AddKnown("StopaProcBilPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("StopaProcBilPodNie=@StopaProcBilPodNie"); if (dataRowView != null) dataRowView["StopaProcBilPodNie"] = val; }
			if (BlokadaBilTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaBilTak.Tak_Nie_P); task.AddKnown("BlokadaBilTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaBilTak=@BlokadaBilTak"); if (dataRowView != null) dataRowView["BlokadaBilTak"] = val; }
			if (BlokadaBilNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaBilNie.Tak_Nie_P); task.AddKnown("BlokadaBilNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaBilNie=@BlokadaBilNie"); if (dataRowView != null) dataRowView["BlokadaBilNie"] = val; }
			if (BlokadaPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaPodTak.Tak_Nie_P); task.AddKnown("BlokadaPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaPodTak=@BlokadaPodTak"); if (dataRowView != null) dataRowView["BlokadaPodTak"] = val; }
			if (BlokadaPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaPodNie.Tak_Nie_P); task.AddKnown("BlokadaPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaPodNie=@BlokadaPodNie"); if (dataRowView != null) dataRowView["BlokadaPodNie"] = val; }
			if (BlokadaBilPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaBilPodTak.Tak_Nie_P); task.AddKnown("BlokadaBilPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaBilPodTak=@BlokadaBilPodTak"); if (dataRowView != null) dataRowView["BlokadaBilPodTak"] = val; }
			if (BlokadaBilPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(BlokadaBilPodNie.Tak_Nie_P); task.AddKnown("BlokadaBilPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("BlokadaBilPodNie=@BlokadaBilPodNie"); if (dataRowView != null) dataRowView["BlokadaBilPodNie"] = val; }
			if (WspPodwBil1Tak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwBil1Tak.Tak_Nie_P); task.AddKnown("WspPodwBil1Tak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwBil1Tak=@WspPodwBil1Tak"); if (dataRowView != null) dataRowView["WspPodwBil1Tak"] = val; }
			if (WspPodwBil1Nie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwBil1Nie.Tak_Nie_P); task.AddKnown("WspPodwBil1Nie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwBil1Nie=@WspPodwBil1Nie"); if (dataRowView != null) dataRowView["WspPodwBil1Nie"] = val; }
			if (WspPodwPod1Tak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwPod1Tak.Tak_Nie_P); task.AddKnown("WspPodwPod1Tak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwPod1Tak=@WspPodwPod1Tak"); if (dataRowView != null) dataRowView["WspPodwPod1Tak"] = val; }
			if (WspPodwPod1Nie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwPod1Nie.Tak_Nie_P); task.AddKnown("WspPodwPod1Nie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwPod1Nie=@WspPodwPod1Nie"); if (dataRowView != null) dataRowView["WspPodwPod1Nie"] = val; }
			if (WspPodwBilPodTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwBilPodTak.Tak_Nie_P); task.AddKnown("WspPodwBilPodTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwBilPodTak=@WspPodwBilPodTak"); if (dataRowView != null) dataRowView["WspPodwBilPodTak"] = val; }
			if (WspPodwBilPodNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspPodwBilPodNie.Tak_Nie_P); task.AddKnown("WspPodwBilPodNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspPodwBilPodNie=@WspPodwBilPodNie"); if (dataRowView != null) dataRowView["WspPodwBilPodNie"] = val; }
			if (WspSkupNkup1Tak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspSkupNkup1Tak.Tak_Nie_P); task.AddKnown("WspSkupNkup1Tak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspSkupNkup1Tak=@WspSkupNkup1Tak"); if (dataRowView != null) dataRowView["WspSkupNkup1Tak"] = val; }
			if (WspSkupNkup1Nie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WspSkupNkup1Nie.Tak_Nie_P); task.AddKnown("WspSkupNkup1Nie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WspSkupNkup1Nie=@WspSkupNkup1Nie"); if (dataRowView != null) dataRowView["WspSkupNkup1Nie"] = val; }
			if (SezonowyTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(SezonowyTak.Tak_Nie_P); task.AddKnown("SezonowyTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("SezonowyTak=@SezonowyTak"); if (dataRowView != null) dataRowView["SezonowyTak"] = val; }
			if (SezonowyNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(SezonowyNie.Tak_Nie_P); task.AddKnown("SezonowyNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("SezonowyNie=@SezonowyNie"); if (dataRowView != null) dataRowView["SezonowyNie"] = val; }
			if (CalkUmorzTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(CalkUmorzTak.Tak_Nie_P); task.AddKnown("CalkUmorzTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("CalkUmorzTak=@CalkUmorzTak"); if (dataRowView != null) dataRowView["CalkUmorzTak"] = val; }
			if (CalkUmorzNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(CalkUmorzNie.Tak_Nie_P); task.AddKnown("CalkUmorzNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("CalkUmorzNie=@CalkUmorzNie"); if (dataRowView != null) dataRowView["CalkUmorzNie"] = val; }
			if (NKUP0Tak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(NKUP0Tak.Tak_Nie_P); task.AddKnown("NKUP0Tak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("NKUP0Tak=@NKUP0Tak"); if (dataRowView != null) dataRowView["NKUP0Tak"] = val; }
			if (NKUP0Nie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(NKUP0Nie.Tak_Nie_P); task.AddKnown("NKUP0Nie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("NKUP0Nie=@NKUP0Nie"); if (dataRowView != null) dataRowView["NKUP0Nie"] = val; }
			if (RozchRRTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RozchRRTak.Tak_Nie_P); task.AddKnown("RozchRRTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RozchRRTak=@RozchRRTak"); if (dataRowView != null) dataRowView["RozchRRTak"] = val; }
			if (RozchRRNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RozchRRNie.Tak_Nie_P); task.AddKnown("RozchRRNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RozchRRNie=@RozchRRNie"); if (dataRowView != null) dataRowView["RozchRRNie"] = val; }
			if (RozchMMTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RozchMMTak.Tak_Nie_P); task.AddKnown("RozchMMTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RozchMMTak=@RozchMMTak"); if (dataRowView != null) dataRowView["RozchMMTak"] = val; }
			if (RozchMMNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(RozchMMNie.Tak_Nie_P); task.AddKnown("RozchMMNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("RozchMMNie=@RozchMMNie"); if (dataRowView != null) dataRowView["RozchMMNie"] = val; }
			if (DotacjaTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(DotacjaTak.Tak_Nie_P); task.AddKnown("DotacjaTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("DotacjaTak=@DotacjaTak"); if (dataRowView != null) dataRowView["DotacjaTak"] = val; }
			if (DotacjaNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(DotacjaNie.Tak_Nie_P); task.AddKnown("DotacjaNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("DotacjaNie=@DotacjaNie"); if (dataRowView != null) dataRowView["DotacjaNie"] = val; }
			if (UlgaTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(UlgaTak.Tak_Nie_P); task.AddKnown("UlgaTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("UlgaTak=@UlgaTak"); if (dataRowView != null) dataRowView["UlgaTak"] = val; }
			if (UlgaNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(UlgaNie.Tak_Nie_P); task.AddKnown("UlgaNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("UlgaNie=@UlgaNie"); if (dataRowView != null) dataRowView["UlgaNie"] = val; }
			if (UmAmTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(UmAmTak.Tak_Nie_P); task.AddKnown("UmAmTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("UmAmTak=@UmAmTak"); if (dataRowView != null) dataRowView["UmAmTak"] = val; }
			if (UmAmNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(UmAmNie.Tak_Nie_P); task.AddKnown("UmAmNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("UmAmNie=@UmAmNie"); if (dataRowView != null) dataRowView["UmAmNie"] = val; }
			if (CzSklTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(CzSklTak.Tak_Nie_P); task.AddKnown("CzSklTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("CzSklTak=@CzSklTak"); if (dataRowView != null) dataRowView["CzSklTak"] = val; }
			if (CzSklNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(CzSklNie.Tak_Nie_P); task.AddKnown("CzSklNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("CzSklNie=@CzSklNie"); if (dataRowView != null) dataRowView["CzSklNie"] = val; }
			if (WieleMPKTak.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WieleMPKTak.Tak_Nie_P); task.AddKnown("WieleMPKTak", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WieleMPKTak=@WieleMPKTak"); if (dataRowView != null) dataRowView["WieleMPKTak"] = val; }
			// Last block. A new column needs its own block here, because Update only writes the
			// columns listed in this sequence.
			if (WieleMPKNie.isDirty_Tak_Nie_P) { object val = Storage.BooleanToDbBit(WieleMPKNie.Tak_Nie_P); task.AddKnown("WieleMPKNie", val); if (assignments.Length > 0) assignments.Append(", "); assignments.Append("WieleMPKNie=@WieleMPKNie"); if (dataRowView != null) dataRowView["WieleMPKNie"] = val; }
			// With nothing dirty, no statement is sent and the identity is unchanged.
			if (assignments.Length > 0)
			{
				// The WHERE clause uses the key as loaded or inserted, not the current values. A
				// renamed option set therefore updates its original row. Once the statement has
				// run, any key column written here becomes the new identity.
				task.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
				// Both old key parts are bound even when only bit columns changed, since the WHERE
				// clause always needs the full key.
				task.AddKnown("KeyNaOpcji", Storage.StringToDbString(identityNaOpcji));
				// Only the table name and the SET list of fixed column names are concatenated;
				// every value, including the old key, is sent as a parameter.
				task.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + assignments + " WHERE Operator=@KeyOperator AND NaOpcji=@KeyNaOpcji");
				task.Execute();
				// The identity follows the key only after Execute returns. If the statement
				// throws, the old key stays, so a retry matches the same row.
				if (Operator.isDirty_Operator)
					identityOperator = Operator.field_Operator;
				if (isDirty_NaOpcji)
					identityNaOpcji = field_NaOpcji;
			}
		}
		/// <summary>
		/// Deletes the row matching the recorded key, not the current Operator and NaOpcji values.
		/// It clears neither the identity nor the row view; ResetIdentity does that if the object
		/// is reused for a new row.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine task = new DataEngine(databaseName);
			// Both key parts are bound because Operator and NaOpcji together form the key that
			// GetKey describes.
			task.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
			task.AddKnown("KeyNaOpcji", Storage.StringToDbString(identityNaOpcji));
			// As in Update, the table name is the only text concatenated into the statement.
			task.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Operator=@KeyOperator AND NaOpcji=@KeyNaOpcji");
			task.Execute();
		}
	}
}
