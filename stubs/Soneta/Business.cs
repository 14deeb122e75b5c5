// Stand-in for the host's business layer (Soneta.Business): a plain in-memory version written from the
// module's calls. Rows live in sessions, a session's new and changed rows go to the login's database on Save.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using Soneta.Business.App;
using Soneta.Types;

namespace Soneta.Business
{
    public interface ISessionable
    {
        Session Session { get; }
    }

    public interface IRow : ISessionable
    {
        int ID { get; }
    }

    public enum RowState { Detached, Created, Unchanged, Modified }

    public enum AccessRights { Denied, ReadOnly, Full }

    public delegate void RowDelegate<TRow>(TRow row);
    public delegate void RowDelegate<TRow, TValue>(TRow row, ref TValue value);
    public delegate void RowAccessRightsDelegate<TRow>(TRow row, ref AccessRights rights);
    public delegate void RowReadOnlyDelegate<TRow>(TRow row, ref bool readOnly);

    public interface IRecordInvoker<TRow, TResult>
    {
        TResult InvokeAction(Delegate action, Action<Record, Delegate> invoke);
    }

    public sealed class RowCreator
    {
        internal RowCreator() { }
    }

    public abstract class Record
    {
        public abstract Record Clone();
        public abstract void Load(RecordReader creator);
    }

    public abstract class GuidedRecord : Record
    {
        public Guid Guid;
    }

    /// <summary>Reads a stored record column by column. This host copies records in memory, so nothing reads them.</summary>
    public abstract class RecordReader
    {
        public abstract Guid Read_guid();
        public abstract string Read_string();
        public abstract int Read_int();
        public abstract bool Read_boolean();
        public abstract decimal Read_decimal();
        public abstract Date Read_date();
        public abstract DateTime Read_datetime();
        public abstract Currency Read_currency();
        public abstract FromTo Read_FromTo();
        public abstract YearMonth Read_YearMonth();
        public abstract IRow Read_Row(string tableName);
        public abstract IRow Read_Row(TableInfo table);
    }

    public abstract class Row : IRow
    {
        internal Record stored;

        protected Row(bool created) { }

        public int ID { get; internal set; }
        [Browsable(false)] public Session Session { get; internal set; }
        [Browsable(false)] public Table Table { get; internal set; }
        [Browsable(false)] public Module Module => Table?.Module;
        [Browsable(false)] public RowState State { get; internal set; }

        protected internal abstract TableInfo TableInfo { get; }
        protected virtual Row PrimaryRow => null;
        protected internal abstract void AssignRecord(Record rec);

        /// <summary>A row that has no record yet gets a fresh one of its table's record type.</summary>
        protected internal void GetRecord()
        {
            if (stored == null)
                AssignRecord(stored = TableInfo.NewRecord());
        }

        /// <summary>The first change inside a transaction keeps the old record for undo.</summary>
        protected void GetEdit(bool loadRecord, bool unused)
        {
            GetRecord();
            if (State == RowState.Detached)
                return;
            Table.Version++;
            var before = State;
            if (State == RowState.Unchanged)
                State = RowState.Modified;
            if (Session.Transaction != null && Session.Transaction.Keep(this, before))
                OnEditing();
        }

        /// <summary>A stored reference to a row of another session becomes this session's copy of it.</summary>
        protected Row GetRowReference(ref IRow reference)
        {
            if (reference is Row row && Session != null && row.Session != Session)
            {
                row = Session[row];
                if (row != null)
                    reference = row;
                return row;
            }
            return (Row)reference;
        }

        protected MemoText CreateMemoText(string name) => new MemoText("");

        protected void ResyncSet(KeyInfo key)
        {
            if (Table != null)
                Table.Version++;
        }

        public virtual AccessRights GetObjectRight() => CalcObjectRight();
        protected virtual AccessRights GetParentsObjectRight() => CalcParentsObjectRight();
        protected AccessRights CalcObjectRight() => AccessRights.Full;
        protected AccessRights CalcParentsObjectRight() => AccessRights.Full;
        protected virtual bool CalcReadOnly() => false;

        protected internal virtual void OnAdded() { }
        protected internal virtual void OnLoaded() { }
        protected internal virtual void OnEditing() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnRepacked() { }

        public override string ToString() => $"{TableInfo.Name} {ID}";
    }

    public abstract class GuidedRow : Row
    {
        protected GuidedRow(bool created) : base(created) { }
    }

    public abstract class Table : ISessionable
    {
        private readonly SortedDictionary<int, Row> rows = new();
        internal TableInfo Info;
        /// <summary>Changes whenever a row of this table is added, edited or undone, so keys sort again.</summary>
        internal int Version;

        public Session Session { get; internal set; }
        public Module Module => Session.Modules[Info.ModuleInfo];

        protected internal abstract Row CreateRow(RowCreator creator);
        protected virtual void PrepareNames(StringBuilder names, string divider) { }

        public Row this[int id] => Get(id);
        public Row this[Guid guid] => Rows().FirstOrDefault(row => ((GuidedRecord)row.stored).Guid == guid);

        public Row[] this[int[] ids]
        {
            get
            {
                var result = (Row[])Array.CreateInstance(Info.RowType, ids.Length);
                for (int i = 0; i < ids.Length; i++)
                    result[i] = Get(ids[i]);
                return result;
            }
        }

        public IQueryable<T> AsQuery<T>() where T : Row => Rows().OfType<T>().AsQueryable();

        public void AddRow(Row row)
        {
            if (row.State != RowState.Detached)
                throw new InvalidOperationException($"{row} is already in a table");
            row.GetRecord();
            if (row.stored is GuidedRecord guided)
                guided.Guid = Guid.NewGuid();
            row.Table = this;
            row.Session = Session;
            row.ID = Session.Login.Database.NextId(Info);
            row.State = RowState.Created;
            rows[row.ID] = row;
            Version++;
            Session.Transaction?.Keep(row, RowState.Detached);
            row.OnAdded();
        }

        /// <summary>This session's row with the ID; a saved one comes in with a copy of its record.</summary>
        internal Row Get(int id)
        {
            if (!rows.TryGetValue(id, out var row) && Session.Login.Database.Find(Info, id) is Record record)
            {
                row = CreateRow(new RowCreator());
                row.Table = this;
                row.Session = Session;
                row.ID = id;
                row.State = RowState.Unchanged;
                row.AssignRecord(row.stored = record.Clone());
                rows[id] = row;
                row.OnLoaded();
            }
            return row;
        }

        /// <summary>The saved rows and the rows added in this session.</summary>
        internal List<Row> Rows()
        {
            foreach (int id in Session.Login.Database.Ids(Info).ToList())
                Get(id);
            return rows.Values.ToList();
        }

        internal IEnumerable<Row> Loaded => rows.Values;

        internal void Remove(Row row)
        {
            rows.Remove(row.ID);
            row.State = RowState.Detached;
            Version++;
        }

        Session ISessionable.Session => Session;
    }

    public abstract class GuidedTable : Table
    {
    }

    /// <summary>An index of a table: its rows ordered by what GetData returns, sorted again after a change.</summary>
    public abstract class Key : IEnumerable
    {
        private List<(object[] Data, Row Row)> entries;
        private (int, int) sortedAt;

        protected Key(Table table) { Table = table; }

        public Table Table { get; }

        protected internal abstract object[] GetData(Row row, Record rec);

        internal List<(object[] Data, Row Row)> Entries()
        {
            var now = (Table.Version, Table.Session.Login.Database.Version);
            if (entries == null || now != sortedAt)
            {
                var sorted = Table.Rows().Select(row => (GetData(row, row.stored), row)).ToList();
                sorted.Sort((a, b) => Values.Compare(a.Item1, b.Item1));
                (entries, sortedAt) = (sorted, now);
            }
            return entries;
        }

        /// <summary>The rows whose leading key values equal the given ones.</summary>
        internal IEnumerable<Row> Find(object[] values)
        {
            var list = Entries();
            int low = 0, high = list.Count;
            while (low < high)
            {
                int middle = (low + high) / 2;
                if (Values.Compare(list[middle].Data, values) < 0)
                    low = middle + 1;
                else
                    high = middle;
            }
            for (; low < list.Count && Values.Compare(list[low].Data, values) == 0; low++)
                yield return list[low].Row;
        }

        IEnumerator IEnumerable.GetEnumerator() => Entries().Select(entry => entry.Row).GetEnumerator();
    }

    public abstract class Key<T> : Key, IEnumerable<T> where T : Row
    {
        protected Key(Table table) : base(table) { }

        public SubTable<T> this[RowCondition condition] => new SubTable<T>(this)[condition];

        public IEnumerator<T> GetEnumerator() => Entries().Select(entry => (T)entry.Row).GetEnumerator();
    }

    /// <summary>A live view of the rows of a key, read again on every enumeration.</summary>
    public class SubTable<T> : IEnumerable<T> where T : Row
    {
        private readonly Func<IEnumerable<Row>> source;

        public SubTable(Key key, params object[] values) { source = () => key.Find(values); }

        private SubTable(Func<IEnumerable<Row>> source) { this.source = source; }

        public SubTable<T> this[RowCondition condition] => new SubTable<T>(() => source().Where(condition.Match));

        public IEnumerator<T> GetEnumerator() => source().Cast<T>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal static class Values
    {
        /// <summary>Rows compare by ID, other values by their own order; only the leading values of 'key' are compared.</summary>
        internal static int Compare(object[] data, object[] key)
        {
            for (int i = 0; i < key.Length; i++)
            {
                int result = Compare(data[i], key[i]);
                if (result != 0)
                    return result;
            }
            return 0;
        }

        internal static int Compare(object a, object b)
        {
            if (a is IRow rowA && b is IRow rowB)
                return rowA.ID.CompareTo(rowB.ID);
            if (a == null || b == null)
                return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a is string textA && b is string textB)
                return string.CompareOrdinal(textA, textB);
            return ((IComparable)a).CompareTo(b);
        }
    }

    public abstract class RowCondition
    {
        internal abstract bool Match(Row row);

        public static RowCondition operator &(RowCondition a, RowCondition b) => new Test(row => a.Match(row) && b.Match(row));

        /// <summary>Rows whose period (a FromTo property) holds the date.</summary>
        public static RowCondition Contains(string field, Date date) => new Test(row => ((FromTo)FieldCondition.Read(row, field)).Contains(date));

        private sealed class Test : RowCondition
        {
            private readonly Func<Row, bool> test;
            internal Test(Func<Row, bool> test) { this.test = test; }
            internal override bool Match(Row row) => test(row);
        }
    }

    /// <summary>Compares a property path of the row ("Period.Year") with a value.</summary>
    public abstract class FieldCondition : RowCondition
    {
        private readonly string field;
        private readonly object value;
        private readonly Func<int, bool> accepts;

        private protected FieldCondition(string field, object value, Func<int, bool> accepts)
        {
            this.field = field;
            this.value = value;
            this.accepts = accepts;
        }

        internal override bool Match(Row row) => accepts(Values.Compare(Read(row, field), value));

        internal static object Read(object target, string path)
        {
            foreach (string name in path.Split('.'))
            {
                var type = target.GetType();
                while (type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
                    type = type.BaseType ?? throw new ArgumentException($"{target.GetType().Name} has no property {name}");
                target = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue(target);
            }
            return target;
        }

        public sealed class Equal : FieldCondition
        {
            public Equal(string field, object value) : base(field, value, result => result == 0) { }
        }

        public sealed class LessEqual : FieldCondition
        {
            public LessEqual(string field, object value) : base(field, value, result => result <= 0) { }
        }

        public sealed class GreaterEqual : FieldCondition
        {
            public GreaterEqual(string field, object value) : base(field, value, result => result >= 0) { }
        }
    }

    public abstract class Module : ISessionable
    {
        protected Module(Session session) { Session = session; }

        public Session Session { get; }
    }

    /// <summary>One instance per session for each info object, made on first use.</summary>
    public sealed class Registry<TInfo, TItem>
    {
        private readonly Dictionary<TInfo, TItem> items = new();
        private readonly Func<TInfo, TItem> create;

        internal Registry(Func<TInfo, TItem> create) { this.create = create; }

        public TItem this[TInfo info] => items.TryGetValue(info, out var item) ? item : items[info] = create(info);

        internal IEnumerable<TItem> Values => items.Values;
    }

    public class Session : ISessionable, IDisposable
    {
        internal Transaction Transaction;

        internal Session(Login login)
        {
            Login = login;
            Modules = new Registry<ModuleInfo, Module>(info => info.Create(this));
            Tables = new Registry<TableInfo, Table>(info => info.CreateTable(this));
            Keys = new Registry<KeyInfo, Key>(info => info.Create(this));
        }

        public Login Login { get; }
        public Registry<ModuleInfo, Module> Modules { get; }
        public Registry<TableInfo, Table> Tables { get; }
        public Registry<KeyInfo, Key> Keys { get; }
        public List<RequiredVerifier> Verifiers { get; } = new();

        /// <summary>This session's copy of a row of any session.</summary>
        public Row this[Row row] => row == null ? null : Tables[row.TableInfo].Get(row.ID);

        public ITransaction Logout(bool editMode) => Transaction = new Transaction(this, Transaction);

        /// <summary>Runs the verifiers, then writes the new and changed rows to the database.</summary>
        public void Save()
        {
            foreach (var verifier in Verifiers)
                if (((Row)verifier.Row).State != RowState.Detached && !verifier.IsValid())
                    throw new RequiredException(verifier.Row, verifier.Name);
            Verifiers.Clear();
            foreach (var row in Tables.Values.SelectMany(table => table.Loaded))
                if (row.State == RowState.Created || row.State == RowState.Modified)
                {
                    Login.Database.Store(row.TableInfo, row.ID, row.stored.Clone());
                    row.State = RowState.Unchanged;
                }
        }

        public void Dispose() { }

        Session ISessionable.Session => this;
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
        void CommitUI();
    }

    /// <summary>Disposed uncommitted, it removes the rows it added and gives edited rows their old records back.</summary>
    internal sealed class Transaction : ITransaction
    {
        private readonly Session session;
        private readonly Transaction parent;
        private readonly List<(Row Row, Record Record, RowState State)> kept = new();
        private readonly HashSet<Row> rows = new();
        private bool committed;

        internal Transaction(Session session, Transaction parent)
        {
            this.session = session;
            this.parent = parent;
        }

        internal bool Keep(Row row, RowState state)
        {
            if (!rows.Add(row))
                return false;
            kept.Add((row, state == RowState.Detached ? null : row.stored.Clone(), state));
            return true;
        }

        public void Commit()
        {
            committed = true;
            if (parent != null)
                foreach (var entry in kept)
                    if (parent.rows.Add(entry.Row))
                        parent.kept.Add(entry);
            session.Transaction = parent;
        }

        public void CommitUI() => Commit();

        public void Dispose()
        {
            if (committed)
                return;
            for (int i = kept.Count - 1; i >= 0; i--)
            {
                var (row, record, state) = kept[i];
                if (state == RowState.Detached)
                    row.Table.Remove(row);
                else
                {
                    row.AssignRecord(row.stored = record);
                    row.State = state;
                    row.Table.Version++;
                }
            }
            session.Transaction = parent;
        }
    }

    public abstract class RequiredVerifier
    {
        protected RequiredVerifier(IRow row, string name)
        {
            Row = row;
            Name = name;
        }

        public IRow Row { get; }
        public string Name { get; }

        protected internal abstract bool IsValid();
    }

    /// <summary>A log text that lines are added to.</summary>
    public class MemoText
    {
        private readonly StringBuilder text;

        public MemoText(string text) { this.text = new StringBuilder(text ?? ""); }

        public static implicit operator MemoText(string text) => new MemoText(text);

        public void Add(string line)
        {
            if (text.Length > 0)
                text.AppendLine();
            text.Append(line);
        }

        public MemoText Clone() => new MemoText(ToString());

        public override string ToString() => text.ToString();
    }

    public class RequiredException : Exception
    {
        public RequiredException(IRow row, string field) : base($"{row.GetType().Name}: {field} is required") { }
    }

    public class ValueToLongException : Exception
    {
        public ValueToLongException(IRow row, string field, int length) : base($"{row.GetType().Name}: {field} is longer than {length} characters") { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class RequiredAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ParentTableAttribute : Attribute
    {
        public ParentTableAttribute(string table) { Table = table; }
        public string Table { get; }
    }

    public class Context
    {
        public Context(Session session) { Session = session; }
        public Session Session { get; }
    }

    /// <summary>The parameters of an action, made by the host from the session's context.</summary>
    public class ContextBase
    {
        protected ContextBase(Context context) { Context = context; }
        public Context Context { get; }
    }

    /// <summary>A worker property that the host fills from its context before the action runs.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ContextAttribute : Attribute
    {
    }

    public enum ActionIcon { Accept }

    [Flags]
    public enum ActionMode { SingleSession = 1, Progress = 2, ConfirmSave = 4 }

    [Flags]
    public enum ActionTarget { ToolbarWithText = 1, Library = 2 }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
        public ActionIcon Icon { get; set; }
        public ActionMode Mode { get; set; }
        public ActionTarget Target { get; set; }
    }

    /// <summary>Registers a worker with the host, naming the table whose list offers its actions.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class WorkerAttribute : Attribute
    {
        public WorkerAttribute(Type workerType, Type dataType)
        {
            WorkerType = workerType;
            DataType = dataType;
        }

        public Type WorkerType { get; }
        public Type DataType { get; }
    }
}
