/*
 * Hands a FieldStack, one column at a time, the delegates it needs to read, write and check for
 * changes the columns of TableKastra_NOWA by name rather than through typed properties. Every
 * method makes a single Register call with the same argument layout: column name, a group label,
 * the column's CLR type, a getter, a setter through the public property, a setter straight onto
 * the backing field, and a dirty-flag reader. Four bool columns reach through a nested object's
 * Tak_Nie_P members, while every other column is a decimal held directly on this table. The
 * methods touch no shared state of their own, and each is virtual, so a subclass can replace or
 * skip one column's registration without affecting the others.
 */
namespace RalsaDex
{
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    public partial class TableKastra_NOWA : ISqlTable
    {
        
        /// <summary>
        /// Registers StopaUstPod as a bool, but the value lives on the Tak_Nie_P member of the
        /// object held in the StopaUstPod property, not on this table. Each lambda reads
        /// this.StopaUstPod afresh when invoked, so if that property is later replaced the
        /// delegates follow the new object, and if it is null when a delegate runs the call throws
        /// NullReferenceException.
        /// </summary>
        public virtual void RegisterStopaUstPod(FieldStack reflect)
        {
            // Register receives its arguments by position: name, group label, type, getter,
            // property setter, raw field setter, dirty reader. The fifth delegate assigns through
            // the Tak_Nie_P property, while the sixth writes field_Tak_Nie_P directly and so
            // bypasses that property's setter; swapping the two would change which path a
            // FieldStack caller actually gets.
            reflect.Register(
                "StopaUstPod",
                "Kastra          NOWA",
                typeof(bool),
                () => this.StopaUstPod.Tak_Nie_P,
                val => this.StopaUstPod.Tak_Nie_P = (bool)val,
                val => this.StopaUstPod.field_Tak_Nie_P = (bool)val,
                () => this.StopaUstPod.isDirty_Tak_Nie_P
            );
        }
        
        /// <summary>
        /// First of the decimal columns stored on this table itself. The getter boxes the StopaBil
        /// value into object and both setters unbox it again; unboxing needs an exact decimal, so a
        /// boxed 5m is accepted, a boxed int 5 or double 5.0 throws InvalidCastException, and null
        /// throws NullReferenceException.
        /// </summary>
        public virtual void RegisterStopaBil(FieldStack reflect)
        {
            // The last delegate only reports isDirty_StopaBil; nothing in this call sets or clears
            // that flag, so whether a write through the fifth or sixth delegate marks the column
            // dirty is decided by the StopaBil property and field themselves.
            reflect.Register(
                "StopaBil",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.StopaBil,
                val => this.StopaBil = (decimal)val,
                val => this.field_StopaBil = (decimal)val,
                () => this.isDirty_StopaBil
            );
        }
        
        /// <summary>
        /// Same layout as RegisterStopaBil, naming StopaPod, field_StopaPod and isDirty_StopaPod; a
        /// new decimal column should copy this shape and change all four member names together,
        /// since a stale name in one lambda would read or write the wrong column.
        /// </summary>
        public virtual void RegisterStopaPod(FieldStack reflect)
        {
            // Every lambda captures this, so once registered the FieldStack holds a reference to
            // this table instance for as long as it keeps the delegates.
            reflect.Register(
                "StopaPod",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.StopaPod,
                val => this.StopaPod = (decimal)val,
                val => this.field_StopaPod = (decimal)val,
                () => this.isDirty_StopaPod
            );
        }
        
        /// <summary>
        /// Registers WspPodwBil as a decimal. Because the method is virtual, a subclass override
        /// can register the column differently or not call Register at all, and only this one
        /// column is affected.
        /// </summary>
        public virtual void RegisterWspPodwBil(FieldStack reflect)
        {
            // Each method here passes a name string equal to its property name, and with the group
            // label identical everywhere, that string is the only text telling these registrations
            // apart.
            reflect.Register(
                "WspPodwBil",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WspPodwBil,
                val => this.WspPodwBil = (decimal)val,
                val => this.field_WspPodwBil = (decimal)val,
                () => this.isDirty_WspPodwBil
            );
        }
        
        /// <summary>
        /// Registers WspPodwPod with the same delegate layout as WspPodwBil, differing only in the
        /// members it names.
        /// </summary>
        public virtual void RegisterWspPodwPod(FieldStack reflect)
        {
            // The typeof(decimal) argument and the (decimal) casts in both setters go together;
            // changing one without the other would make a value boxed as the declared type fail
            // the cast.
            reflect.Register(
                "WspPodwPod",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WspPodwPod,
                val => this.WspPodwPod = (decimal)val,
                val => this.field_WspPodwPod = (decimal)val,
                () => this.isDirty_WspPodwPod
            );
        }
        
        /// <summary>
        /// Registers WspSkupNskup as a plain decimal column read and written on this table.
        /// </summary>
        public virtual void RegisterWspSkupNskup(FieldStack reflect)
        {
            // For decimal columns the sixth delegate assigns field_WspSkupNskup directly, so any
            // rounding, validation or dirty marking done in the WspSkupNskup property setter does
            // not happen on that path.
            reflect.Register(
                "WspSkupNskup",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WspSkupNskup,
                val => this.WspSkupNskup = (decimal)val,
                val => this.field_WspSkupNskup = (decimal)val,
                () => this.isDirty_WspSkupNskup
            );
        }
        
        /// <summary>
        /// BlokadaBil is the second of the four bool columns that go through a nested object's
        /// Tak_Nie_P, field_Tak_Nie_P and isDirty_Tak_Nie_P members; its dirty reader reports that
        /// nested object's flag, not a flag on this table.
        /// </summary>
        public virtual void RegisterBlokadaBil(FieldStack reflect)
        {
            // Bool setters unbox with (bool)val, so a boxed true works while a boxed string "true"
            // or a boxed int 1 throws InvalidCastException.
            reflect.Register(
                "BlokadaBil",
                "Kastra          NOWA",
                typeof(bool),
                () => this.BlokadaBil.Tak_Nie_P,
                val => this.BlokadaBil.Tak_Nie_P = (bool)val,
                val => this.BlokadaBil.field_Tak_Nie_P = (bool)val,
                () => this.BlokadaBil.isDirty_Tak_Nie_P
            );
        }

        
        /// <summary>
        /// BlokadaPod follows BlokadaBil exactly: same nested-object path, different property.
        /// </summary>
        public virtual void RegisterBlokadaPod(FieldStack reflect)
        {
            // If BlokadaBil and BlokadaPod held the same object, writing one through these
            // delegates would change the other too, since both read and write Tak_Nie_P on
            // whatever object the property returns at that moment.
            reflect.Register(
                "BlokadaPod",
                "Kastra          NOWA",
                typeof(bool),
                () => this.BlokadaPod.Tak_Nie_P,
                val => this.BlokadaPod.Tak_Nie_P = (bool)val,
                val => this.BlokadaPod.field_Tak_Nie_P = (bool)val,
                () => this.BlokadaPod.isDirty_Tak_Nie_P
            );
        }

        
        /// <summary>
        /// Sezon is the last bool column here; like the other three, it is resolved through
        /// Sezon.Tak_Nie_P each time a delegate runs, not once at registration.
        /// </summary>
        public virtual void RegisterSezon(FieldStack reflect)
        {
            reflect.Register(
                "Sezon",
                "Kastra          NOWA",
                typeof(bool),
                () => this.Sezon.Tak_Nie_P,
                val => this.Sezon.Tak_Nie_P = (bool)val,
                val => this.Sezon.field_Tak_Nie_P = (bool)val,
                () => this.Sezon.isDirty_Tak_Nie_P
            );
        }
        
        /// <summary>
        /// From here on every column is a decimal held directly on this table, starting with the
        /// OdpisBil and OdpisPod pair.
        /// </summary>
        public virtual void RegisterOdpisBil(FieldStack reflect)
        {
            reflect.Register(
                "OdpisBil",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.OdpisBil,
                val => this.OdpisBil = (decimal)val,
                val => this.field_OdpisBil = (decimal)val,
                () => this.isDirty_OdpisBil
            );
        }
        
        /// <summary>
        /// Registers OdpisPod, the counterpart of OdpisBil, with the same delegate layout and the
        /// same unboxing rule on its setters.
        /// </summary>
        public virtual void RegisterOdpisPod(FieldStack reflect)
        {
            reflect.Register(
                "OdpisPod",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.OdpisPod,
                val => this.OdpisPod = (decimal)val,
                val => this.field_OdpisPod = (decimal)val,
                () => this.isDirty_OdpisPod
            );
        }
        
        /// <summary>
        /// Starts the WP columns carrying the RR suffix; each has its own method and touches no
        /// other column, so overriding one leaves its neighbours registered as before.
        /// </summary>
        public virtual void RegisterWPBORR(FieldStack reflect)
        {
            reflect.Register(
                "WPBORR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPBORR,
                val => this.WPBORR = (decimal)val,
                val => this.field_WPBORR = (decimal)val,
                () => this.isDirty_WPBORR
            );
        }
        
        /// <summary>
        /// Registers WPPrzychRR in the same decimal layout as WPBORR.
        /// </summary>
        public virtual void RegisterWPPrzychRR(FieldStack reflect)
        {
            reflect.Register(
                "WPPrzychRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPPrzychRR,
                val => this.WPPrzychRR = (decimal)val,
                val => this.field_WPPrzychRR = (decimal)val,
                () => this.isDirty_WPPrzychRR
            );
        }
        
        /// <summary>
        /// Registers WPRozOgRR; the getter returns the current property value boxed, so a
        /// FieldStack caller gets an object and has to unbox it as decimal.
        /// </summary>
        public virtual void RegisterWPRozOgRR(FieldStack reflect)
        {
            reflect.Register(
                "WPRozOgRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPRozOgRR,
                val => this.WPRozOgRR = (decimal)val,
                val => this.field_WPRozOgRR = (decimal)val,
                () => this.isDirty_WPRozOgRR
            );
        }
        
        /// <summary>
        /// Registers WPRozCzRR, the last of the four WP columns with the RR suffix.
        /// </summary>
        public virtual void RegisterWPRozCzRR(FieldStack reflect)
        {
            reflect.Register(
                "WPRozCzRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPRozCzRR,
                val => this.WPRozCzRR = (decimal)val,
                val => this.field_WPRozCzRR = (decimal)val,
                () => this.isDirty_WPRozCzRR
            );
        }
        
        /// <summary>
        /// WPBrutto carries neither the RR nor the MM suffix but is registered exactly like the
        /// surrounding decimal columns.
        /// </summary>
        public virtual void RegisterWPBrutto(FieldStack reflect)
        {
            reflect.Register(
                "WPBrutto",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPBrutto,
                val => this.WPBrutto = (decimal)val,
                val => this.field_WPBrutto = (decimal)val,
                () => this.isDirty_WPBrutto
            );
        }
        
        /// <summary>
        /// Starts the Um columns with the RR suffix, running from UmBORR through UmKorRR, followed
        /// by the unsuffixed UmNarast.
        /// </summary>
        public virtual void RegisterUmBORR(FieldStack reflect)
        {
            reflect.Register(
                "UmBORR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmBORR,
                val => this.UmBORR = (decimal)val,
                val => this.field_UmBORR = (decimal)val,
                () => this.isDirty_UmBORR
            );
        }

        /// <summary>
        /// Registers UmPrzychRR; like the others, its raw field setter and property setter both
        /// take the same boxed decimal.
        /// </summary>
        public virtual void RegisterUmPrzychRR(FieldStack reflect)
        {
            reflect.Register(
                "UmPrzychRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmPrzychRR,
                val => this.UmPrzychRR = (decimal)val,
                val => this.field_UmPrzychRR = (decimal)val,
                () => this.isDirty_UmPrzychRR
            );
        }

        /// <summary>
        /// Registers UmRozOgRR with the standard decimal layout.
        /// </summary>
        public virtual void RegisterUmRozOgRR(FieldStack reflect)
        {
            reflect.Register(
                "UmRozOgRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmRozOgRR,
                val => this.UmRozOgRR = (decimal)val,
                val => this.field_UmRozOgRR = (decimal)val,
                () => this.isDirty_UmRozOgRR
            );
        }

        public virtual void RegisterUmRozCzRR(FieldStack reflect)
        {
            reflect.Register(
                "UmRozCzRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmRozCzRR,
                val => this.UmRozCzRR = (decimal)val,
                val => this.field_UmRozCzRR = (decimal)val,
                () => this.isDirty_UmRozCzRR
            );
        }

        /// <summary>
        /// Registers UmBiezRR; its dirty reader reports only isDirty_UmBiezRR and says nothing
        /// about the other Um columns.
        /// </summary>
        public virtual void RegisterUmBiezRR(FieldStack reflect)
        {
            reflect.Register(
                "UmBiezRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmBiezRR,
                val => this.UmBiezRR = (decimal)val,
                val => this.field_UmBiezRR = (decimal)val,
                () => this.isDirty_UmBiezRR
            );
        }

        /// <summary>
        /// Registers UmKorRR, the last Um column with the RR suffix.
        /// </summary>
        public virtual void RegisterUmKorRR(FieldStack reflect)
        {
            reflect.Register(
                "UmKorRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmKorRR,
                val => this.UmKorRR = (decimal)val,
                val => this.field_UmKorRR = (decimal)val,
                () => this.isDirty_UmKorRR
            );
        }

        /// <summary>
        /// UmNarast has no RR or MM suffix and is otherwise registered like every other decimal
        /// column.
        /// </summary>
        public virtual void RegisterUmNarast(FieldStack reflect)
        {
            reflect.Register(
                "UmNarast",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmNarast,
                val => this.UmNarast = (decimal)val,
                val => this.field_UmNarast = (decimal)val,
                () => this.isDirty_UmNarast
            );
        }
        
        /// <summary>
        /// Starts the WP columns with the MM suffix, matching WPBORR through WPRozCzRR one for one.
        /// </summary>
        public virtual void RegisterWPBOMM(FieldStack reflect)
        {
            reflect.Register(
                "WPBOMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPBOMM,
                val => this.WPBOMM = (decimal)val,
                val => this.field_WPBOMM = (decimal)val,
                () => this.isDirty_WPBOMM
            );
        }
        
        public virtual void RegisterWPPrzychMM(FieldStack reflect)
        {
            reflect.Register(
                "WPPrzychMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPPrzychMM,
                val => this.WPPrzychMM = (decimal)val,
                val => this.field_WPPrzychMM = (decimal)val,
                () => this.isDirty_WPPrzychMM
            );
        }
        
        public virtual void RegisterWPRozOgMM(FieldStack reflect)
        {
            reflect.Register(
                "WPRozOgMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPRozOgMM,
                val => this.WPRozOgMM = (decimal)val,
                val => this.field_WPRozOgMM = (decimal)val,
                () => this.isDirty_WPRozOgMM
            );
        }
        
        public virtual void RegisterWPRozCzMM(FieldStack reflect)
        {
            reflect.Register(
                "WPRozCzMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.WPRozCzMM,
                val => this.WPRozCzMM = (decimal)val,
                val => this.field_WPRozCzMM = (decimal)val,
                () => this.isDirty_WPRozCzMM
            );
        }
        
        /// <summary>
        /// Starts the Um columns with the MM suffix, matching UmBORR through UmKorRR one for one.
        /// </summary>
        public virtual void RegisterUmBOMM(FieldStack reflect)
        {
            reflect.Register(
                "UmBOMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmBOMM,
                val => this.UmBOMM = (decimal)val,
                val => this.field_UmBOMM = (decimal)val,
                () => this.isDirty_UmBOMM
            );
        }

        public virtual void RegisterUmPrzychMM(FieldStack reflect)
        {
            reflect.Register(
                "UmPrzychMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmPrzychMM,
                val => this.UmPrzychMM = (decimal)val,
                val => this.field_UmPrzychMM = (decimal)val,
                () => this.isDirty_UmPrzychMM
            );
        }

        public virtual void RegisterUmRozOgMM(FieldStack reflect)
        {
            reflect.Register(
                "UmRozOgMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmRozOgMM,
                val => this.UmRozOgMM = (decimal)val,
                val => this.field_UmRozOgMM = (decimal)val,
                () => this.isDirty_UmRozOgMM
            );
        }

        public virtual void RegisterUmRozCzMM(FieldStack reflect)
        {
            reflect.Register(
                "UmRozCzMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmRozCzMM,
                val => this.UmRozCzMM = (decimal)val,
                val => this.field_UmRozCzMM = (decimal)val,
                () => this.isDirty_UmRozCzMM
            );
        }

        public virtual void RegisterUmBiezMM(FieldStack reflect)
        {
            reflect.Register(
                "UmBiezMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmBiezMM,
                val => this.UmBiezMM = (decimal)val,
                val => this.field_UmBiezMM = (decimal)val,
                () => this.isDirty_UmBiezMM
            );
        }

        public virtual void RegisterUmKorMM(FieldStack reflect)
        {
            reflect.Register(
                "UmKorMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.UmKorMM,
                val => this.UmKorMM = (decimal)val,
                val => this.field_UmKorMM = (decimal)val,
                () => this.isDirty_UmKorMM
            );
        }
        
        /// <summary>
        /// Starts the Am columns: the AmBil and AmPod groups each register BO, Biez, Kor and RozCz
        /// values with the RR suffix, all as decimals on this table.
        /// </summary>
        public virtual void RegisterAmBilBORR(FieldStack reflect)
        {
            reflect.Register(
                "AmBilBORR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilBORR,
                val => this.AmBilBORR = (decimal)val,
                val => this.field_AmBilBORR = (decimal)val,
                () => this.isDirty_AmBilBORR
            );
        }

        public virtual void RegisterAmBilBiezRR(FieldStack reflect)
        {
            reflect.Register(
                "AmBilBiezRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilBiezRR,
                val => this.AmBilBiezRR = (decimal)val,
                val => this.field_AmBilBiezRR = (decimal)val,
                () => this.isDirty_AmBilBiezRR
            );
        }

        public virtual void RegisterAmBilKorRR(FieldStack reflect)
        {
            reflect.Register(
                "AmBilKorRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilKorRR,
                val => this.AmBilKorRR = (decimal)val,
                val => this.field_AmBilKorRR = (decimal)val,
                () => this.isDirty_AmBilKorRR
            );
        }

        public virtual void RegisterAmBilRozCzRR(FieldStack reflect)
        {
            reflect.Register(
                "AmBilRozCzRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilRozCzRR,
                val => this.AmBilRozCzRR = (decimal)val,
                val => this.field_AmBilRozCzRR = (decimal)val,
                () => this.isDirty_AmBilRozCzRR
            );
        }
        
        /// <summary>
        /// First AmPod column; it follows the same BO, Biez, Kor, RozCz sequence as the AmBil
        /// columns just above.
        /// </summary>
        public virtual void RegisterAmPodBORR(FieldStack reflect)
        {
            reflect.Register(
                "AmPodBORR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmPodBORR,
                val => this.AmPodBORR = (decimal)val,
                val => this.field_AmPodBORR = (decimal)val,
                () => this.isDirty_AmPodBORR
            );
        }

        public virtual void RegisterAmPodBiezRR(FieldStack reflect)
        {
            reflect.Register(
                "AmPodBiezRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmPodBiezRR,
                val => this.AmPodBiezRR = (decimal)val,
                val => this.field_AmPodBiezRR = (decimal)val,
                () => this.isDirty_AmPodBiezRR
            );
        }

        public virtual void RegisterAmPodKorRR(FieldStack reflect)
        {
            reflect.Register(
                "AmPodKorRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmPodKorRR,
                val => this.AmPodKorRR = (decimal)val,
                val => this.field_AmPodKorRR = (decimal)val,
                () => this.isDirty_AmPodKorRR
            );
        }

        public virtual void RegisterAmPodRozCzRR(FieldStack reflect)
        {
            reflect.Register(
                "AmPodRozCzRR",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmPodRozCzRR,
                val => this.AmPodRozCzRR = (decimal)val,
                val => this.field_AmPodRozCzRR = (decimal)val,
                () => this.isDirty_AmPodRozCzRR
            );
        }
        
        /// <summary>
        /// AmBilBOMM starts the AmBil columns with the MM suffix, matching AmBilBORR through
        /// AmBilRozCzRR one for one.
        /// </summary>
        public virtual void RegisterAmBilBOMM(FieldStack reflect)
        {
            reflect.Register(
                "AmBilBOMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilBOMM,
                val => this.AmBilBOMM = (decimal)val,
                val => this.field_AmBilBOMM = (decimal)val,
                () => this.isDirty_AmBilBOMM
            );
        }

        public virtual void RegisterAmBilBiezMM(FieldStack reflect)
        {
            reflect.Register(
                "AmBilBiezMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilBiezMM,
                val => this.AmBilBiezMM = (decimal)val,
                val => this.field_AmBilBiezMM = (decimal)val,
                () => this.isDirty_AmBilBiezMM
            );
        }

        public virtual void RegisterAmBilKorMM(FieldStack reflect)
        {
            reflect.Register(
                "AmBilKorMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilKorMM,
                val => this.AmBilKorMM = (decimal)val,
                val => this.field_AmBilKorMM = (decimal)val,
                () => this.isDirty_AmBilKorMM
            );
        }

        /// <summary>
        /// Final registration here. Like every decimal column, a null or non-decimal value reaching
        /// either setter fails at the unboxing cast before the property or field is touched.
        /// </summary>
        public virtual void RegisterAmBilRozCzMM(FieldStack reflect)
        {
            reflect.Register(
                "AmBilRozCzMM",
                "Kastra          NOWA",
                typeof(decimal),
                () => this.AmBilRozCzMM,
                val => this.AmBilRozCzMM = (decimal)val,
                val => this.field_AmBilRozCzMM = (decimal)val,
                () => this.isDirty_AmBilRozCzMM
            );
        }        
    }
}
