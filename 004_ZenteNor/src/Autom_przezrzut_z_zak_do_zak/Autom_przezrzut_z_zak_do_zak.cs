/*
 * Provides a modal form that collects a document date and two plant codes, shows the current year
 * and month from a parameter table together with a fixed document dictionary row, and on request
 * runs the Petla procedure. Run wires the execution control and the update handlers, then
 * InitializeForm calls TaskInitialize, InitDatabase and RowLoadData in that order. DataInitialize
 * reads the parameter row first, because its ROK value feeds the queries for the dictionary row
 * and for both plant-name rows. Property setters raise update events that reload the dependent
 * rows and refresh the controls through BindControls. Keys are queued in Keyboard's buffer and
 * handled one at a time by ProcessKeys, which also forwards them to the plant lookup program and
 * the main program.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;

using RalsaDex;
using ZenteNor.Main_Program;

using KMPRuntime.Auth;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;


namespace ZenteNor.Autom_przezrzut_z_zak_do_zak
{
	public class Autom_przezrzut_z_zak_do_zak: Form, ZenteNor.AllPrograms.IAutom_przezrzut_z_zak_do_zak
	{
        /// <summary>
        /// The same format constant drives both display and parsing in vDataDokumentu_String, so
        /// changing it changes both directions at once.
        /// </summary>
        private const string format_vDataDokumentu = "YYYY/MM/DD";
        public virtual string FormatvDataDokumentu
        {
            get
            {
                return Autom_przezrzut_z_zak_do_zak.format_vDataDokumentu;
            }
        }
		/// <summary>
		/// The setter acts only when the value really changes: it stores the value, sets the dirty
		/// flag and raises eventUpdate_vDataDokumentu, which RegisterUpdateHandlers ties to
		/// BindControls. Assigning an equal value does nothing and triggers no rebinding.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DateTime vDataDokumentu
		{
			get
			{
				return field_vDataDokumentu;
			}
			set
			{
				if (field_vDataDokumentu != value)
				{
					field_vDataDokumentu = value;
        			isDirty_vDataDokumentu = true;
					
					if (eventUpdate_vDataDokumentu != null)
					{
						eventUpdate_vDataDokumentu(this, null);
					}				}
			}
		}
		/// <summary>
		/// The string view converts through Language.Str and Language.DVal with the format
		/// constant, and the setter goes through the typed property, so it follows the same dirty
		/// and event rules.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vDataDokumentu_String
		{
			get
			{
				return Language.Str(vDataDokumentu, format_vDataDokumentu);
			}
			set
			{
				vDataDokumentu = Language.DVal(value, format_vDataDokumentu);
			}
		}
		
		

        /// <summary>
        /// Format constant shared by the display and parsing of vZakWE_String.
        /// </summary>
        private const string format_vZakWE = "###";
        public virtual string FormatvZakWE
        {
            get
            {
                return Autom_przezrzut_z_zak_do_zak.format_vZakWE;
            }
        }
		/// <summary>
		/// A changed code raises eventUpdate_vZakWE, which is wired to Update_vZakWE. For example,
		/// setting 5 stores 5, marks the field dirty, requeries the first plant row for the current
		/// ROK with SyZak 5, and then rebinds so that the matching name appears.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vZakWE
		{
			get
			{
				return field_vZakWE;
			}
			set
			{
				if (field_vZakWE != value)
				{
					field_vZakWE = value;
        			isDirty_vZakWE = true;
					
					if (eventUpdate_vZakWE != null)
					{
						eventUpdate_vZakWE(this, null);
					}				}
			}
		}
		/// <summary>
		/// Parses and formats through Language.ValInt and Language.Str, then assigns through the
		/// typed setter, so a parsed change still reloads the plant row.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vZakWE_String
		{
			get
			{
				return Language.Str(vZakWE, format_vZakWE);
			}
			set
			{
				vZakWE = Language.ValInt(value, format_vZakWE);
			}
		}
		
		

        /// <summary>
        /// Format constant shared by the display and parsing of vZakWY_String.
        /// </summary>
        private const string format_vZakWY = "###";
        public virtual string FormatvZakWY
        {
            get
            {
                return Autom_przezrzut_z_zak_do_zak.format_vZakWY;
            }
        }
		/// <summary>
		/// Mirrors vZakWE for the second plant: a change raises eventUpdate_vZakWY, which reaches
		/// Update_vZakWY and reloads the row held in tableAMSZaklLink33.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vZakWY
		{
			get
			{
				return field_vZakWY;
			}
			set
			{
				if (field_vZakWY != value)
				{
					field_vZakWY = value;
        			isDirty_vZakWY = true;
					
					if (eventUpdate_vZakWY != null)
					{
						eventUpdate_vZakWY(this, null);
					}				}
			}
		}
		/// <summary>
		/// String view over vZakWY that uses the same conversion pattern as vZakWE_String.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vZakWY_String
		{
			get
			{
				return Language.Str(vZakWY, format_vZakWY);
			}
			set
			{
				vZakWY = Language.ValInt(value, format_vZakWY);
			}
		}
		
		

        /// <summary>
        /// Format constant shared by the display and parsing of vNrDok_String.
        /// </summary>
        private const string format_vNrDok = "######";
        public virtual string FormatvNrDok
        {
            get
            {
                return Autom_przezrzut_z_zak_do_zak.format_vNrDok;
            }
        }
		/// <summary>
		/// Unlike the plant codes, a change here is wired only to BindControls, so no table row is
		/// reloaded.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vNrDok
		{
			get
			{
				return field_vNrDok;
			}
			set
			{
				if (field_vNrDok != value)
				{
					field_vNrDok = value;
        			isDirty_vNrDok = true;
					
					if (eventUpdate_vNrDok != null)
					{
						eventUpdate_vNrDok(this, null);
					}				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vNrDok_String
		{
			get
			{
				return Language.Str(vNrDok, format_vNrDok);
			}
			set
			{
				vNrDok = Language.ValInt(value, format_vNrDok);
			}
		}
		
		/// <summary>
		/// Each of the three dependent queries filters on tableAMParAmorLink0.ROK, so a year change
		/// must reload all of them before the single BindControls call shows the new values.
		/// </summary>
		private void Update_ROKTableAMParAmorLink0(Object sender, EventArgs e)
		{
			LoadTableRow6tableAMSlDok();
			LoadTableRow22tableAMSZakl();
			LoadTableRow33tableAMSZakl();
			BindControls();
		}
		
		/// <summary>
		/// Only the first plant row depends on vZakWE, so only that row is requeried.
		/// </summary>
		private void Update_vZakWE(Object sender, EventArgs e)
		{
			LoadTableRow22tableAMSZakl();
			BindControls();
		}
		
		/// <summary>
		/// Only the second plant row depends on vZakWY, so only that row is requeried.
		/// </summary>
		private void Update_vZakWY(Object sender, EventArgs e)
		{
			LoadTableRow33tableAMSZakl();
			BindControls();
		}
		
		//Autom:przerzut_z_zak_do_zak - Procedura do odczytu rekordu kontrolnego		
		private void LoadTableRow6tableAMSlDok()
		{
			// The Min and Max parameters receive the same prepared value, the current year and a
			// fixed document symbol, so the filter asks for an exact match, and ReinitSource
			// reruns the query with them. The source is null before InitDatabase and after
			// Terminate, and the null checks turn the call into a no-op then.
			if (DataSource6tableAMSlDok != null)
			{
				
				DataSource6tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink6.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource6tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink6.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource6tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink6.PrepareSyDok("303"));
				DataSource6tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink6.PrepareSyDok("303"));
				DataSource6tableAMSlDok.ReinitSource();
			}
			if (DataSource6tableAMSlDok != null)
			{
				// Only row 0 is used. When no row matches, the identity is reset and the fields
				// get fixed defaults, so the control label shows empty parts instead of values
				// from an earlier read.
				if (DataSource6tableAMSlDok.HasRow(0))
				{
					DataRowView tempRow6tableAMSlDok = DataSource6tableAMSlDok.ReadRow(0);
					
					tableAMSlDokLink6.ReadIdentity(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadRok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadSyDok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadGrDok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadRoOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadSyOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadGrNr(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadDataCzas(tempRow6tableAMSlDok);
				}
				else
				{

					tableAMSlDokLink6.ResetIdentity();
					tableAMSlDokLink6.Rok = 0;
					tableAMSlDokLink6.SyDok = "";
					tableAMSlDokLink6.GrDok = "";
					tableAMSlDokLink6.RoOper = "";
					tableAMSlDokLink6.SyOper = "";
					tableAMSlDokLink6.GrNr = "";
					tableAMSlDokLink6.Oper = "AMOR";
					tableAMSlDokLink6.DataCzas = Dates.InitialDate;
				}
			}
		}
		
		//Autom:przerzut_z_zak_do_zak - Procedura do odczytu rekordu kontrolnego		
		private void LoadTableRow22tableAMSZakl()
		{
			// The same requery pattern as the dictionary row, keyed on the current year and
			// vZakWE.
			if (DataSource22tableAMSZakl != null)
			{
				
				DataSource22tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink22.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource22tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink22.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource22tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink22.PrepareSyZak(vZakWE));
				DataSource22tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink22.PrepareSyZak(vZakWE));
				DataSource22tableAMSZakl.ReinitSource();
			}
			if (DataSource22tableAMSZakl != null)
			{
				// A match copies identity, year, code and name into tableAMSZaklLink22.
				if (DataSource22tableAMSZakl.HasRow(0))
				{
					DataRowView tempRow22tableAMSZakl = DataSource22tableAMSZakl.ReadRow(0);
					
					tableAMSZaklLink22.ReadIdentity(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadRok(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadSyZak(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadNaZak(tempRow22tableAMSZakl);
				}
				else
				{

					// No plant with this code in this year leaves SyZak at 0 and NaZak empty, so
					// BindControls shows a blank name next to the entered code.
					tableAMSZaklLink22.ResetIdentity();
					tableAMSZaklLink22.Rok = 0;
					tableAMSZaklLink22.SyZak = 0;
					tableAMSZaklLink22.NaZak = "";
				}
			}
		}
		
		//Autom:przerzut_z_zak_do_zak - Procedura do odczytu rekordu kontrolnego		
		private void LoadTableRow33tableAMSZakl()
		{
			// The same requery pattern, keyed on the current year and vZakWY and stored in the
			// second plant table object.
			if (DataSource33tableAMSZakl != null)
			{
				
				DataSource33tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink33.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource33tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink33.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource33tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink33.PrepareSyZak(vZakWY));
				DataSource33tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink33.PrepareSyZak(vZakWY));
				DataSource33tableAMSZakl.ReinitSource();
			}
			if (DataSource33tableAMSZakl != null)
			{
				// A match fills tableAMSZaklLink33; no match clears it to zero and an empty name
				// below.
				if (DataSource33tableAMSZakl.HasRow(0))
				{
					DataRowView tempRow33tableAMSZakl = DataSource33tableAMSZakl.ReadRow(0);
					
					tableAMSZaklLink33.ReadIdentity(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadRok(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadSyZak(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadNaZak(tempRow33tableAMSZakl);
				}
				else
				{

					tableAMSZaklLink33.ResetIdentity();
					tableAMSZaklLink33.Rok = 0;
					tableAMSZaklLink33.SyZak = 0;
					tableAMSZaklLink33.NaZak = "";
				}
			}
		}
		
		/// <summary>
		/// Subscribes every field-change event to either a plain rebind or a reload handler.
		/// DataInitialize calls this again after unregistering, so each call must stay paired with
		/// UnregisterUpdateHandlers, or every handler would fire twice per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMParAmorLink0.eventUpdate_Okres_obrot += new System.EventHandler(this.BindControls);
			tableAMParAmorLink0.eventUpdate_ROK += new System.EventHandler(this.Update_ROKTableAMParAmorLink0);
			tableAMParAmorLink0.eventUpdate_MIES += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_SyDok += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_GrDok += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_RoOper += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_SyOper += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_GrNr += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_Oper += new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_DataCzas += new System.EventHandler(this.BindControls);
			eventUpdate_vDataDokumentu += new System.EventHandler(this.BindControls);
			eventUpdate_vZakWE += new System.EventHandler(this.Update_vZakWE);
			tableAMSZaklLink22.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMSZaklLink22.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
			tableAMSZaklLink22.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
			eventUpdate_vZakWY += new System.EventHandler(this.Update_vZakWY);
			tableAMSZaklLink33.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMSZaklLink33.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
			tableAMSZaklLink33.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
			eventUpdate_vNrDok += new System.EventHandler(this.BindControls);
		}
		
		/// <summary>
		/// Removal works with freshly created delegates because C# delegate equality compares the
		/// target and the method, so these lines detach exactly what RegisterUpdateHandlers
		/// attached.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMParAmorLink0.eventUpdate_Okres_obrot -= new System.EventHandler(this.BindControls);
			tableAMParAmorLink0.eventUpdate_ROK -= new System.EventHandler(this.Update_ROKTableAMParAmorLink0);
			tableAMParAmorLink0.eventUpdate_MIES -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_SyDok -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_GrDok -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_RoOper -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_SyOper -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_GrNr -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_Oper -= new System.EventHandler(this.BindControls);
			tableAMSlDokLink6.eventUpdate_DataCzas -= new System.EventHandler(this.BindControls);
			eventUpdate_vDataDokumentu -= new System.EventHandler(this.BindControls);
			eventUpdate_vZakWE -= new System.EventHandler(this.Update_vZakWE);
			tableAMSZaklLink22.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink22.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink22.eventUpdate_NaZak -= new System.EventHandler(this.BindControls);
			eventUpdate_vZakWY -= new System.EventHandler(this.Update_vZakWY);
			tableAMSZaklLink33.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink33.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
			tableAMSZaklLink33.eventUpdate_NaZak -= new System.EventHandler(this.BindControls);
			eventUpdate_vNrDok -= new System.EventHandler(this.BindControls);
		}
		
		/// <summary>
		/// Called from both constructors after InitializeComponent. Each form variable is
		/// registered with four delegates: a getter, a setter through the property that marks dirty
		/// and raises events, a raw setter that writes the backing field without either, and a
		/// dirty probe. The table objects register their own columns.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			tableAMParAmorLink0.RegisterOkres_obrot(reflect);
			tableAMParAmorLink0.RegisterROK(reflect);
			tableAMParAmorLink0.RegisterMIES(reflect);
			tableAMSlDokLink6.RegisterRok(reflect);
			tableAMSlDokLink6.RegisterSyDok(reflect);
			tableAMSlDokLink6.RegisterGrDok(reflect);
			tableAMSlDokLink6.RegisterRoOper(reflect);
			tableAMSlDokLink6.RegisterSyOper(reflect);
			tableAMSlDokLink6.RegisterGrNr(reflect);
			tableAMSlDokLink6.RegisterOper(reflect);
			tableAMSlDokLink6.RegisterDataCzas(reflect);
			reflect.Register("vDataDokumentu", null, typeof(DateTime),
				delegate           { return vDataDokumentu; },
				delegate (object val) { vDataDokumentu = (DateTime)val; },
				delegate (object val) { field_vDataDokumentu = (DateTime)val; },
				delegate              { return this.isDirty_vDataDokumentu; });
			reflect.Register("vZakWE", null, typeof(int),
				delegate           { return vZakWE; },
				delegate (object val) { vZakWE = (int)val; },
				delegate (object val) { field_vZakWE = (int)val; },
				delegate              { return this.isDirty_vZakWE; });
			tableAMSZaklLink22.RegisterRok(reflect);
			tableAMSZaklLink22.RegisterSyZak(reflect);
			tableAMSZaklLink22.RegisterNaZak(reflect);
			reflect.Register("vZakWY", null, typeof(int),
				delegate           { return vZakWY; },
				delegate (object val) { vZakWY = (int)val; },
				delegate (object val) { field_vZakWY = (int)val; },
				delegate              { return this.isDirty_vZakWY; });
			tableAMSZaklLink33.RegisterRok(reflect);
			tableAMSZaklLink33.RegisterSyZak(reflect);
			tableAMSZaklLink33.RegisterNaZak(reflect);
			reflect.Register("vNrDok", null, typeof(int),
				delegate           { return vNrDok; },
				delegate (object val) { vNrDok = (int)val; },
				delegate (object val) { field_vNrDok = (int)val; },
				delegate              { return this.isDirty_vNrDok; });
		}
		
		/// <summary>
		/// RowLoadData calls this after loading so that values read from the database are not later
		/// mistaken for user edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vDataDokumentu = false;
			isDirty_vZakWE = false;
			isDirty_vZakWY = false;
			isDirty_vNrDok = false;
			tableAMParAmorLink0.ResetDirty();
			tableAMSlDokLink6.ResetDirty();
			tableAMSZaklLink22.ResetDirty();
			tableAMSZaklLink33.ResetDirty();
		}
		
		/// <summary>
		/// Combines the four form flags with each table's own dirty state; a true result makes
		/// Terminate and RowLoadData call RowFinalize to store the row.
		/// </summary>
		private bool IsDirty()
		{
			bool result = false;
			result = result || isDirty_vDataDokumentu;
			result = result || isDirty_vZakWE;
			result = result || isDirty_vZakWY;
			result = result || isDirty_vNrDok;
			result = result || tableAMParAmorLink0.IsDirty();
			result = result || tableAMSlDokLink6.IsDirty();
			result = result || tableAMSZaklLink22.IsDirty();
			result = result || tableAMSZaklLink33.IsDirty();
			return result;
		}
		
		/// <summary>
		/// Factory entry that builds the form with its parent control; Run must still be called to
		/// show it.
		/// </summary>
		public static Autom_przezrzut_z_zak_do_zak Provide(object parentControl)
		{
			return new Autom_przezrzut_z_zak_do_zak(parentControl);
		}
		
		/// <summary>
		/// Binding is switched off around the assignment so that the BindControls handler fired by
		/// the date setter returns at once; the controls are bound later in InitializeForm.
		/// </summary>
		void TaskInitialize()
		{
			this.executionControl.BindControls = false;
			vDataDokumentu = Users.LoggedUserDate;
			this.executionControl.BindControls = true;
		}
		
		/// <summary>
		/// IsActive guards against a second finalization, so repeated Terminate paths clear the
		/// flag only once.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			// The program is no longer active.
			this.executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Clears FinalizeRecord so that the next RowFinalize can run again, then drains any keys
		/// queued while loading.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// The FinalizeRecord flag stops re-entry, for example when ProcessKeys ends up calling
		/// back into RowFinalize. Update and create modes both write all four table objects.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			
			ProcessKeys(true);
			if (this.executionControl.IsUpdateMode)
			{
				tableAMParAmorLink0.Update();
				tableAMSlDokLink6.Update();
				tableAMSZaklLink22.Update();
				tableAMSZaklLink33.Update();
			}
			if (this.executionControl.IsCreateMode)
			{
				tableAMParAmorLink0.Update();
				tableAMSlDokLink6.Update();
				tableAMSZaklLink22.Update();
				tableAMSZaklLink33.Update();
			}
		}
		/// <summary>
		/// Holds the plant lookup program opened by the zoom key; ProcessKeys, CloseForm and
		/// Terminate forward to it while it is set.
		/// </summary>
		public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
		/// <summary>
		/// Any earlier Petla instance is terminated before a new one is provided with this form and
		/// run, and the two ProcessKeys calls then handle keys that were queued while it ran.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_1()
		{
			if (TaskPetla != null)
			{
				TaskPetla.Terminate();
			}
			TaskPetla = Petla.Provide(this);
			TaskPetla.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		//Autom:przerzut_z_zak_do_zak - Inicjalizacja baz danych
		private void InitDatabase()
		{
			// The parameter table has no filter, so DataInitialize takes row 0 of it as the source
			// of ROK and MIES.
			tableAMParAmorLink0.SetFields(@"[Okres_obrot.],ROK,MIES");
			tableAMParAmorLink0.CreateTable();
			tableAMParAmorLink0.SetWhereFilter(@"");
			tableAMParAmorLink0.SetOrder(tableAMParAmorLink0.GetKey(1, false));
			DataSource0tableAMParAmor = tableAMParAmorLink0.GetSource();
			
			tableAMSlDokLink6.SetFields(@"Rok,SyDok,GrDok,RoOper,SyOper,GrNr,Oper,DataCzas");
			tableAMSlDokLink6.CreateTable();
			// The named parameters in this filter are filled by AddQuery before every ReinitSource
			// in DataInitialize and LoadTableRow6tableAMSlDok.
			tableAMSlDokLink6.SetWhereFilter(@"(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink6.SetOrder(tableAMSlDokLink6.GetKey(1, true));
			DataSource6tableAMSlDok = tableAMSlDokLink6.GetSource();
			
			// The plant table is used through two separate instances, 22 and 33, so the names of
			// both entered plants can be held and shown at the same time.
			tableAMSZaklLink22.SetFields(@"Rok,SyZak,NaZak");
			tableAMSZaklLink22.CreateTable();
			tableAMSZaklLink22.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink22.SetOrder(tableAMSZaklLink22.GetKey(1, true));
			DataSource22tableAMSZakl = tableAMSZaklLink22.GetSource();
			
			tableAMSZaklLink33.SetFields(@"Rok,SyZak,NaZak");
			tableAMSZaklLink33.CreateTable();
			tableAMSZaklLink33.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink33.SetOrder(tableAMSZaklLink33.GetKey(1, true));
			DataSource33tableAMSZakl = tableAMSZaklLink33.GetSource();
		}

		/// <summary>
		/// Handlers are registered before ShowDialog, so by the time InitializeForm runs, property
		/// changes already reach BindControls, which is why TaskInitialize switches binding off.
		/// ShowDialog blocks until the form closes.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M',  true, true,  true,  true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// IsTerminating makes the method run only once, even though it can be reached from
		/// ProcessKeys, InitializeForm and OnClosed.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				// Exit if any Terminate has been already requested.
				return;
			}
			// Require Terminate from now on.
			this.executionControl.IsTerminating = true;
			
			// A pending edit is stored only when the form is editing and something is dirty;
			// otherwise nothing is written.
			if (this.executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			// Child programs are terminated before this form closes, so the Petla task and the
			// plant lookup do not outlive it.
			TaskFinalize();
			if (TaskPetla != null)
			{
				TaskPetla.Terminate();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.Terminate();
			}
			this.executionControl.IsActive = false;
			// Handlers are detached before the sources are dropped and identities are reset, so
			// that these resets cannot trigger rebinding on a closing form.
			UnregisterUpdateHandlers();
			CloseForm();
			this.DataSource0tableAMParAmor = null;
			tableAMParAmorLink0.ResetIdentity();
			this.DataSource6tableAMSlDok = null;
			tableAMSlDokLink6.ResetIdentity();
			this.DataSource22tableAMSZakl = null;
			tableAMSZaklLink22.ResetIdentity();
			this.DataSource33tableAMSZakl = null;
			tableAMSZaklLink33.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm skips Close(), which would
		/// otherwise start closing an already closed form again.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			Terminate();

			Runtime.FocusParent(this);

			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the child forms first, then closes this form only if it is still visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskPetla != null)
			{
				TaskPetla.CloseForm();
			}
			if (ProgP_Zaklady != null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form surface sends focus back to the control that the execution control
		/// tracks as current.
		/// </summary>
		void Autom_przezrzut_z_zak_do_zak_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// DisableKeys stays set for the whole load so that key processing does not run against a
		/// half-loaded row. A dirty row that is being edited is stored first, so reloading does not
		/// lose it.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			if (this.executionControl.IsEditing
					&& IsDirty()
					&& this.executionControl.CurrentDataRow != -1)
			{
				// Store the current row before reading the new one.
				RowFinalize();
			}
			bool result;
			bool force = false;
			
			// Check if a valid row has been already read.
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (force)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while DataInitialize reads, so value changes during the read do not
			// push partial state into the controls.
			this.executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			this.executionControl.BindControls = true;
			// The order matters: bind the loaded values, clear dirty flags so they count as clean,
			// re-enable keys, run RowInitialize, then bind again to show anything RowInitialize
			// changed.
			if (result)
			{
				BindControls();
				ResetDirty();
				this.executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Handlers are detached for the whole read. Otherwise reading ROK would fire
		/// Update_ROKTableAMParAmorLink0 and reload the dependent rows before this method loads
		/// them anyway. The parameter row must come first because the three later queries use its
		/// ROK. The method returns true on every path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMParAmorLink0.ResetIdentity();
			tableAMSlDokLink6.ResetIdentity();
			tableAMSZaklLink22.ResetIdentity();
			tableAMSZaklLink33.ResetIdentity();
			
			
			if (DataSource0tableAMParAmor != null)
			{
				DataSource0tableAMParAmor.ReinitSource();
			}
			if (DataSource0tableAMParAmor != null)
			{
				if (DataSource0tableAMParAmor.HasRow(0))
				{
					DataRowView tempRow0tableAMParAmor = DataSource0tableAMParAmor.ReadRow(0);
					
					tableAMParAmorLink0.ReadIdentity(tempRow0tableAMParAmor);
					tableAMParAmorLink0.ReadOkres_obrot(tempRow0tableAMParAmor);
					tableAMParAmorLink0.ReadROK(tempRow0tableAMParAmor);
					tableAMParAmorLink0.ReadMIES(tempRow0tableAMParAmor);
				}
				else
				{

					// Without a parameter row, ROK becomes 0, so the dependent queries below
					// search for year 0 and normally fall into their empty-row defaults.
					tableAMParAmorLink0.ResetIdentity();
					tableAMParAmorLink0.Okres_obrot = 0;
					tableAMParAmorLink0.ROK = 0;
					tableAMParAmorLink0.MIES = 0;
				}
			}
			// The same query and defaults as LoadTableRow6tableAMSlDok, repeated inline because
			// the reload handlers are detached here.
			if (DataSource6tableAMSlDok != null)
			{
				
				DataSource6tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink6.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource6tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink6.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource6tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink6.PrepareSyDok("303"));
				DataSource6tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink6.PrepareSyDok("303"));
				DataSource6tableAMSlDok.ReinitSource();
			}
			if (DataSource6tableAMSlDok != null)
			{
				if (DataSource6tableAMSlDok.HasRow(0))
				{
					DataRowView tempRow6tableAMSlDok = DataSource6tableAMSlDok.ReadRow(0);
					
					tableAMSlDokLink6.ReadIdentity(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadRok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadSyDok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadGrDok(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadRoOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadSyOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadGrNr(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadOper(tempRow6tableAMSlDok);
					tableAMSlDokLink6.ReadDataCzas(tempRow6tableAMSlDok);
				}
				else
				{

					tableAMSlDokLink6.ResetIdentity();
					tableAMSlDokLink6.Rok = 0;
					tableAMSlDokLink6.SyDok = "";
					tableAMSlDokLink6.GrDok = "";
					tableAMSlDokLink6.RoOper = "";
					tableAMSlDokLink6.SyOper = "";
					tableAMSlDokLink6.GrNr = "";
					tableAMSlDokLink6.Oper = "AMOR";
					tableAMSlDokLink6.DataCzas = Dates.InitialDate;
				}
			}
			// The same lookup as LoadTableRow22tableAMSZakl, using the vZakWE value already held
			// by the form.
			if (DataSource22tableAMSZakl != null)
			{
				
				DataSource22tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink22.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource22tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink22.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource22tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink22.PrepareSyZak(vZakWE));
				DataSource22tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink22.PrepareSyZak(vZakWE));
				DataSource22tableAMSZakl.ReinitSource();
			}
			if (DataSource22tableAMSZakl != null)
			{
				if (DataSource22tableAMSZakl.HasRow(0))
				{
					DataRowView tempRow22tableAMSZakl = DataSource22tableAMSZakl.ReadRow(0);
					
					tableAMSZaklLink22.ReadIdentity(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadRok(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadSyZak(tempRow22tableAMSZakl);
					tableAMSZaklLink22.ReadNaZak(tempRow22tableAMSZakl);
				}
				else
				{

					tableAMSZaklLink22.ResetIdentity();
					tableAMSZaklLink22.Rok = 0;
					tableAMSZaklLink22.SyZak = 0;
					tableAMSZaklLink22.NaZak = "";
				}
			}
			// The same lookup as LoadTableRow33tableAMSZakl, using vZakWY.
			if (DataSource33tableAMSZakl != null)
			{
				
				DataSource33tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink33.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource33tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink33.PrepareRok(tableAMParAmorLink0.ROK));
				DataSource33tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink33.PrepareSyZak(vZakWY));
				DataSource33tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink33.PrepareSyZak(vZakWY));
				DataSource33tableAMSZakl.ReinitSource();
			}
			if (DataSource33tableAMSZakl != null)
			{
				if (DataSource33tableAMSZakl.HasRow(0))
				{
					DataRowView tempRow33tableAMSZakl = DataSource33tableAMSZakl.ReadRow(0);
					
					tableAMSZaklLink33.ReadIdentity(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadRok(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadSyZak(tempRow33tableAMSZakl);
					tableAMSZaklLink33.ReadNaZak(tempRow33tableAMSZakl);
				}
				else
				{

					tableAMSZaklLink33.ResetIdentity();
					tableAMSZaklLink33.Rok = 0;
					tableAMSZaklLink33.SyZak = 0;
					tableAMSZaklLink33.NaZak = "";
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Handles one queued key per call and then calls itself for the next one. It returns true
		/// only when a Tab move has been consumed without sending the key back; otherwise it
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// The lookup program, when open, gets to process its own keys before this form
				// looks at the buffer.
				if (ProgP_Zaklady != null)
				{
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
				}
				// If the form cannot accept keys now, the whole buffer is cleared, so queued keys
				// are dropped rather than kept for later.
				if (!this.executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				
				string key;
				// Peeking first means an empty buffer consumes nothing. The early return still
				// passes through finally, which re-enables keys, and it ends the recursion.
				key = Keyboard.PeekKeyBuffer();
				
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				
				// Grab the first key from the queue.
				key = Keyboard.PoolKeyBuffer();
				
				// Each matching branch sets key to null, so later branches and the global handler
				// do not act on the same key again.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction1))
				{
					EventCustomActivationUser_Action_1();
					key = null;
				}
				
				// The main program sees every key that the user-action branch did not take, before
				// this form's own close, cancel and navigation handling.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				
				// Cancel and view refresh both rebuild the data sources and reload row 0;
				// RowLoadData stores a dirty row first, and a failed load closes the form.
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
				
				// Zoom opens the plant lookup for whichever plant editor has focus. The key is
				// nulled afterwards in every case, so zoom on any other control does nothing.
				if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
				{
					if (EditvZakWE.ContainsFocus || this.ActiveControl == EditvZakWE)
					{
						if (key != null)
						{
							// A value typed but not yet validated is committed first, so the
							// lookup opens at the code the user sees.
							if (this.executionControl.BindControls && EditvZakWE.Enabled && !EditvZakWE.ReadOnly && EditvZakWE.IsUserModified)
							{
								vZakWE = (int)EditvZakWE.Value;
							}
							// The lookup runs with the current year and code; writing its returned
							// symbol through the vZakWE setter fires Update_vZakWE, which reloads
							// and shows the plant name.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run((int)tableAMParAmorLink0.ROK, vZakWE, true);
							vZakWE = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
							ProcessKeys(true);
							ProcessKeys(true);
							key = null;
						}
					}
					if (EditvZakWY.ContainsFocus || this.ActiveControl == EditvZakWY)
					{
						if (key != null)
						{
							if (this.executionControl.BindControls && EditvZakWY.Enabled && !EditvZakWY.ReadOnly && EditvZakWY.IsUserModified)
							{
								vZakWY = (int)EditvZakWY.Value;
							}
							// Same sequence for the second plant, whose returned symbol goes
							// through vZakWY and so reloads the second name row.
							ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
							ProgP_Zaklady.Run((int)tableAMParAmorLink0.ROK, vZakWY, true);
							vZakWY = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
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
				
				// Shift+Tab is sent only when the active control does not handle the key itself.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				
				// When the active control does not take Tab, focus moves to the next control. If
				// that move succeeds while keys are not being sent back, returning true tells
				// ProcessCmdKey the key was handled, and it also skips the trailing recursive
				// call.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// Pass the tabulator to the window message loop if no next control is active.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true)
								&& !sendKeyBack)
						{
							// Don't lose the key if not sending back.
							return true;
						}
					}
					key = null;
				}
				
				// Switching between update and select modes is followed by a rebind, because
				// BindControls derives every editor's ReadOnly state from IsSelectMode.
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					this.executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					this.executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				
				// Whatever key is left goes to the global handler, and it is re-sent to the window
				// only when the caller asked for keys to be sent back.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			
			// Runs after finally has re-enabled keys and processes the next queued key. Each
			// remaining key adds one stack frame until the buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Startup order: the default date is set, the sources are configured, and row 0 is loaded
		/// before the flow first runs. A failed load still runs the flow and bind steps before
		/// Terminate closes the form.
		/// </summary>
		void InitializeForm()
		{
			TaskInitialize();
			bool _OK = true;
			// Initialize database structure.
			
			InitDatabase();
			
			// Probe the first row.
			_OK = RowLoadData(0);
			
			this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!_OK)
			{
				Terminate();
			}
		}
		
		void Autom_przezrzut_z_zak_do_zak_Shown(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// When navigation reaches the hidden finalize control, the nested call with tab index 0
		/// does not match again, so it returns at once, and focus wraps back to the first control.
		/// Every call returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				// Process record finalization.
				PerformGUI(0, true, true);
				// Go to the first active control.
				this.SelectNextControl(this, true, true, true, true);
			}
			
			return true;
		}
		
		#region Form Control Event Handlers

		#region Autom:przerzut_z_zak_do_zak - Handlers
		
		/// <summary>
		/// The key is queued and then processed without being sent back, so unhandled keys are not
		/// re-injected from here.
		/// </summary>
		void Autom_przezrzut_z_zak_do_zak_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler-shaped wrapper, so the BindControls logic can be subscribed to the field
		/// and table update events.
		/// </summary>
		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Returns at once while executionControl is missing or binding is switched off; otherwise
		/// it copies every form variable and table field into its editor.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// Normal binding is performed here.
			
			EditEmpty_Name.EnabledLook = false;
			
			{
				// The read-only label joins the year, a slash and the month, each formatted with
				// its own mask through Language.Str.
				string MiesLab_ = Language.Str(tableAMParAmorLink0.ROK, "####") + "/" + Language.Str(tableAMParAmorLink0.MIES, "##P0Z0");
				EditEmpty_Name.SetTextIfDifferent(MiesLab_);
			}
			
			{
				// The four dictionary fields are joined with single spaces; when no dictionary row
				// was found, all four are empty and the label holds just three spaces.
				string AMSDOKLab_ = tableAMSlDokLink6.SyDok + " " + tableAMSlDokLink6.GrDok + " " + tableAMSlDokLink6.RoOper + " " + tableAMSlDokLink6.SyOper;
				EditEmpty_Name_1.SetTextIfDifferent(AMSDOKLab_);
			}
			
			// Each input becomes read-only in select mode, and SetValueIfDifferent writes only
			// changed values, which leaves IsUserModified checks in the Validated handlers intact.
			EditvDataDokumentu.ReadOnly = this.executionControl.IsSelectMode;
			DateTime EditvDataDokumentu___EditLabel = vDataDokumentu;
			EditvDataDokumentu.SetValueIfDifferent(EditvDataDokumentu___EditLabel);
			EditvZakWE.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditvZakWE___EditLabel = (decimal)vZakWE;
			EditvZakWE.SetValueIfDifferent(EditvZakWE___EditLabel);
			EdittableAMSZaklLink22_NaZak.ReadOnly = this.executionControl.IsSelectMode;
			string tableAMSZaklLink22__NaZak_EditLabel = tableAMSZaklLink22.NaZak;
			EdittableAMSZaklLink22_NaZak.SetTextIfDifferent(tableAMSZaklLink22__NaZak_EditLabel);
			EditvZakWY.ReadOnly = this.executionControl.IsSelectMode;
			decimal EditvZakWY___EditLabel = (decimal)vZakWY;
			EditvZakWY.SetValueIfDifferent(EditvZakWY___EditLabel);
			EdittableAMSZaklLink33_NaZak.ReadOnly = this.executionControl.IsSelectMode;
			string tableAMSZaklLink33__NaZak_EditLabel = tableAMSZaklLink33.NaZak;
			EdittableAMSZaklLink33_NaZak.SetTextIfDifferent(tableAMSZaklLink33__NaZak_EditLabel);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Every Enter handler records the control as current and clears the status message only
		/// when focus moved to a different control.
		/// </summary>
		void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Display-only editor, so nothing is committed; only the previous and current controls are
		/// tracked before the flow runs.
		/// </summary>
		void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = EditEmpty_Name_1;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void EditvDataDokumentu_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value is copied only when binding is on, the editor is enabled and writable, and the
		/// user changed it. Values written by BindControls are therefore never copied back.
		/// </summary>
		void EditvDataDokumentu_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EditvDataDokumentu.Enabled && !EditvDataDokumentu.ReadOnly && EditvDataDokumentu.IsUserModified)
			{
				vDataDokumentu = EditvDataDokumentu.Value;
			}
			this.executionControl.PreviousControl = EditvDataDokumentu;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void EditvZakWE_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Committing through the vZakWE property reloads the plant name before the flow moves on.
		/// </summary>
		void EditvZakWE_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EditvZakWE.Enabled && !EditvZakWE.ReadOnly && EditvZakWE.IsUserModified)
			{
				vZakWE = (int)EditvZakWE.Value;
			}
			this.executionControl.PreviousControl = EditvZakWE;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void EdittableAMSZaklLink22_NaZak_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// The editor is created disabled, so the Enabled test keeps this commit from running
		/// unless the control is enabled elsewhere.
		/// </summary>
		void EdittableAMSZaklLink22_NaZak_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EdittableAMSZaklLink22_NaZak.Enabled && !EdittableAMSZaklLink22_NaZak.ReadOnly && EdittableAMSZaklLink22_NaZak.IsUserModified)
			{
				tableAMSZaklLink22.NaZak = EdittableAMSZaklLink22_NaZak.Text;
			}
			this.executionControl.PreviousControl = EdittableAMSZaklLink22_NaZak;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void EditvZakWY_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		void EditvZakWY_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EditvZakWY.Enabled && !EditvZakWY.ReadOnly && EditvZakWY.IsUserModified)
			{
				vZakWY = (int)EditvZakWY.Value;
			}
			this.executionControl.PreviousControl = EditvZakWY;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void EdittableAMSZaklLink33_NaZak_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void EdittableAMSZaklLink33_NaZak_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && EdittableAMSZaklLink33_NaZak.Enabled && !EdittableAMSZaklLink33_NaZak.ReadOnly && EdittableAMSZaklLink33_NaZak.IsUserModified)
			{
				tableAMSZaklLink33.NaZak = EdittableAMSZaklLink33_NaZak.Text;
			}
			this.executionControl.PreviousControl = EdittableAMSZaklLink33_NaZak;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		void Button__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		void Button__Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = Button_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Focus goes back to the editor used before the button, so the queued zoom key finds the
		/// plant editor focused and opens the lookup for it.
		/// </summary>
		void Button__Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		
		void Button__1_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		void Button__1_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = Button__1;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Same as the first lookup button; it opens the lookup for whichever plant editor was
		/// focused before the click.
		/// </summary>
		void Button__1_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		void ButtonWykonaj_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		void ButtonWykonaj_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonWykonaj;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Queues the user-action key, which ProcessKeys turns into
		/// EventCustomActivationUser_Action_1 and a fresh run of Petla.
		/// </summary>
		void ButtonWykonaj_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction1);
			ProcessKeys(true);
		}

		/// <summary>
		/// The flow runs only the first time this control becomes the previous control, so repeated
		/// validation of it does not re-run the flow.
		/// </summary>
		void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		#endregion
		#endregion

		/// <summary>
		/// Keys marked to be ignored go straight to the base class. Other keys are queued and
		/// processed, and the key counts as handled only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Releases the resources used by the Form.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
				// Releases the designer container only when disposing and it exists, then lets the
				// base form release the rest.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required to support the .NET Framework Designer.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_ = new KMPRuntime.UI.WideLabel();
			LabelRok_miesiac_dokumentow = new KMPRuntime.UI.WideLabel();
			EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			LabelDokument = new KMPRuntime.UI.WideLabel();
			EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
			LabelData_wystawienia_dokumentu = new KMPRuntime.UI.WideLabel();
			EditvDataDokumentu = new KMPRuntime.UI.DateEditor();
			LabelZaklad_z_ktorego_przerzucamy = new KMPRuntime.UI.WideLabel();
			EditvZakWE = new KMPRuntime.UI.NumberEditor();
			EdittableAMSZaklLink22_NaZak = new KMPRuntime.UI.TextEditor();
			LabelZaklad_do_ktorego_przerzucamy = new KMPRuntime.UI.WideLabel();
			EditvZakWY = new KMPRuntime.UI.NumberEditor();
			EdittableAMSZaklLink33_NaZak = new KMPRuntime.UI.TextEditor();
			Button_ = new KMPRuntime.UI.WideButton();
			Button__1 = new KMPRuntime.UI.WideButton();
			ButtonWykonaj = new KMPRuntime.UI.WideButton();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_
			// 
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.AllowBreak = true;
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.Location = new System.Drawing.Point(40, 13);
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.Name = "LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_";
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.Size = new System.Drawing.Size(680, 26);
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.TabIndex = 0;
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.TabStop = false;
			this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_.Text = "Program wygeneruje dokumenty przerzutu wszystkich środków trwałych i WNT z jednego" +
    " zakładu do drugiego";
			// 
			// LabelRok_miesiac_dokumentow
			// 
			this.LabelRok_miesiac_dokumentow.AllowBreak = true;
			this.LabelRok_miesiac_dokumentow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_miesiac_dokumentow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok_miesiac_dokumentow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_miesiac_dokumentow.Location = new System.Drawing.Point(155, 52);
			this.LabelRok_miesiac_dokumentow.Name = "LabelRok_miesiac_dokumentow";
			this.LabelRok_miesiac_dokumentow.Size = new System.Drawing.Size(130, 13);
			this.LabelRok_miesiac_dokumentow.TabIndex = 0;
			this.LabelRok_miesiac_dokumentow.TabStop = false;
			this.LabelRok_miesiac_dokumentow.Text = "Rok miesiąc dokumentów:";
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(315, 52);
			this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(145, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelDokument
			// 
			this.LabelDokument.AllowBreak = true;
			this.LabelDokument.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDokument.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelDokument.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDokument.Location = new System.Drawing.Point(155, 78);
			this.LabelDokument.Name = "LabelDokument";
			this.LabelDokument.Size = new System.Drawing.Size(125, 13);
			this.LabelDokument.TabIndex = 0;
			this.LabelDokument.TabStop = false;
			this.LabelDokument.Text = "Dokument:";
			// 
			// EditEmpty_Name_1
			// 
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(315, 78);
			this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(145, 16);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			// 
			// LabelData_wystawienia_dokumentu
			// 
			this.LabelData_wystawienia_dokumentu.AllowBreak = true;
			this.LabelData_wystawienia_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_wystawienia_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelData_wystawienia_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_wystawienia_dokumentu.Location = new System.Drawing.Point(155, 104);
			this.LabelData_wystawienia_dokumentu.Name = "LabelData_wystawienia_dokumentu";
			this.LabelData_wystawienia_dokumentu.Size = new System.Drawing.Size(160, 13);
			this.LabelData_wystawienia_dokumentu.TabIndex = 0;
			this.LabelData_wystawienia_dokumentu.TabStop = false;
			this.LabelData_wystawienia_dokumentu.Text = "Data wystawienia dokumentu";
			// 
			// EditvDataDokumentu
			// 
			this.EditvDataDokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvDataDokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvDataDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditvDataDokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvDataDokumentu.Location = new System.Drawing.Point(315, 104);
			this.EditvDataDokumentu.Name = "EditvDataDokumentu";
			this.EditvDataDokumentu.Size = new System.Drawing.Size(79, 16);
			this.EditvDataDokumentu.TabIndex = 18;
			this.EditvDataDokumentu.TabStop = true;
			this.EditvDataDokumentu.Enter += new System.EventHandler(this.EditvDataDokumentu_Enter);
			this.EditvDataDokumentu.Validated += new System.EventHandler(this.EditvDataDokumentu_Validated);
			// 
			// LabelZaklad_z_ktorego_przerzucamy
			// 
			this.LabelZaklad_z_ktorego_przerzucamy.AllowBreak = true;
			this.LabelZaklad_z_ktorego_przerzucamy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad_z_ktorego_przerzucamy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZaklad_z_ktorego_przerzucamy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad_z_ktorego_przerzucamy.Location = new System.Drawing.Point(155, 130);
			this.LabelZaklad_z_ktorego_przerzucamy.Name = "LabelZaklad_z_ktorego_przerzucamy";
			this.LabelZaklad_z_ktorego_przerzucamy.Size = new System.Drawing.Size(160, 13);
			this.LabelZaklad_z_ktorego_przerzucamy.TabIndex = 0;
			this.LabelZaklad_z_ktorego_przerzucamy.TabStop = false;
			this.LabelZaklad_z_ktorego_przerzucamy.Text = "Zakład z którego przerzucamy";
			// 
			// EditvZakWE
			// 
			this.EditvZakWE.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvZakWE.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvZakWE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditvZakWE.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvZakWE.Location = new System.Drawing.Point(315, 130);
			this.EditvZakWE.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EditvZakWE.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EditvZakWE.Name = "EditvZakWE";
			this.EditvZakWE.Size = new System.Drawing.Size(30, 16);
			this.EditvZakWE.TabIndex = 21;
			this.EditvZakWE.TabStop = true;
			this.EditvZakWE.Enter += new System.EventHandler(this.EditvZakWE_Enter);
			this.EditvZakWE.Validated += new System.EventHandler(this.EditvZakWE_Validated);
			// 
			// EdittableAMSZaklLink22_NaZak
			// 
			this.EdittableAMSZaklLink22_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZaklLink22_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZaklLink22_NaZak.Enabled = false;
			this.EdittableAMSZaklLink22_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZaklLink22_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZaklLink22_NaZak.Location = new System.Drawing.Point(385, 130);
			this.EdittableAMSZaklLink22_NaZak.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSZaklLink22_NaZak.Name = "EdittableAMSZaklLink22_NaZak";
			this.EdittableAMSZaklLink22_NaZak.Size = new System.Drawing.Size(260, 16);
			this.EdittableAMSZaklLink22_NaZak.TabIndex = 26;
			this.EdittableAMSZaklLink22_NaZak.TabStop = false;
			this.EdittableAMSZaklLink22_NaZak.Enter += new System.EventHandler(this.EdittableAMSZaklLink22_NaZak_Enter);
			this.EdittableAMSZaklLink22_NaZak.Validated += new System.EventHandler(this.EdittableAMSZaklLink22_NaZak_Validated);
			// 
			// LabelZaklad_do_ktorego_przerzucamy
			// 
			this.LabelZaklad_do_ktorego_przerzucamy.AllowBreak = true;
			this.LabelZaklad_do_ktorego_przerzucamy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad_do_ktorego_przerzucamy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZaklad_do_ktorego_przerzucamy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad_do_ktorego_przerzucamy.Location = new System.Drawing.Point(155, 156);
			this.LabelZaklad_do_ktorego_przerzucamy.Name = "LabelZaklad_do_ktorego_przerzucamy";
			this.LabelZaklad_do_ktorego_przerzucamy.Size = new System.Drawing.Size(160, 13);
			this.LabelZaklad_do_ktorego_przerzucamy.TabIndex = 0;
			this.LabelZaklad_do_ktorego_przerzucamy.TabStop = false;
			this.LabelZaklad_do_ktorego_przerzucamy.Text = "Zakład do którego przerzucamy";
			// 
			// EditvZakWY
			// 
			this.EditvZakWY.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditvZakWY.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditvZakWY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditvZakWY.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditvZakWY.Location = new System.Drawing.Point(315, 156);
			this.EditvZakWY.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EditvZakWY.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EditvZakWY.Name = "EditvZakWY";
			this.EditvZakWY.Size = new System.Drawing.Size(30, 16);
			this.EditvZakWY.TabIndex = 32;
			this.EditvZakWY.TabStop = true;
			this.EditvZakWY.Enter += new System.EventHandler(this.EditvZakWY_Enter);
			this.EditvZakWY.Validated += new System.EventHandler(this.EditvZakWY_Validated);
			// 
			// EdittableAMSZaklLink33_NaZak
			// 
			this.EdittableAMSZaklLink33_NaZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSZaklLink33_NaZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMSZaklLink33_NaZak.Enabled = false;
			this.EdittableAMSZaklLink33_NaZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSZaklLink33_NaZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMSZaklLink33_NaZak.Location = new System.Drawing.Point(385, 156);
			this.EdittableAMSZaklLink33_NaZak.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMSZaklLink33_NaZak.Name = "EdittableAMSZaklLink33_NaZak";
			this.EdittableAMSZaklLink33_NaZak.Size = new System.Drawing.Size(260, 16);
			this.EdittableAMSZaklLink33_NaZak.TabIndex = 37;
			this.EdittableAMSZaklLink33_NaZak.TabStop = false;
			this.EdittableAMSZaklLink33_NaZak.Enter += new System.EventHandler(this.EdittableAMSZaklLink33_NaZak_Enter);
			this.EdittableAMSZaklLink33_NaZak.Validated += new System.EventHandler(this.EdittableAMSZaklLink33_NaZak_Validated);
			// 
			// Button_
			// 
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(350, 130);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(20, 16);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(this.Button__Click);
			// 
			// Button__1
			// 
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(350, 156);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(20, 16);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
			// 
			// ButtonWykonaj
			// 
			this.ButtonWykonaj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonWykonaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonWykonaj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonWykonaj.Location = new System.Drawing.Point(550, 208);
			this.ButtonWykonaj.Name = "ButtonWykonaj";
			this.ButtonWykonaj.Size = new System.Drawing.Size(96, 23);
			this.ButtonWykonaj.TabIndex = 0;
			this.ButtonWykonaj.TabStop = false;
			this.ButtonWykonaj.Text = "Wykonaj";
			this.ButtonWykonaj.Click += new System.EventHandler(this.ButtonWykonaj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 42;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Autom_przezrzut_z_zak_do_zak
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(736, 245);
			this.Controls.Add(this.ButtonWykonaj);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.EdittableAMSZaklLink33_NaZak);
			this.Controls.Add(this.EditvZakWY);
			this.Controls.Add(this.LabelZaklad_do_ktorego_przerzucamy);
			this.Controls.Add(this.EdittableAMSZaklLink22_NaZak);
			this.Controls.Add(this.EditvZakWE);
			this.Controls.Add(this.LabelZaklad_z_ktorego_przerzucamy);
			this.Controls.Add(this.EditvDataDokumentu);
			this.Controls.Add(this.LabelData_wystawienia_dokumentu);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.LabelDokument);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.LabelRok_miesiac_dokumentow);
			this.Controls.Add(this.LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Autom_przezrzut_z_zak_do_zak";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Automatyczne przerzuty";
			this.Click += new System.EventHandler(this.Autom_przezrzut_z_zak_do_zak_Click);
			this.Shown += new System.EventHandler(this.Autom_przezrzut_z_zak_do_zak_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#region Autom:przerzut_z_zak_do_zak - Component designer generated code

		//Autom:przerzut_z_zak_do_zak - Table Identity
		public RalsaDex.TableAMParAmor tableAMParAmorLink0 = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// Dictionary row reloaded by year and fixed symbol; its fields feed the document label.
		/// </summary>
		public RalsaDex.TableAMSlDok tableAMSlDokLink6 = new RalsaDex.TableAMSlDok();
		/// <summary>
		/// Plant row looked up by year and vZakWE.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink22 = new RalsaDex.TableAMSZakl();
		/// <summary>
		/// Plant row looked up by year and vZakWY; it is a separate instance of the same table
		/// type.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink33 = new RalsaDex.TableAMSZakl();
		
		//Autom:przerzut_z_zak_do_zak - Data Sources work areas
		private KMPRuntime.Database.DataEngine DataSource0tableAMParAmor;
		/// <summary>
		/// Query engines are null until InitDatabase and set back to null in Terminate; every read
		/// path checks them for null.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource6tableAMSlDok;
		private KMPRuntime.Database.DataEngine DataSource22tableAMSZakl;
		private KMPRuntime.Database.DataEngine DataSource33tableAMSZakl;
		
		//Autom:przerzut_z_zak_do_zak - External procedures and functions
		public Petla TaskPetla;

		//Autom:przerzut_z_zak_do_zak - Program variables in Fields section
		public DateTime field_vDataDokumentu = Dates.InitialDate;
		/// <summary>
		/// Backing fields for the form variables; writing them directly skips both the dirty flag
		/// and the update event, as the raw-setter delegates in RegisterFields do.
		/// </summary>
		public int field_vZakWE = 0;
		public int field_vZakWY = 0;
		public int field_vNrDok = 0;
		
		//Autom:przerzut_z_zak_do_zak - Program variables dirty control
		public bool isDirty_vDataDokumentu = false;
		/// <summary>
		/// Set by the property setters and cleared by ResetDirty; IsDirty reads them.
		/// </summary>
		public bool isDirty_vZakWE = false;
		public bool isDirty_vZakWY = false;
		public bool isDirty_vNrDok = false;
		/// <summary>
		/// Field registry built in RegisterFields with delegates for every form variable and table
		/// column.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Created in Run; BindControls tolerates it being null, which covers bindings fired before
		/// Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Filled by the constructor that takes a parent control; stays null with the parameterless
		/// constructor.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent = null;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Parameterless constructor: controls are built before RegisterFields so that the form is
		/// complete before fields are registered.
		/// </summary>
		public Autom_przezrzut_z_zak_do_zak(): base()
		{
			this.InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Stores the parent between building the controls and registering fields; Provide uses
		/// this constructor.
		/// </summary>
		public Autom_przezrzut_z_zak_do_zak(object parentControl): base()
		{
			this.InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Raised only by a setter that receives a changed value; RegisterUpdateHandlers subscribes
		/// the matching handler.
		/// </summary>
		public event EventHandler eventUpdate_vDataDokumentu;
		/// <summary>
		/// Wired to Update_vZakWE, which reloads the first plant row.
		/// </summary>
		public event EventHandler eventUpdate_vZakWE;
		/// <summary>
		/// Wired to Update_vZakWY, which reloads the second plant row.
		/// </summary>
		public event EventHandler eventUpdate_vZakWY;
		/// <summary>
		/// Wired only to BindControls.
		/// </summary>
		public event EventHandler eventUpdate_vNrDok;
		//Autom:przerzut_z_zak_do_zak - Controls
		public KMPRuntime.UI.WideLabel LabelProgram_wygeneruje_dokumenty_przerzutu_wszystkich_;
		public KMPRuntime.UI.WideLabel LabelRok_miesiac_dokumentow;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelDokument;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		public KMPRuntime.UI.WideLabel LabelData_wystawienia_dokumentu;
		public KMPRuntime.UI.DateEditor EditvDataDokumentu;
		public KMPRuntime.UI.WideLabel LabelZaklad_z_ktorego_przerzucamy;
		public KMPRuntime.UI.NumberEditor EditvZakWE;
		public KMPRuntime.UI.TextEditor EdittableAMSZaklLink22_NaZak;
		public KMPRuntime.UI.WideLabel LabelZaklad_do_ktorego_przerzucamy;
		public KMPRuntime.UI.NumberEditor EditvZakWY;
		public KMPRuntime.UI.TextEditor EdittableAMSZaklLink33_NaZak;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton ButtonWykonaj;
		/// <summary>
		/// Parked off-screen at negative coordinates; RowInitialize hides it, and ProcessKeys
		/// passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Also parked off-screen; PerformGUI compares its TabIndex to detect that tab navigation
		/// went past the last input.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion
	}
}
