// Stand-in for KMPRuntime.Lang.FieldStack, the runtime's register of a task's fields. Written from
// ZenteNor's callers: every task creates one ("new FieldStack(this, isProgram)") and registers its
// variables and table columns in order, each with a getter, a setter, a raw setter and a dirty probe.
// The fields of a task continue the numbering of its parent task's (the owner's [ParentProgram]
// field, or its "parent"/"parentTask" field); FieldNum(n) is the n-th field counted from the start
// of the enclosing program (the nearest stack made with isProgram = true), so a subtask reads its
// program's fields by number and a walk below FieldNum(1) reaches the fields of the caller.
namespace KMPRuntime.Lang
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    public class FieldStack
    {
        public delegate object GetValue();
        public delegate void SetValue(object val);
        public delegate bool IsDirty();

        private sealed class Field
        {
            public string Name;
            public string Source;
            public Type Type;
            public GetValue Get;
            public SetValue Set;
            public SetValue SetRaw;
            public IsDirty Dirty;
        }

        private readonly object owner;
        private readonly bool isProgram;
        private readonly List<Field> fields = new List<Field>();
        private FieldStack parent;
        private bool parentResolved;
        private object[] memorized;
        private object[] undone;

        public FieldStack(object owner) : this(owner, false)
        {
        }

        public FieldStack(object owner, bool isProgram)
        {
            this.owner = owner;
            this.isProgram = isProgram;
        }

        public static FieldStack Create()
        {
            return new FieldStack(null, true);
        }

        /// <summary>
        /// The field in focus of the task that is this one (generation 0) or an ancestor
        /// (generation 1 = the parent), as a position like FieldNum's; 0 when none. The form that
        /// parks on a field sets it (FocusField).
        /// </summary>
        public int FieldInp(int generation)
        {
            FieldStack stack = this;
            for (int i = 0; i < generation && stack != null; i++)
                stack = stack.Parent;
            return stack == null ? 0 : stack.focused;
        }

        private int focused;

        /// <summary>
        /// Marks the field with this name as the one in focus (0 for none); used by the forms.
        /// </summary>
        public void FocusField(string name)
        {
            focused = 0;
            for (int i = 0; i < fields.Count; i++)
                if (string.Equals(fields[i].Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    focused = Offset + i + 1;
                    return;
                }
        }

        /// <summary>
        /// Marks as in focus the field that an editor shows, by the editor's name: the converter
        /// names it "Edit" + the field's name + "_" + the column (Editv_Kod_SySlownik shows "v Kod").
        /// The field whose name, letters and digits only, starts that name the furthest wins; 0
        /// when none does. ExecutionControl calls it when the focus moves.
        /// </summary>
        internal void FocusControl(string controlName)
        {
            focused = 0;
            string control = Letters(controlName.StartsWith("Edit", StringComparison.Ordinal) ? controlName.Substring(4) : controlName);
            int longest = 0;
            for (int i = 0; i < fields.Count; i++)
            {
                string name = Letters(fields[i].Name);
                if (name.Length > longest && control.StartsWith(name, StringComparison.Ordinal))
                {
                    longest = name.Length;
                    focused = Offset + i + 1;
                }
            }
        }

        private static string Letters(string text)
        {
            System.Text.StringBuilder letters = new System.Text.StringBuilder();
            foreach (char c in (text ?? "").Normalize(System.Text.NormalizationForm.FormD))
                if (c < 128 && char.IsLetterOrDigit(c))
                    letters.Append(char.ToLowerInvariant(c));
            return letters.ToString();
        }

        /// <summary>
        /// Registers a field: its name, its table (source), its type, a getter, a setter, a raw setter
        /// (no dirty flag, no event) and a dirty probe. The parameter names are those the callers
        /// name (fieldName: ..., GetValue: ..., SetHiddenValue: ...).
        /// </summary>
        public void Register(string fieldName, string tableName, Type tableType, GetValue GetValue, SetValue SetValue, SetValue SetHiddenValue, IsDirty IsDirty)
        {
            fields.Add(new Field { Name = fieldName, Source = tableName, Type = tableType, Get = GetValue, Set = SetValue, SetRaw = SetHiddenValue, Dirty = IsDirty });
        }

        /// <summary>
        /// The same registration as other callers name it (getter: ..., setter: ..., originalSetter:
        /// ..., dirty: ...). The type is taken as object so that unnamed calls keep to the overload above.
        /// </summary>
        public void Register(string fieldName, string tableName, object tableType, GetValue getter, SetValue setter, SetValue originalSetter, IsDirty dirty)
        {
            Register(fieldName, tableName, (Type)tableType, getter, setter, originalSetter, dirty);
        }

        /// <summary>
        /// A registration without a raw setter (a task's own variables): their setter sets the value
        /// alone, so it serves as the raw setter too.
        /// </summary>
        public void Register(string fieldName, string tableName, Type tableType, GetValue getter, SetValue setter, IsDirty dirty)
        {
            Register(fieldName, tableName, tableType, getter, setter, setter, dirty);
        }

        /// <summary>
        /// The position of the field numbered n in the program (1 = the program's first field).
        /// </summary>
        public int FieldNum(int n)
        {
            return ProgramBase + n;
        }

        public T FieldGetCurr<T>(int position)
        {
            object value = Locate(position).Get();
            if (value == null || value is T)
                return (T)value;
            return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        public void FieldSetCurr(int position, object value)
        {
            Field field = Locate(position);
            if (value != null && field.Type != null && !field.Type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, field.Type, System.Globalization.CultureInfo.InvariantCulture);
            field.Set(value);
        }

        /// <summary>
        /// "N" number, "L" logical, "D" date, "T" time, else "A" text; blank where no field stands
        /// (before the first field of the running tasks or past the last one).
        /// </summary>
        public string FieldType(int position)
        {
            if (position < 1 || position > Offset + fields.Count)
                return "";
            Type type = Locate(position).Type;
            if (type == typeof(bool)) return "L";
            if (type == typeof(DateTime)) return "D";
            if (type == typeof(TimeSpan)) return "T";
            if (type == typeof(int) || type == typeof(long) || type == typeof(decimal) || type == typeof(double) || type == typeof(short))
                return "N";
            return "A";
        }

        /// <summary>
        /// "Source.name", where a variable's source is "Wirtualne".
        /// </summary>
        public string FieldName(int position)
        {
            Field field = Locate(position);
            return (field.Source ?? "Wirtualne") + "." + field.Name;
        }

        /// <summary>
        /// Keeps the values of this task's fields (the record just handled).
        /// </summary>
        public void MemorizeRecordData()
        {
            memorized = Values();
        }

        /// <summary>
        /// Puts the memorized values back, without marking fields dirty, and keeps the current
        /// ones for RedoRecordData.
        /// </summary>
        public void UndoRecordData()
        {
            if (memorized == null)
                return;
            undone = Values();
            Restore(memorized);
        }

        /// <summary>
        /// Puts back the current record's values of the fields its read changed; the others keep
        /// what the group closers between UndoRecordData and this made of them (totals cleared).
        /// </summary>
        public void RedoRecordData()
        {
            if (undone == null)
                return;
            for (int i = 0; i < undone.Length && i < fields.Count; i++)
                if (!Equals(undone[i], memorized[i]))
                    (fields[i].SetRaw ?? fields[i].Set)(undone[i]);
            undone = null;
        }

        // ---------------------------------------------------------------- chain

        private object[] Values()
        {
            object[] values = new object[fields.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = fields[i].Get();
            return values;
        }

        private void Restore(object[] values)
        {
            for (int i = 0; i < values.Length && i < fields.Count; i++)
                (fields[i].SetRaw ?? fields[i].Set)(values[i]);
        }

        private FieldStack Parent
        {
            get
            {
                if (!parentResolved && owner != null)
                {
                    object parentTask = ParentTask(owner);
                    if (parentTask != null)
                    {
                        parent = StackOf(parentTask);
                        parentResolved = true;
                    }
                }
                return parent;
            }
        }

        /// <summary>
        /// The number of fields in the tasks above this one.
        /// </summary>
        private int Offset
        {
            get
            {
                FieldStack up = Parent;
                return up == null ? 0 : up.Offset + up.fields.Count;
            }
        }

        private int ProgramBase
        {
            get
            {
                FieldStack stack = this;
                while (!stack.isProgram && stack.Parent != null)
                    stack = stack.Parent;
                return stack.Offset;
            }
        }

        private Field Locate(int position)
        {
            int offset = Offset;
            if (position > offset)
            {
                int index = position - offset - 1;
                if (index >= fields.Count)
                    throw new ArgumentOutOfRangeException("position", position, "past the last field of " + (owner == null ? "?" : owner.GetType().Name));
                return fields[index];
            }
            if (Parent == null)
                throw new ArgumentOutOfRangeException("position", position, "before the first field");
            return Parent.Locate(position);
        }

        internal static object ParentTask(object task)
        {
            FieldInfo named = null;
            foreach (FieldInfo field in task.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (object attribute in field.GetCustomAttributes(false))
                    if (attribute.GetType().Name == "ParentProgramAttribute" || attribute.GetType().Name == "ParentProgram")
                        return field.GetValue(task);
                if (field.Name == "parent" || field.Name == "parentTask")
                    named = named ?? field;
            }
            return named == null ? null : named.GetValue(task);
        }

        private static FieldStack StackOf(object task)
        {
            foreach (FieldInfo field in task.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (field.FieldType == typeof(FieldStack))
                    return (FieldStack)field.GetValue(task);
            return null;
        }
    }
}
