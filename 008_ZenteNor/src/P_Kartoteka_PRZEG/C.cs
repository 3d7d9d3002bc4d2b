/*
 * Holds the state behind the lookup: the parent link, three filtered table objects with their data
 * sources, and three boolean flags that record which view found a row. Each flag is stored in a
 * field with its own dirty mark and change event. A flag can be reached as a bool, as a formatted
 * string and through the FieldStack registry. Both constructors build that registry, and
 * ResetDirty clears the dirty marks of the flags and of all three tables.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    public partial class C
    {
        // Rec-layer implementation
        public ExecutionControl executionControl;
        /// <summary>
        /// Name-based registry of this program's fields, filled by RegisterFields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        private const string format_v_jest_Zaklad = "X";
        /// <summary>
        /// Backing value for v_jest_Zaklad; writing it directly skips the dirty mark and the event.
        /// </summary>
        public bool field_v_jest_Zaklad;
        /// <summary>
        /// Set by the property setter on a real change, cleared by ResetDirty.
        /// </summary>
        public bool isDirty_v_jest_Zaklad;
        private const string format_v_jest_ZPlusKRST = "X";
        public bool field_v_jest_ZPlusKRST;
        public bool isDirty_v_jest_ZPlusKRST;
        private const string format_v_jest_ZPlusKRSTPlusNr = "X";
        public bool field_v_jest_ZPlusKRSTPlusNr;
        public bool isDirty_v_jest_ZPlusKRSTPlusNr;
        /// <summary>
        /// DataInitialize and RowFinalize read through parent and parent.parent.parent, so it must
        /// be assigned before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Szukaj parent;
        private DataEngine DataSource1tableAMNKaSTra;
        private DataEngine DataSource11tableAMNKaSTra;
        private DataEngine DataSource21tableAMNKaSTra;

        /// <summary>
        /// Created by field initializers, which run before either constructor body, so
        /// RegisterFields can register their columns.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
        public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();
        public TableAMNKaSTra tableAMNKaSTraLink21 = new TableAMNKaSTra();

        // Rec-layer default constructor
        public C()
        {
            // This constructor leaves parent null; it has to be assigned before Run, since data
            // loading reads through it.
            RegisterFields();
        }

        // Rec-layer constructor
        public C(Szukaj parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string Formatv_jest_Zaklad
        {
          get
          {
            return format_v_jest_Zaklad;
          }
        }

        public virtual bool v_jest_Zaklad
        {
          get
          {
            return field_v_jest_Zaklad;
          }
          set
          {
            // Assigning the same value does nothing, with no dirty mark and no event. Only a
            // change marks the field dirty and then raises eventUpdate_v_jest_Zaklad.
            if (field_v_jest_Zaklad != value)
            {
              field_v_jest_Zaklad = value;
              isDirty_v_jest_Zaklad = true;
              if (eventUpdate_v_jest_Zaklad != null)
              {
                eventUpdate_v_jest_Zaklad(this, null);
              }
            }
          }
        }

        public virtual string v_jest_Zaklad_String
        {
          get
          {
            // Converts through the runtime's Language helpers with this field's format. The setter
            // parses the text back and goes through the bool property, so a changed value still
            // fires its event.
            return Language.Str(v_jest_Zaklad, format_v_jest_Zaklad);
          }
          set
          {
            v_jest_Zaklad = Language.ValBool(value, format_v_jest_Zaklad);
          }
        }
        public virtual string Formatv_jest_ZPlusKRST
        {
          get
          {
            return format_v_jest_ZPlusKRST;
          }
        }

        public virtual bool v_jest_ZPlusKRST
        {
          get
          {
            return field_v_jest_ZPlusKRST;
          }
          set
          {
            if (field_v_jest_ZPlusKRST != value)
            {
              field_v_jest_ZPlusKRST = value;
              isDirty_v_jest_ZPlusKRST = true;
              if (eventUpdate_v_jest_ZPlusKRST != null)
              {
                eventUpdate_v_jest_ZPlusKRST(this, null);
              }
            }
          }
        }

        public virtual string v_jest_ZPlusKRST_String
        {
          get
          {
            return Language.Str(v_jest_ZPlusKRST, format_v_jest_ZPlusKRST);
          }
          set
          {
            v_jest_ZPlusKRST = Language.ValBool(value, format_v_jest_ZPlusKRST);
          }
        }
        public virtual string Formatv_jest_ZPlusKRSTPlusNr
        {
          get
          {
            return format_v_jest_ZPlusKRSTPlusNr;
          }
        }

        public virtual bool v_jest_ZPlusKRSTPlusNr
        {
          get
          {
            return field_v_jest_ZPlusKRSTPlusNr;
          }
          set
          {
            if (field_v_jest_ZPlusKRSTPlusNr != value)
            {
              field_v_jest_ZPlusKRSTPlusNr = value;
              isDirty_v_jest_ZPlusKRSTPlusNr = true;
              if (eventUpdate_v_jest_ZPlusKRSTPlusNr != null)
              {
                eventUpdate_v_jest_ZPlusKRSTPlusNr(this, null);
              }
            }
          }
        }

        public virtual string v_jest_ZPlusKRSTPlusNr_String
        {
          get
          {
            return Language.Str(v_jest_ZPlusKRSTPlusNr, format_v_jest_ZPlusKRSTPlusNr);
          }
          set
          {
            v_jest_ZPlusKRSTPlusNr = Language.ValBool(value, format_v_jest_ZPlusKRSTPlusNr);
          }
        }

        public event EventHandler eventUpdate_v_jest_Zaklad;
        public event EventHandler eventUpdate_v_jest_ZPlusKRST;
        public event EventHandler eventUpdate_v_jest_ZPlusKRSTPlusNr;

        /// <summary>
        /// Registers each flag followed by its table's six columns, in view order. Each Register
        /// call gets a getter, a setter through the property (dirty mark and event), a raw setter
        /// that writes only the backing field, and a dirty test.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack is built on each call, so calling this again replaces all earlier
            // registrations.
            reflect = new FieldStack(this, false);
            reflect.Register("v-jest Zaklad", null, typeof(bool), () => { return v_jest_Zaklad; }, val => { v_jest_Zaklad = (bool)val; }, val => { field_v_jest_Zaklad = (bool)val; }, () => { return isDirty_v_jest_Zaklad; });
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterSyZak(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);
            tableAMNKaSTraLink1.RegisterSyStan(reflect);
            reflect.Register("v-jest Z+KRST", null, typeof(bool), () => { return v_jest_ZPlusKRST; }, val => { v_jest_ZPlusKRST = (bool)val; }, val => { field_v_jest_ZPlusKRST = (bool)val; }, () => { return isDirty_v_jest_ZPlusKRST; });
            tableAMNKaSTraLink11.RegisterRok(reflect);
            tableAMNKaSTraLink11.RegisterMiesiac(reflect);
            tableAMNKaSTraLink11.RegisterSyZak(reflect);
            tableAMNKaSTraLink11.RegisterKRST(reflect);
            tableAMNKaSTraLink11.RegisterNrInw(reflect);
            tableAMNKaSTraLink11.RegisterSyStan(reflect);
            reflect.Register("v-jest Z+KRST+Nr", null, typeof(bool), () => { return v_jest_ZPlusKRSTPlusNr; }, val => { v_jest_ZPlusKRSTPlusNr = (bool)val; }, val => { field_v_jest_ZPlusKRSTPlusNr = (bool)val; }, () => { return isDirty_v_jest_ZPlusKRSTPlusNr; });
            tableAMNKaSTraLink21.RegisterRok(reflect);
            tableAMNKaSTraLink21.RegisterMiesiac(reflect);
            tableAMNKaSTraLink21.RegisterSyZak(reflect);
            tableAMNKaSTraLink21.RegisterKRST(reflect);
            tableAMNKaSTraLink21.RegisterNrInw(reflect);
            tableAMNKaSTraLink21.RegisterSyStan(reflect);
        }

        /// <summary>
        /// Called by RowLoadData after each load so the values just read are not seen as changes;
        /// each table clears its own dirty marks.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest_Zaklad = false;
            isDirty_v_jest_ZPlusKRST = false;
            isDirty_v_jest_ZPlusKRSTPlusNr = false;
            tableAMNKaSTraLink1.ResetDirty();
            tableAMNKaSTraLink11.ResetDirty();
            tableAMNKaSTraLink21.ResetDirty();
        }
    }
}
