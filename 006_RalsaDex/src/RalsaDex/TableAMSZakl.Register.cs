/*
 * Registers decimal columns of the AMSZakl table with a KMPRuntime.Lang.FieldStack, one virtual
 * method per column, in the WMilaro, WRoz, WZak and WSprz groups with two-digit suffixes, plus
 * WZuz01. Every method makes one Register call with the same argument shape: the column name, the
 * table string "AMSZakl", typeof(decimal), a getter, a setter through the property, a setter that
 * writes the field_ backing field, and a reader of the isDirty_ flag. The lambdas capture this, so
 * the registry reads and writes the live state of this one instance, not a snapshot taken at
 * registration. The methods share no state with one another beyond those instance members.
 */
using System.Data.Common;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableAMSZakl : ISqlTable
	{

        /// <summary>
        /// Registers WMilaro02 with the field registry so that generic code can read, set and save the
        /// column by name. The method is virtual so that a derived table type can replace or extend
        /// the registration for this one column.
        /// </summary>
        virtual public void RegisterWMilaro02(KMPRuntime.Lang.FieldStack reflect)
        {
            // Both setter lambdas unbox with (decimal)val. A null val throws
            // NullReferenceException at the cast, and a box holding any type other than decimal
            // throws InvalidCastException before any assignment happens, so WMilaro02 keeps its
            // old value on failure.
            reflect.Register
            (
                "WMilaro02",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro02,
                (object val) => { this.WMilaro02 = (decimal)val; },
                (object val) => { this.field_WMilaro02 = (decimal)val; },
                () => this.isDirty_WMilaro02
            );
        }

        /// <summary>
        /// Registers WMilaro03. The first string must match the column name exactly, and the second
        /// names the owning table "AMSZakl". Generic lookups resolve by these strings, so a typo
        /// here breaks the binding silently and the compiler cannot catch it.
        /// </summary>
        virtual public void RegisterWMilaro03(KMPRuntime.Lang.FieldStack reflect)
        {
            // The raw setter writes field_WMilaro03 directly and skips the property setter, so any
            // logic in that setter does not run. The normal setter goes through the WMilaro03
            // property instead.
            reflect.Register
            (
                "WMilaro03",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro03,
                (object val) => { this.WMilaro03 = (decimal)val; },
                (object val) => { this.field_WMilaro03 = (decimal)val; },
                () => this.isDirty_WMilaro03
            );
        }

        /// <summary>
        /// Registers WMilaro04. The declared type typeof(decimal) must agree with the property type
        /// and with the casts below. If it is changed in only one place, callers that convert
        /// values using the declared type will hand in boxes that fail to unbox.
        /// </summary>
        virtual public void RegisterWMilaro04(KMPRuntime.Lang.FieldStack reflect)
        {
            // Worked case: an int 4 boxed as object reaches the setter, and (decimal)val throws
            // InvalidCastException even though int converts to decimal implicitly. Unboxing only
            // accepts a box of exactly decimal, so a caller must convert first, for example
            // Convert.ToDecimal(val) giving 4m.
            reflect.Register
            (
                "WMilaro04",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro04,
                (object val) => { this.WMilaro04 = (decimal)val; },
                (object val) => { this.field_WMilaro04 = (decimal)val; },
                () => this.isDirty_WMilaro04
            );
        }

        /// <summary>
        /// Registers WMilaro05. It uses the same four-delegate pattern as the other month columns:
        /// getter, property setter, raw field setter and dirty-flag reader.
        /// </summary>
        virtual public void RegisterWMilaro05(KMPRuntime.Lang.FieldStack reflect)
        {
            // The last delegate reads isDirty_WMilaro05, which lets save code decide whether this
            // column takes part in an update. The raw setter above does not touch this flag
            // itself.
            reflect.Register
            (
                "WMilaro05",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro05,
                (object val) => { this.WMilaro05 = (decimal)val; },
                (object val) => { this.field_WMilaro05 = (decimal)val; },
                () => this.isDirty_WMilaro05
            );
        }

        /// <summary>
        /// Registers WMilaro06. The two-digit suffix 01 to 12 keeps the names the same width, so code
        /// that builds names by month number must pad to two digits, for example "WMilaro" +
        /// 6.ToString("00") gives "WMilaro06".
        /// </summary>
        virtual public void RegisterWMilaro06(KMPRuntime.Lang.FieldStack reflect)
        {
            // A database NULL handed in as DBNull.Value is not a boxed decimal, so either setter
            // for WMilaro06 throws InvalidCastException. A caller loading a nullable column has to
            // map that case to a decimal itself before calling the setter.
            reflect.Register
            (
                "WMilaro06",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro06,
                (object val) => { this.WMilaro06 = (decimal)val; },
                (object val) => { this.field_WMilaro06 = (decimal)val; },
                () => this.isDirty_WMilaro06
            );
        }

        /// <summary>
        /// Registers WMilaro07. The getter reads through the property rather than the field, so a
        /// derived override of the property is honoured.
        /// </summary>
        virtual public void RegisterWMilaro07(KMPRuntime.Lang.FieldStack reflect)
        {
            // The dirty-flag lambda reads isDirty_WMilaro07 each time it is invoked rather than
            // once here. A flag set after registration is therefore seen by whoever calls the
            // delegate later.
            reflect.Register
            (
                "WMilaro07",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro07,
                (object val) => { this.WMilaro07 = (decimal)val; },
                (object val) => { this.field_WMilaro07 = (decimal)val; },
                () => this.isDirty_WMilaro07
            );
        }

        /// <summary>
        /// Registers WMilaro08.
        /// </summary>
        virtual public void RegisterWMilaro08(KMPRuntime.Lang.FieldStack reflect)
        {
            // Because each lambda closes over this, the FieldStack keeps the row object reachable
            // for as long as it holds these delegates, and every delegate acts on that same row.
            reflect.Register
            (
                "WMilaro08",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro08,
                (object val) => { this.WMilaro08 = (decimal)val; },
                (object val) => { this.field_WMilaro08 = (decimal)val; },
                () => this.isDirty_WMilaro08
            );
        }

        /// <summary>
        /// Registers WMilaro09.
        /// </summary>
        virtual public void RegisterWMilaro09(KMPRuntime.Lang.FieldStack reflect)
        {
            // When a column is added by copying one of these methods, the name string, the
            // property in both the getter and the property setter, field_ and isDirty_ must all
            // carry the same suffix. For example, "WMilaro09" paired with field_WMilaro10 would
            // bind the name to the wrong column without any compile error.
            reflect.Register
            (
                "WMilaro09",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro09,
                (object val) => { this.WMilaro09 = (decimal)val; },
                (object val) => { this.field_WMilaro09 = (decimal)val; },
                () => this.isDirty_WMilaro09
            );
        }

        /// <summary>
        /// Registers WMilaro10. From here the suffix needs no padding, but it stays two digits.
        /// </summary>
        virtual public void RegisterWMilaro10(KMPRuntime.Lang.FieldStack reflect)
        {
            // If reflect is null, this call throws NullReferenceException and nothing is
            // registered for WMilaro10. No check is made for that case.
            reflect.Register
            (
                "WMilaro10",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro10,
                (object val) => { this.WMilaro10 = (decimal)val; },
                (object val) => { this.field_WMilaro10 = (decimal)val; },
                () => this.isDirty_WMilaro10
            );
        }

        /// <summary>
        /// Registers WMilaro11.
        /// </summary>
        virtual public void RegisterWMilaro11(KMPRuntime.Lang.FieldStack reflect)
        {
            // An override of RegisterWMilaro11 replaces this body, so it must call
            // base.RegisterWMilaro11(reflect) or repeat this Register call itself, or WMilaro11 is
            // never registered through this method.
            reflect.Register
            (
                "WMilaro11",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro11,
                (object val) => { this.WMilaro11 = (decimal)val; },
                (object val) => { this.field_WMilaro11 = (decimal)val; },
                () => this.isDirty_WMilaro11
            );
        }

        /// <summary>
        /// Registers WMilaro12, the last of the WMilaro month columns.
        /// </summary>
        virtual public void RegisterWMilaro12(KMPRuntime.Lang.FieldStack reflect)
        {
            // A decimal? that holds a value boxes as a plain decimal and unboxes here without
            // trouble. A decimal? with no value boxes to null, and the cast in either setter
            // throws NullReferenceException.
            reflect.Register
            (
                "WMilaro12",
                "AMSZakl",
                typeof(decimal),
                () => WMilaro12,
                (object val) => { this.WMilaro12 = (decimal)val; },
                (object val) => { this.field_WMilaro12 = (decimal)val; },
                () => this.isDirty_WMilaro12
            );
        }

        /// <summary>
        /// Registers WRoz01, the first of the WRoz group. It follows the same rules as WMilaro: exact
        /// name string, decimal type, and an unbox that rejects any other boxed type.
        /// </summary>
        virtual public void RegisterWRoz01(KMPRuntime.Lang.FieldStack reflect)
        {
            // The only difference between the two setters is the target of the assignment: the
            // first assigns the WRoz01 property, the second assigns field_WRoz01. The cast and the
            // value are the same in both.
            reflect.Register
            (
                "WRoz01",
                "AMSZakl",
                typeof(decimal),
                () => WRoz01,
                (object val) => { this.WRoz01 = (decimal)val; },
                (object val) => { this.field_WRoz01 = (decimal)val; },
                () => this.isDirty_WRoz01
            );
        }

        /// <summary>
        /// Registers WRoz02 under the table string "AMSZakl". An override that skips base leaves
        /// WRoz02 unregistered.
        /// </summary>
        virtual public void RegisterWRoz02(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz02",
                "AMSZakl",
                typeof(decimal),
                () => WRoz02,
                (object val) => { this.WRoz02 = (decimal)val; },
                (object val) => { this.field_WRoz02 = (decimal)val; },
                () => this.isDirty_WRoz02
            );
        }

        /// <summary>
        /// Registers WRoz03. The getter returns the WRoz03 property value at the moment it is
        /// called, so it reflects any set made after registration.
        /// </summary>
        virtual public void RegisterWRoz03(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz03",
                "AMSZakl",
                typeof(decimal),
                () => WRoz03,
                (object val) => { this.WRoz03 = (decimal)val; },
                (object val) => { this.field_WRoz03 = (decimal)val; },
                () => this.isDirty_WRoz03
            );
        }

        /// <summary>
        /// Registers WRoz04. A value such as 12.5 boxed as double fails the (decimal)val unbox with
        /// InvalidCastException, even though the number fits in decimal.
        /// </summary>
        virtual public void RegisterWRoz04(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz04",
                "AMSZakl",
                typeof(decimal),
                () => WRoz04,
                (object val) => { this.WRoz04 = (decimal)val; },
                (object val) => { this.field_WRoz04 = (decimal)val; },
                () => this.isDirty_WRoz04
            );
        }

        /// <summary>
        /// Registers WRoz05. The raw setter assigns field_WRoz05 only, while the dirty reader
        /// reports isDirty_WRoz05 as it currently stands.
        /// </summary>
        virtual public void RegisterWRoz05(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz05",
                "AMSZakl",
                typeof(decimal),
                () => WRoz05,
                (object val) => { this.WRoz05 = (decimal)val; },
                (object val) => { this.field_WRoz05 = (decimal)val; },
                () => this.isDirty_WRoz05
            );
        }

        /// <summary>
        /// Registers WRoz06. The name string and all four member references must use the suffix 06,
        /// or a by-name lookup reaches another column.
        /// </summary>
        virtual public void RegisterWRoz06(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz06",
                "AMSZakl",
                typeof(decimal),
                () => WRoz06,
                (object val) => { this.WRoz06 = (decimal)val; },
                (object val) => { this.field_WRoz06 = (decimal)val; },
                () => this.isDirty_WRoz06
            );
        }

        /// <summary>
        /// Registers WRoz07 with typeof(decimal). This declared type, the property type and the
        /// unbox casts must stay identical.
        /// </summary>
        virtual public void RegisterWRoz07(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz07",
                "AMSZakl",
                typeof(decimal),
                () => WRoz07,
                (object val) => { this.WRoz07 = (decimal)val; },
                (object val) => { this.field_WRoz07 = (decimal)val; },
                () => this.isDirty_WRoz07
            );
        }

        /// <summary>
        /// Registers WRoz08. The lambdas capture this, so registering a second row on the same
        /// FieldStack produces delegates bound to that other row.
        /// </summary>
        virtual public void RegisterWRoz08(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz08",
                "AMSZakl",
                typeof(decimal),
                () => WRoz08,
                (object val) => { this.WRoz08 = (decimal)val; },
                (object val) => { this.field_WRoz08 = (decimal)val; },
                () => this.isDirty_WRoz08
            );
        }

        /// <summary>
        /// Registers WRoz09. A null reflect argument throws NullReferenceException at the Register
        /// call.
        /// </summary>
        virtual public void RegisterWRoz09(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz09",
                "AMSZakl",
                typeof(decimal),
                () => WRoz09,
                (object val) => { this.WRoz09 = (decimal)val; },
                (object val) => { this.field_WRoz09 = (decimal)val; },
                () => this.isDirty_WRoz09
            );
        }

        /// <summary>
        /// Registers WRoz10. A boxed long 10 is rejected by the decimal unbox, and so is a boxed
        /// int 10.
        /// </summary>
        virtual public void RegisterWRoz10(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz10",
                "AMSZakl",
                typeof(decimal),
                () => WRoz10,
                (object val) => { this.WRoz10 = (decimal)val; },
                (object val) => { this.field_WRoz10 = (decimal)val; },
                () => this.isDirty_WRoz10
            );
        }

        /// <summary>
        /// Registers WRoz11. Either setter throws on a null value, so neither one can store a
        /// missing value.
        /// </summary>
        virtual public void RegisterWRoz11(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz11",
                "AMSZakl",
                typeof(decimal),
                () => WRoz11,
                (object val) => { this.WRoz11 = (decimal)val; },
                (object val) => { this.field_WRoz11 = (decimal)val; },
                () => this.isDirty_WRoz11
            );
        }

        /// <summary>
        /// Registers WRoz12, the highest WRoz suffix in this partial class.
        /// </summary>
        virtual public void RegisterWRoz12(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WRoz12",
                "AMSZakl",
                typeof(decimal),
                () => WRoz12,
                (object val) => { this.WRoz12 = (decimal)val; },
                (object val) => { this.field_WRoz12 = (decimal)val; },
                () => this.isDirty_WRoz12
            );
        }

        /// <summary>
        /// Registers WZak01, the first of the WZak group. The arguments follow the same order as in
        /// every other method here: name, table, type, getter, property setter, field setter, dirty
        /// reader.
        /// </summary>
        virtual public void RegisterWZak01(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak01",
                "AMSZakl",
                typeof(decimal),
                () => WZak01,
                (object val) => { this.WZak01 = (decimal)val; },
                (object val) => { this.field_WZak01 = (decimal)val; },
                () => this.isDirty_WZak01
            );
        }

        /// <summary>
        /// Registers WZak02. A box of exactly decimal, such as 2.50m, unboxes in both setters, and
        /// the trailing zero is kept because decimal stores scale.
        /// </summary>
        virtual public void RegisterWZak02(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak02",
                "AMSZakl",
                typeof(decimal),
                () => WZak02,
                (object val) => { this.WZak02 = (decimal)val; },
                (object val) => { this.field_WZak02 = (decimal)val; },
                () => this.isDirty_WZak02
            );
        }

        /// <summary>
        /// Registers WZak03. An override that does not call base.RegisterWZak03(reflect) leaves
        /// this call unmade.
        /// </summary>
        virtual public void RegisterWZak03(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak03",
                "AMSZakl",
                typeof(decimal),
                () => WZak03,
                (object val) => { this.WZak03 = (decimal)val; },
                (object val) => { this.field_WZak03 = (decimal)val; },
                () => this.isDirty_WZak03
            );
        }

        /// <summary>
        /// Registers WZak04. DBNull.Value passed to either setter throws InvalidCastException.
        /// </summary>
        virtual public void RegisterWZak04(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak04",
                "AMSZakl",
                typeof(decimal),
                () => WZak04,
                (object val) => { this.WZak04 = (decimal)val; },
                (object val) => { this.field_WZak04 = (decimal)val; },
                () => this.isDirty_WZak04
            );
        }

        /// <summary>
        /// Registers WZak05. The string "WZak05" and the members WZak05, field_WZak05 and
        /// isDirty_WZak05 must agree.
        /// </summary>
        virtual public void RegisterWZak05(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak05",
                "AMSZakl",
                typeof(decimal),
                () => WZak05,
                (object val) => { this.WZak05 = (decimal)val; },
                (object val) => { this.field_WZak05 = (decimal)val; },
                () => this.isDirty_WZak05
            );
        }

        /// <summary>
        /// Registers WZak06. The getter reads the property, so an override of WZak06 in a derived
        /// type is what the registry sees.
        /// </summary>
        virtual public void RegisterWZak06(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak06",
                "AMSZakl",
                typeof(decimal),
                () => WZak06,
                (object val) => { this.WZak06 = (decimal)val; },
                (object val) => { this.field_WZak06 = (decimal)val; },
                () => this.isDirty_WZak06
            );
        }

        /// <summary>
        /// Registers WZak07. The field setter bypasses the WZak07 property and writes field_WZak07
        /// directly.
        /// </summary>
        virtual public void RegisterWZak07(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak07",
                "AMSZakl",
                typeof(decimal),
                () => WZak07,
                (object val) => { this.WZak07 = (decimal)val; },
                (object val) => { this.field_WZak07 = (decimal)val; },
                () => this.isDirty_WZak07
            );
        }

        /// <summary>
        /// Registers WZak08. Nothing is unboxed until a setter runs, so a wrong boxed type only
        /// fails when a value is actually assigned, not at registration.
        /// </summary>
        virtual public void RegisterWZak08(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak08",
                "AMSZakl",
                typeof(decimal),
                () => WZak08,
                (object val) => { this.WZak08 = (decimal)val; },
                (object val) => { this.field_WZak08 = (decimal)val; },
                () => this.isDirty_WZak08
            );
        }

        /// <summary>
        /// Registers WZak09. The dirty lambda returns isDirty_WZak09 at the time it is called.
        /// </summary>
        virtual public void RegisterWZak09(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak09",
                "AMSZakl",
                typeof(decimal),
                () => WZak09,
                (object val) => { this.WZak09 = (decimal)val; },
                (object val) => { this.field_WZak09 = (decimal)val; },
                () => this.isDirty_WZak09
            );
        }

        /// <summary>
        /// Registers WZak10 under "AMSZakl", the same table literal used in every method of this
        /// partial class.
        /// </summary>
        virtual public void RegisterWZak10(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak10",
                "AMSZakl",
                typeof(decimal),
                () => WZak10,
                (object val) => { this.WZak10 = (decimal)val; },
                (object val) => { this.field_WZak10 = (decimal)val; },
                () => this.isDirty_WZak10
            );
        }

        /// <summary>
        /// Registers WZak11. A null reflect throws NullReferenceException before anything is
        /// registered for this column.
        /// </summary>
        virtual public void RegisterWZak11(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak11",
                "AMSZakl",
                typeof(decimal),
                () => WZak11,
                (object val) => { this.WZak11 = (decimal)val; },
                (object val) => { this.field_WZak11 = (decimal)val; },
                () => this.isDirty_WZak11
            );
        }

        /// <summary>
        /// Registers WZak12, the highest WZak suffix here. The casts reject any boxed type other
        /// than decimal.
        /// </summary>
        virtual public void RegisterWZak12(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZak12",
                "AMSZakl",
                typeof(decimal),
                () => WZak12,
                (object val) => { this.WZak12 = (decimal)val; },
                (object val) => { this.field_WZak12 = (decimal)val; },
                () => this.isDirty_WZak12
            );
        }

        /// <summary>
        /// Registers WSprz01, the first of the WSprz group. It has the same seven-argument shape as
        /// the WZak methods.
        /// </summary>
        virtual public void RegisterWSprz01(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz01",
                "AMSZakl",
                typeof(decimal),
                () => WSprz01,
                (object val) => { this.WSprz01 = (decimal)val; },
                (object val) => { this.field_WSprz01 = (decimal)val; },
                () => this.isDirty_WSprz01
            );
        }

        /// <summary>
        /// Registers WSprz02. A boxed int 2 makes either setter throw InvalidCastException, so
        /// convert it to 2m before passing it in.
        /// </summary>
        virtual public void RegisterWSprz02(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz02",
                "AMSZakl",
                typeof(decimal),
                () => WSprz02,
                (object val) => { this.WSprz02 = (decimal)val; },
                (object val) => { this.field_WSprz02 = (decimal)val; },
                () => this.isDirty_WSprz02
            );
        }

        /// <summary>
        /// Registers WSprz03. An override replaces this body, so it must call base or register
        /// WSprz03 itself.
        /// </summary>
        virtual public void RegisterWSprz03(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz03",
                "AMSZakl",
                typeof(decimal),
                () => WSprz03,
                (object val) => { this.WSprz03 = (decimal)val; },
                (object val) => { this.field_WSprz03 = (decimal)val; },
                () => this.isDirty_WSprz03
            );
        }

        /// <summary>
        /// Registers WSprz04. The property setter assigns WSprz04, and the raw setter assigns
        /// field_WSprz04.
        /// </summary>
        virtual public void RegisterWSprz04(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz04",
                "AMSZakl",
                typeof(decimal),
                () => WSprz04,
                (object val) => { this.WSprz04 = (decimal)val; },
                (object val) => { this.field_WSprz04 = (decimal)val; },
                () => this.isDirty_WSprz04
            );
        }

        /// <summary>
        /// Registers WSprz05. The name string and the member suffixes must match, or the lookup for
        /// "WSprz05" reaches the wrong column.
        /// </summary>
        virtual public void RegisterWSprz05(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz05",
                "AMSZakl",
                typeof(decimal),
                () => WSprz05,
                (object val) => { this.WSprz05 = (decimal)val; },
                (object val) => { this.field_WSprz05 = (decimal)val; },
                () => this.isDirty_WSprz05
            );
        }

        /// <summary>
        /// Registers WSprz06. The lambdas hold this, so they act on this row only.
        /// </summary>
        virtual public void RegisterWSprz06(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz06",
                "AMSZakl",
                typeof(decimal),
                () => WSprz06,
                (object val) => { this.WSprz06 = (decimal)val; },
                (object val) => { this.field_WSprz06 = (decimal)val; },
                () => this.isDirty_WSprz06
            );
        }

        /// <summary>
        /// Registers WSprz07. A null value passed to either setter throws NullReferenceException at
        /// the unbox.
        /// </summary>
        virtual public void RegisterWSprz07(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz07",
                "AMSZakl",
                typeof(decimal),
                () => WSprz07,
                (object val) => { this.WSprz07 = (decimal)val; },
                (object val) => { this.field_WSprz07 = (decimal)val; },
                () => this.isDirty_WSprz07
            );
        }

        /// <summary>
        /// Registers WSprz08 with typeof(decimal), which matches the (decimal) casts in both
        /// setters.
        /// </summary>
        virtual public void RegisterWSprz08(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz08",
                "AMSZakl",
                typeof(decimal),
                () => WSprz08,
                (object val) => { this.WSprz08 = (decimal)val; },
                (object val) => { this.field_WSprz08 = (decimal)val; },
                () => this.isDirty_WSprz08
            );
        }

        /// <summary>
        /// Registers WSprz09. The getter and the dirty reader are evaluated at call time, not
        /// captured as values here.
        /// </summary>
        virtual public void RegisterWSprz09(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz09",
                "AMSZakl",
                typeof(decimal),
                () => WSprz09,
                (object val) => { this.WSprz09 = (decimal)val; },
                (object val) => { this.field_WSprz09 = (decimal)val; },
                () => this.isDirty_WSprz09
            );
        }

        /// <summary>
        /// Registers WSprz10. DBNull.Value is rejected by the unbox with InvalidCastException.
        /// </summary>
        virtual public void RegisterWSprz10(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz10",
                "AMSZakl",
                typeof(decimal),
                () => WSprz10,
                (object val) => { this.WSprz10 = (decimal)val; },
                (object val) => { this.field_WSprz10 = (decimal)val; },
                () => this.isDirty_WSprz10
            );
        }

        /// <summary>
        /// Registers WSprz11. The raw setter writes field_WSprz11 and never assigns isDirty_WSprz11
        /// itself.
        /// </summary>
        virtual public void RegisterWSprz11(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz11",
                "AMSZakl",
                typeof(decimal),
                () => WSprz11,
                (object val) => { this.WSprz11 = (decimal)val; },
                (object val) => { this.field_WSprz11 = (decimal)val; },
                () => this.isDirty_WSprz11
            );
        }

        /// <summary>
        /// Registers WSprz12, the highest WSprz suffix here. An override that skips base leaves it
        /// unregistered.
        /// </summary>
        virtual public void RegisterWSprz12(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WSprz12",
                "AMSZakl",
                typeof(decimal),
                () => WSprz12,
                (object val) => { this.WSprz12 = (decimal)val; },
                (object val) => { this.field_WSprz12 = (decimal)val; },
                () => this.isDirty_WSprz12
            );
        }

        /// <summary>
        /// Registers WZuz01, the only WZuz column in this partial class. It uses the same decimal
        /// unbox in both setters, so null or any other boxed type throws.
        /// </summary>
        virtual public void RegisterWZuz01(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register
            (
                "WZuz01",
                "AMSZakl",
                typeof(decimal),
                () => WZuz01,
                (object val) => { this.WZuz01 = (decimal)val; },
                (object val) => { this.field_WZuz01 = (decimal)val; },
                () => this.isDirty_WZuz01
            );
        }
    }
}
