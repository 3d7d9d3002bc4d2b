/*
 * Loads one row of tableAMCzSkl for Run's loop, and the bool it returns decides whether the loop
 * goes on. RowLoadData blocks keys while it works and lets a pending Escape stop the loop. It then
 * calls DataInitialize, records the row number and clears the dirty flags before turning keys back
 * on. DataInitialize copies every column from the data source, or in create mode resets them to
 * empty defaults.
 */
using System.Data;
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool returnValue;
			bool bufor_Escape_naciśnięto = false;
			// Escape is polled on every call, but it only stops the loop when CurrentDataRow is
			// not -1; keys are turned back on before returning false.
			bufor_Escape_naciśnięto = bufor_Escape_naciśnięto || Keyboard.PoolEscKey();if(executionControl.CurrentDataRow != -1)
				if(bufor_Escape_naciśnięto)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			returnValue = DataInitialize(RowNumber);
			// Recorded even when no row was found.
			executionControl.CurrentDataRow = RowNumber;
			if(returnValue)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// Dirty flags are cleared on failure too, so the next row does not start with stale
			// flags.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Create mode never reads the data source, so DataInitialize returns true for any row
			// number.
			if(!executionControl.IsCreateMode)
			{
				tableAMCzSkl.ResetIdentity();
				if(DataSourcetableAMCzSkl == null) return false;
				// Past the last row this returns false, which ends Run's loop; with 3 rows, rows
				// 0–2 load and row 3 stops the loop.
				if(!DataSourcetableAMCzSkl.HasRow(RowNumber)) return false;
				DataRowView dataRow = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				// The identity is read before the columns, after ResetIdentity has cleared the
				// previous row's identity.
				tableAMCzSkl.ReadIdentity(dataRow);
				tableAMCzSkl.ReadRok(dataRow);
				tableAMCzSkl.ReadMiesiac(dataRow);
				tableAMCzSkl.ReadKRST(dataRow);
				tableAMCzSkl.ReadNrInw(dataRow);
				tableAMCzSkl.ReadNrCzSkl(dataRow);
				tableAMCzSkl.ReadOpis1(dataRow);
				tableAMCzSkl.ReadOpis2(dataRow);
				tableAMCzSkl.ReadNrFabr(dataRow);
				tableAMCzSkl.ReadMcProd(dataRow);
				tableAMCzSkl.ReadRokProd(dataRow);
				tableAMCzSkl.ReadDzZakup(dataRow);
				tableAMCzSkl.ReadDzPrzych(dataRow);
				tableAMCzSkl.ReadDzRozch(dataRow);
				tableAMCzSkl.ReadDzEkspl(dataRow);
			}
			else
			{
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = 0;
				tableAMCzSkl.Opis1 = "";
				tableAMCzSkl.Opis2 = "";
				tableAMCzSkl.NrFabr = "";
				tableAMCzSkl.McProd = 0;
				tableAMCzSkl.RokProd = 0;
				// Dates start at Dates.InitialDate rather than being left unset.
				tableAMCzSkl.DzZakup = Dates.InitialDate;
				tableAMCzSkl.DzPrzych = Dates.InitialDate;
				tableAMCzSkl.DzRozch = Dates.InitialDate;
				tableAMCzSkl.DzEkspl = Dates.InitialDate;
			}
			return true;
		}
	}
}
