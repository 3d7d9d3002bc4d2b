using System;
using System.Data.OleDb;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
	/// Class for Table AMDokOper.
	/// </summary>
	public partial class TableAMDokOper : ISqlTable
    {
        #region opakowania konwersji wartosci kolumn
        
        /// <summary>
		/// Wrapper for property: WskZmianKRST
		/// </summary>
		public virtual string WskZmianKRST_String
		{
			get
			{
				// Formats the flag with the same pattern that FormatWskUzywania and its kin
				// return, so the text and the Format accessor stay in step.
				return Language.Str(
					this.WskZmianKRST,
					"XXXXX");
			}
			set
			{
				// Text is parsed with the same format the getter writes, so a value read from
				// WskZmianKRST_String and written back yields the same flag. The null and false
				// arguments go to ValBool as given here.
				this.WskZmianKRST = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatWskUzywania
		/// </summary>
		public virtual string FormatWskUzywania
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskUzywania
		/// </summary>
		public virtual bool WskUzywania
		{
			get
			{
				return this.field_WskUzywania;
			}
			set
			{
				// Assigning the current value is a no-op: the dirty flag is set and the event
				// raised only on a real change, so listeners may write back the same value without
				// looping.
				if (this.field_WskUzywania != value)
				{
					this.field_WskUzywania = value;
					// The dirty flag is set before the event, so handlers already see the column
					// as changed. Nothing here clears it; a repeat change keeps it true.
					this.isDirty_WskUzywania = true;
					
					// The event is read again for the call; a handler removed on another thread
					// between the test and the call could leave a null delegate. Handlers get this
					// record as sender and null as event args.
					if (this.eventUpdate_WskUzywania != null)
					{
						this.eventUpdate_WskUzywania(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskUzywania_String
		/// </summary>
		public virtual string WskUzywania_String
		{
			get
			{
				return Language.Str(
					this.WskUzywania,
					"XXXXX");
			}
			set
			{
				this.WskUzywania = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatWskUlepszania
		/// </summary>
		public virtual string FormatWskUlepszania
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskUlepszania
		/// </summary>
		public virtual bool WskUlepszania
		{
			get
			{
				return this.field_WskUlepszania;
			}
			set
			{
				if (this.field_WskUlepszania != value)
				{
					this.field_WskUlepszania = value;
					this.isDirty_WskUlepszania = true;
					
					if (this.eventUpdate_WskUlepszania != null)
					{
						this.eventUpdate_WskUlepszania(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskUlepszania_String
		/// </summary>
		public virtual string WskUlepszania_String
		{
			get
			{
				return Language.Str(
					this.WskUlepszania,
					"XXXXX");
			}
			set
			{
				this.WskUlepszania = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatWskWNP
		/// </summary>
		public virtual string FormatWskWNP
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskWNP
		/// </summary>
		public virtual bool WskWNP
		{
			get
			{
				return this.field_WskWNP;
			}
			set
			{
				if (this.field_WskWNP != value)
				{
					this.field_WskWNP = value;
					this.isDirty_WskWNP = true;
					
					if (this.eventUpdate_WskWNP != null)
					{
						this.eventUpdate_WskWNP(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskWNP_String
		/// </summary>
		public virtual string WskWNP_String
		{
			get
			{
				return Language.Str(
					this.WskWNP,
					"XXXXX");
			}
			set
			{
				this.WskWNP = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatWskModOdpisu
		/// </summary>
		public virtual string FormatWskModOdpisu
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskModOdpisu
		/// </summary>
		public virtual bool WskModOdpisu
		{
			get
			{
				return this.field_WskModOdpisu;
			}
			set
			{
				if (this.field_WskModOdpisu != value)
				{
					this.field_WskModOdpisu = value;
					this.isDirty_WskModOdpisu = true;
					
					if (this.eventUpdate_WskModOdpisu != null)
					{
						this.eventUpdate_WskModOdpisu(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: WskModOdpisu_String
		/// </summary>
		public virtual string WskModOdpisu_String
		{
			get
			{
				return Language.Str(
					this.WskModOdpisu,
					"XXXXX");
			}
			set
			{
				this.WskModOdpisu = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatRokProd
		/// </summary>
		public virtual string FormatRokProd
		{
			get
			{
				// The Format accessors return the same literal their text wrappers pass to
				// Language, so a change to one pattern must be made in both places.
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: RokProd
		/// </summary>
		public virtual long RokProd
		{
			get
			{
				return this.field_RokProd;
			}
			set
			{
				if (this.field_RokProd != value)
				{
					this.field_RokProd = value;
					this.isDirty_RokProd = true;
					
					if (this.eventUpdate_RokProd != null)
					{
						this.eventUpdate_RokProd(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: RokProd_String
		/// </summary>
		public virtual string RokProd_String
		{
			get
			{
				return Language.Str(
					this.RokProd,
					"N##########");
			}
			set
			{
				// The text is parsed against range_RokProd with 0 as the last argument; going
				// through the RokProd setter means dirty tracking and the update event apply just
				// as for a direct assignment.
				this.RokProd = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_RokProd,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatMiesProd
		/// </summary>
		public virtual string FormatMiesProd
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: MiesProd
		/// </summary>
		public virtual long MiesProd
		{
			get
			{
				return this.field_MiesProd;
			}
			set
			{
				if (this.field_MiesProd != value)
				{
					this.field_MiesProd = value;
					this.isDirty_MiesProd = true;
					
					if (this.eventUpdate_MiesProd != null)
					{
						this.eventUpdate_MiesProd(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: MiesProd_String
		/// </summary>
		public virtual string MiesProd_String
		{
			get
			{
				return Language.Str(
					this.MiesProd,
					"N##########");
			}
			set
			{
				// Parsing is bounded by range_MiesProd, the range kept for this column; the result
				// passes through the MiesProd setter, so an equal value changes nothing.
				this.MiesProd = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_MiesProd,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatNrFabr
		/// </summary>
		public virtual string FormatNrFabr
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: NrFabr
		/// </summary>
		public virtual string NrFabr
		{
			get
			{
				return this.field_NrFabr;
			}
			set
			{
				// The normalized value, not the raw one, is compared, so input that ZeroStr maps
				// to the stored text leaves the column clean and raises no event. ZeroStr runs
				// twice; both calls take the same arguments, so the compare and the store agree.
				if (this.field_NrFabr != Language.ZeroStr(
					value,
					"XXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_NrFabr = Language.ZeroStr(
						value,
						"XXXXXXXXXXXXXXXXXXXX");
					this.isDirty_NrFabr = true;
					
					if (this.eventUpdate_NrFabr != null)
					{
						this.eventUpdate_NrFabr(this, null);
					}
				}
			}
		}
	
		/// <summary>
		/// Wrapper for property: FormatTresc1
		/// </summary>
		public virtual string FormatTresc1
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Tresc1
		/// </summary>
		public virtual string Tresc1
		{
			get
			{
				return this.field_Tresc1;
			}
			set
			{
				// As with NrFabr, the value is normalized by ZeroStr with this column's pattern
				// before the compare and before storing.
				if (this.field_Tresc1 != Language.ZeroStr(
					value,
					"XXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_Tresc1 = Language.ZeroStr(
						value,
						"XXXXXXXXXXXXXXXXXXXX");
					this.isDirty_Tresc1 = true;
					
					if (this.eventUpdate_Tresc1 != null)
					{
						this.eventUpdate_Tresc1(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatTresc2
		/// </summary>
		public virtual string FormatTresc2
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Tresc2
		/// </summary>
		public virtual string Tresc2
		{
			get
			{
				return this.field_Tresc2;
			}
			set
			{
				// Normalized by ZeroStr with this column's pattern before the compare and before
				// storing.
				if (this.field_Tresc2 != Language.ZeroStr(
					value,
					"XXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_Tresc2 = Language.ZeroStr(
						value,
						"XXXXXXXXXXXXXXXXXXXX");
					this.isDirty_Tresc2 = true;
					
					if (this.eventUpdate_Tresc2 != null)
					{
						this.eventUpdate_Tresc2(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatLpDz
		/// </summary>
		public virtual string FormatLpDz
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: LpDz
		/// </summary>
		public virtual long LpDz
		{
			get
			{
				return this.field_LpDz;
			}
			set
			{
				if (this.field_LpDz != value)
				{
					this.field_LpDz = value;
					this.isDirty_LpDz = true;
					
					if (this.eventUpdate_LpDz != null)
					{
						this.eventUpdate_LpDz(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: LpDz_String
		/// </summary>
		public virtual string LpDz_String
		{
			get
			{
				return Language.Str(
					this.LpDz,
					"N##########");
			}
			set
			{
				// Uses range_LpDz, the range kept for this column, so each numeric column keeps
				// its own bounds while sharing one format.
				this.LpDz = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_LpDz,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartKRST
		/// </summary>
		public virtual string FormatPartKRST
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartKRST
		/// </summary>
		public virtual long PartKRST
		{
			get
			{
				return this.field_PartKRST;
			}
			set
			{
				if (this.field_PartKRST != value)
				{
					this.field_PartKRST = value;
					this.isDirty_PartKRST = true;
					
					if (this.eventUpdate_PartKRST != null)
					{
						this.eventUpdate_PartKRST(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartKRST_String
		/// </summary>
		public virtual string PartKRST_String
		{
			get
			{
				return Language.Str(
					this.PartKRST,
					"N##########");
			}
			set
			{
				// Bounded by range_PartKRST; the typed setter does the change check and event.
				this.PartKRST = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_PartKRST,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartDSP
		/// </summary>
		public virtual string FormatPartDSP
		{
			get
			{
				return "XXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartDSP
		/// </summary>
		public virtual string PartDSP
		{
			get
			{
				return this.field_PartDSP;
			}
			set
			{
				// PartDSP uses the shorter "XXXX" pattern; the normalized form is both compared
				// and stored.
				if (this.field_PartDSP != Language.ZeroStr(
					value,
					"XXXX"))
				{
					this.field_PartDSP = Language.ZeroStr(
						value,
						"XXXX");
					this.isDirty_PartDSP = true;
					
					if (this.eventUpdate_PartDSP != null)
					{
						this.eventUpdate_PartDSP(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartNrInw
		/// </summary>
		public virtual string FormatPartNrInw
		{
			get
			{
				return "XXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartNrInw
		/// </summary>
		public virtual string PartNrInw
		{
			get
			{
				return this.field_PartNrInw;
			}
			set
			{
				// Normalized with the "XXXXXXXXXX" pattern before the compare and before storing.
				if (this.field_PartNrInw != Language.ZeroStr(
					value,
					"XXXXXXXXXX"))
				{
					this.field_PartNrInw = Language.ZeroStr(
						value,
						"XXXXXXXXXX");
					this.isDirty_PartNrInw = true;
					
					if (this.eventUpdate_PartNrInw != null)
					{
						this.eventUpdate_PartNrInw(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartSyZak
		/// </summary>
		public virtual string FormatPartSyZak
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyZak
		/// </summary>
		public virtual long PartSyZak
		{
			get
			{
				return this.field_PartSyZak;
			}
			set
			{
				if (this.field_PartSyZak != value)
				{
					this.field_PartSyZak = value;
					this.isDirty_PartSyZak = true;
					
					if (this.eventUpdate_PartSyZak != null)
					{
						this.eventUpdate_PartSyZak(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyZak_String
		/// </summary>
		public virtual string PartSyZak_String
		{
			get
			{
				return Language.Str(
					this.PartSyZak,
					"N##########");
			}
			set
			{
				// Bounded by range_PartSyZak; the assignment goes through PartSyZak so the column
				// is marked dirty only on a real change.
				this.PartSyZak = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_PartSyZak,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartSyStan
		/// </summary>
		public virtual string FormatPartSyStan
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyStan
		/// </summary>
		public virtual long PartSyStan
		{
			get
			{
				return this.field_PartSyStan;
			}
			set
			{
				if (this.field_PartSyStan != value)
				{
					this.field_PartSyStan = value;
					this.isDirty_PartSyStan = true;
					
					if (this.eventUpdate_PartSyStan != null)
					{
						this.eventUpdate_PartSyStan(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyStan_String
		/// </summary>
		public virtual string PartSyStan_String
		{
			get
			{
				return Language.Str(
					this.PartSyStan,
					"N##########");
			}
			set
			{
				// Bounded by range_PartSyStan, then routed through the typed setter.
				this.PartSyStan = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_PartSyStan,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPartSyMod
		/// </summary>
		public virtual string FormatPartSyMod
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyMod
		/// </summary>
		public virtual long PartSyMod
		{
			get
			{
				return this.field_PartSyMod;
			}
			set
			{
				if (this.field_PartSyMod != value)
				{
					this.field_PartSyMod = value;
					this.isDirty_PartSyMod = true;
					
					if (this.eventUpdate_PartSyMod != null)
					{
						this.eventUpdate_PartSyMod(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PartSyMod_String
		/// </summary>
		public virtual string PartSyMod_String
		{
			get
			{
				return Language.Str(
					this.PartSyMod,
					"N##########");
			}
			set
			{
				// Bounded by range_PartSyMod, then routed through the typed setter.
				this.PartSyMod = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_PartSyMod,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatIloCzSklad
		/// </summary>
		public virtual string FormatIloCzSklad
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: IloCzSklad
		/// </summary>
		public virtual long IloCzSklad
		{
			get
			{
				return this.field_IloCzSklad;
			}
			set
			{
				if (this.field_IloCzSklad != value)
				{
					this.field_IloCzSklad = value;
					this.isDirty_IloCzSklad = true;
					
					if (this.eventUpdate_IloCzSklad != null)
					{
						this.eventUpdate_IloCzSklad(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: IloCzSklad_String
		/// </summary>
		public virtual string IloCzSklad_String
		{
			get
			{
				return Language.Str(
					this.IloCzSklad,
					"N##########");
			}
			set
			{
				// Bounded by range_IloCzSklad, then routed through the typed setter.
				this.IloCzSklad = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_IloCzSklad,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPrzeTran
		/// </summary>
		public virtual string FormatPrzeTran
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PrzeTran
		/// </summary>
		public virtual bool PrzeTran
		{
			get
			{
				return this.field_PrzeTran;
			}
			set
			{
				if (this.field_PrzeTran != value)
				{
					this.field_PrzeTran = value;
					this.isDirty_PrzeTran = true;
					
					if (this.eventUpdate_PrzeTran != null)
					{
						this.eventUpdate_PrzeTran(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: PrzeTran_String
		/// </summary>
		public virtual string PrzeTran_String
		{
			get
			{
				return Language.Str(
					this.PrzeTran,
					"XXXXX");
			}
			set
			{
				this.PrzeTran = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatKoment
		/// </summary>
		public virtual string FormatKoment
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Koment
		/// </summary>
		public virtual string Koment
		{
			get
			{
				return this.field_Koment;
			}
			set
			{
				// Koment uses the longest pattern in this file; the normalized form is both
				// compared and stored.
				if (this.field_Koment != Language.ZeroStr(
					value,
					"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_Koment = Language.ZeroStr(
						value,
						"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					this.isDirty_Koment = true;
					
					if (this.eventUpdate_Koment != null)
					{
						this.eventUpdate_Koment(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatP1Ok
		/// </summary>
		public virtual string FormatP1Ok
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: P1Ok
		/// </summary>
		public virtual bool P1Ok
		{
			get
			{
				return this.field_P1Ok;
			}
			set
			{
				if (this.field_P1Ok != value)
				{
					this.field_P1Ok = value;
					this.isDirty_P1Ok = true;
					
					if (this.eventUpdate_P1Ok != null)
					{
						this.eventUpdate_P1Ok(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: P1Ok_String
		/// </summary>
		public virtual string P1Ok_String
		{
			get
			{
				return Language.Str(
					this.P1Ok,
					"XXXXX");
			}
			set
			{
				this.P1Ok = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatP2Ok
		/// </summary>
		public virtual string FormatP2Ok
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: P2Ok
		/// </summary>
		public virtual bool P2Ok
		{
			get
			{
				return this.field_P2Ok;
			}
			set
			{
				if (this.field_P2Ok != value)
				{
					this.field_P2Ok = value;
					this.isDirty_P2Ok = true;
					
					if (this.eventUpdate_P2Ok != null)
					{
						this.eventUpdate_P2Ok(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: P2Ok_String
		/// </summary>
		public virtual string P2Ok_String
		{
			get
			{
				return Language.Str(
					this.P2Ok,
					"XXXXX");
			}
			set
			{
				this.P2Ok = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatRokDot
		/// </summary>
		public virtual string FormatRokDot
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: RokDot
		/// </summary>
		public virtual long RokDot
		{
			get
			{
				return this.field_RokDot;
			}
			set
			{
				if (this.field_RokDot != value)
				{
					this.field_RokDot = value;
					this.isDirty_RokDot = true;
					
					if (this.eventUpdate_RokDot != null)
					{
						this.eventUpdate_RokDot(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: RokDot_String
		/// </summary>
		public virtual string RokDot_String
		{
			get
			{
				return Language.Str(
					this.RokDot,
					"N##########");
			}
			set
			{
				// Bounded by range_RokDot, then routed through the typed setter.
				this.RokDot = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_RokDot,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatMcDot
		/// </summary>
		public virtual string FormatMcDot
		{
			get
			{
				return "N##########";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: McDot
		/// </summary>
		public virtual long McDot
		{
			get
			{
				return this.field_McDot;
			}
			set
			{
				if (this.field_McDot != value)
				{
					this.field_McDot = value;
					this.isDirty_McDot = true;
					
					if (this.eventUpdate_McDot != null)
					{
						this.eventUpdate_McDot(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: McDot_String
		/// </summary>
		public virtual string McDot_String
		{
			get
			{
				return Language.Str(
					this.McDot,
					"N##########");
			}
			set
			{
				// Bounded by range_McDot, then routed through the typed setter.
				this.McDot = Language.ValLong(
					value,
					"N##########",
					TableAMDokOper.range_McDot,
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatAmPodRozch
		/// </summary>
		public virtual string FormatAmPodRozch
		{
			get
			{
				// Amount columns share "N#########.##"; the two decimals here match the
				// Numbers.Round(value, 2) in the setter.
				return "N#########.##";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: AmPodRozch
		/// </summary>
		public virtual decimal AmPodRozch
		{
			get
			{
				return this.field_AmPodRozch;
			}
			set
			{
				// Rounding happens before the compare, so a value that differs only past the
				// second decimal, e.g. 10.004 against a stored 10.00, counts as no change: the
				// flag stays clear and no event fires.
				if (this.field_AmPodRozch != Numbers.Round(value, 2))
				{
					// Only the rounded amount is kept; the stored value always has at most two
					// decimals, matching the "N#########.##" format used by the text wrapper.
					this.field_AmPodRozch = Numbers.Round(value, 2);
					this.isDirty_AmPodRozch = true;
					
					if (this.eventUpdate_AmPodRozch != null)
					{
						this.eventUpdate_AmPodRozch(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: AmPodRozch_String
		/// </summary>
		public virtual string AmPodRozch_String
		{
			get
			{
				return Language.Str(
					this.AmPodRozch,
					"N#########.##");
			}
			set
			{
				// ValDec takes no range argument, unlike the long columns; the parsed amount is
				// then rounded to two decimals by the AmPodRozch setter.
				this.AmPodRozch = Language.ValDec(
					value,
					"N#########.##",
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatAmPodNarast
		/// </summary>
		public virtual string FormatAmPodNarast
		{
			get
			{
				return "N#########.##";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: AmPodNarast
		/// </summary>
		public virtual decimal AmPodNarast
		{
			get
			{
				return this.field_AmPodNarast;
			}
			set
			{
				if (this.field_AmPodNarast != Numbers.Round(value, 2))
				{
					this.field_AmPodNarast = Numbers.Round(value, 2);
					this.isDirty_AmPodNarast = true;
					
					if (this.eventUpdate_AmPodNarast != null)
					{
						this.eventUpdate_AmPodNarast(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: AmPodNarast_String
		/// </summary>
		public virtual string AmPodNarast_String
		{
			get
			{
				return Language.Str(
					this.AmPodNarast,
					"N#########.##");
			}
			set
			{
				// The parsed amount is rounded to two decimals by the AmPodNarast setter before
				// the change check.
				this.AmPodNarast = Language.ValDec(
					value,
					"N#########.##",
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPuste96
		/// </summary>
		public virtual string FormatPuste96
		{
			get
			{
				return "N#########.##";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste96
		/// </summary>
		public virtual decimal Puste96
		{
			get
			{
				return this.field_Puste96;
			}
			set
			{
				if (this.field_Puste96 != Numbers.Round(value, 2))
				{
					this.field_Puste96 = Numbers.Round(value, 2);
					this.isDirty_Puste96 = true;
					
					if (this.eventUpdate_Puste96 != null)
					{
						this.eventUpdate_Puste96(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste96_String
		/// </summary>
		public virtual string Puste96_String
		{
			get
			{
				return Language.Str(
					this.Puste96,
					"N#########.##");
			}
			set
			{
				// Parsed without a range; the Puste96 setter rounds to two decimals.
				this.Puste96 = Language.ValDec(
					value,
					"N#########.##",
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPuste97
		/// </summary>
		public virtual string FormatPuste97
		{
			get
			{
				return "N#########.##";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste97
		/// </summary>
		public virtual decimal Puste97
		{
			get
			{
				return this.field_Puste97;
			}
			set
			{
				if (this.field_Puste97 != Numbers.Round(value, 2))
				{
					this.field_Puste97 = Numbers.Round(value, 2);
					this.isDirty_Puste97 = true;
					
					if (this.eventUpdate_Puste97 != null)
					{
						this.eventUpdate_Puste97(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste97_String
		/// </summary>
		public virtual string Puste97_String
		{
			get
			{
				return Language.Str(
					this.Puste97,
					"N#########.##");
			}
			set
			{
				// Parsed without a range; the Puste97 setter rounds to two decimals.
				this.Puste97 = Language.ValDec(
					value,
					"N#########.##",
					0);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPuste98
		/// </summary>
		public virtual string FormatPuste98
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste98
		/// </summary>
		public virtual bool Puste98
		{
			get
			{
				return this.field_Puste98;
			}
			set
			{
				if (this.field_Puste98 != value)
				{
					this.field_Puste98 = value;
					this.isDirty_Puste98 = true;
					
					if (this.eventUpdate_Puste98 != null)
					{
						this.eventUpdate_Puste98(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste98_String
		/// </summary>
		public virtual string Puste98_String
		{
			get
			{
				return Language.Str(
					this.Puste98,
					"XXXXX");
			}
			set
			{
				this.Puste98 = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPuste99
		/// </summary>
		public virtual string FormatPuste99
		{
			get
			{
				return "XXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste99
		/// </summary>
		public virtual bool Puste99
		{
			get
			{
				return this.field_Puste99;
			}
			set
			{
				if (this.field_Puste99 != value)
				{
					this.field_Puste99 = value;
					this.isDirty_Puste99 = true;
					
					if (this.eventUpdate_Puste99 != null)
					{
						this.eventUpdate_Puste99(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste99_String
		/// </summary>
		public virtual string Puste99_String
		{
			get
			{
				return Language.Str(
					this.Puste99,
					"XXXXX");
			}
			set
			{
				this.Puste99 = Language.ValBool(
					value,
					"XXXXX",
					null,
					false);
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatPuste100
		/// </summary>
		public virtual string FormatPuste100
		{
			get
			{
				return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Puste100
		/// </summary>
		public virtual string Puste100
		{
			get
			{
				return this.field_Puste100;
			}
			set
			{
				// Normalized with the same pattern as Koment before the compare and before
				// storing.
				if (this.field_Puste100 != Language.ZeroStr(
					value,
					"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					this.field_Puste100 = Language.ZeroStr(
						value,
						"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					this.isDirty_Puste100 = true;
					
					if (this.eventUpdate_Puste100 != null)
					{
						this.eventUpdate_Puste100(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Wrapper for property: FormatOper
		/// </summary>
		public virtual string FormatOper
		{
			get
			{
				return "XXXXXXXXXX";
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: Oper
		/// </summary>
		public virtual string Oper
		{
			get
			{
				return this.field_Oper;
			}
			set
			{
				// Normalized with the "XXXXXXXXXX" pattern, as PartNrInw is, before the compare
				// and before storing.
				if (this.field_Oper != Language.ZeroStr(
					value,
					"XXXXXXXXXX"))
				{
					this.field_Oper = Language.ZeroStr(
						value,
						"XXXXXXXXXX");
					this.isDirty_Oper = true;
					
					if (this.eventUpdate_Oper != null)
					{
						this.eventUpdate_Oper(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: FormatDataCzas
		/// </summary>
		public virtual string FormatDataCzas
		{
			get
			{
				// The date format comes from the shared format_DataCzas rather than a literal, so
				// FormatDataCzas, the getter and the parser here always use one pattern.
				return format_DataCzas;
			}
		}
		
		
		/// <summary>
		/// Wrapper for property: DataCzas
		/// </summary>
		public virtual DateTime DataCzas
		{
			get
			{
				return this.field_DataCzas;
			}
			set
			{
				// DateTime equality here compares ticks, so setting the same moment again neither
				// marks the column dirty nor raises the event.
				if (this.field_DataCzas != value)
				{
					this.field_DataCzas = value;
					this.isDirty_DataCzas = true;
					
					if (this.eventUpdate_DataCzas != null)
					{
						this.eventUpdate_DataCzas(this, null);
					}
				}
			}
		}


		/// <summary>
		/// Wrapper for property: DataCzas_String
		/// </summary>
		public virtual string DataCzas_String
		{
			get
			{
				return Language.Str(
					this.DataCzas,
					format_DataCzas);
			}
			set
			{
				// Parsed with format_DataCzas, the same pattern the getter writes, so a
				// read-then-write round trip returns the same date to the DataCzas setter.
				this.DataCzas = Language.DVal(
					value,
					format_DataCzas);
			}
		}
		
		
		#endregion
		
		#region definicje zdarzen
		
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_Rok;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_Mies;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_SyDok;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_GrDok;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_SyOper;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_NR_dokumentu;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_GrpNum;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_RokS;
    	/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DzSyst;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DzWyst;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DzReal;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DzEksl;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DzZakup;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_KRST;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_DSP;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_NrInw;
		/// <summary>
		/// Update event
		/// </summary>		
		public event EventHandler eventUpdate_Nazwa;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_SyZak;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_SyStan;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_SyMod;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_LiczUmAm;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_RachBilPod;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_MetodaBil;
		/// <summary>
		/// Update event
		/// </summary>
		public event EventHandler eventUpdate_MetodaPod;
		
		
		#endregion
	}
}
