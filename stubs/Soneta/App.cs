// Stand-in for the host's application layer (Soneta.Business.App): the login with its in-memory database,
// and the descriptions of modules, tables and keys that the module registers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Soneta.Business.App
{
    public class Login
    {
        public Login(string operatorName) { Operator = new Operator(operatorName); }

        public Operator Operator { get; }
        internal Database Database { get; } = new();

        /// <summary>
        /// Both flags are ignored in this stub, so a session asked for as read-only can still edit
        /// and save. The host library's read-only session does not allow that.
        /// </summary>
        public Session CreateSession(bool readOnly, bool config) => new Session(this);
    }

    public class Operator
    {
        internal Operator(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>The saved records of every table, by ID.</summary>
    internal sealed class Database
    {
        private readonly Dictionary<TableInfo, SortedDictionary<int, Record>> tables = new();
        private readonly Dictionary<TableInfo, int> lastIds = new();

        internal int Version { get; private set; }

        internal int NextId(TableInfo table) => lastIds[table] = lastIds.GetValueOrDefault(table) + 1;

        internal IEnumerable<int> Ids(TableInfo table) => tables.TryGetValue(table, out var records) ? records.Keys : Enumerable.Empty<int>();

        internal Record Find(TableInfo table, int id) => tables.TryGetValue(table, out var records) && records.TryGetValue(id, out var record) ? record : null;

        internal void Store(TableInfo table, int id, Record record)
        {
            if (!tables.TryGetValue(table, out var records))
                tables[table] = records = new SortedDictionary<int, Record>();
            records[id] = record;
            Version++;
        }
    }

    public class ModuleInfo
    {
        /// <summary>The tables described next belong to the module described last (a module describes its own tables right after itself).</summary>
        internal static ModuleInfo Last;
        private readonly Func<Session, Module> create;

        public ModuleInfo(Func<Session, Module> create)
        {
            this.create = create;
            Last = this;
        }

        internal Module Create(Session session) => create(session);
    }

    public abstract class TableInfo
    {
        private TableInfo(string name)
        {
            Name = name;
            ModuleInfo = ModuleInfo.Last;
        }

        public string Name { get; }
        public bool IsConfig { get; set; }
        internal ModuleInfo ModuleInfo { get; }
        internal abstract Type RowType { get; }
        internal abstract Record NewRecord();
        internal abstract Table NewTable();

        internal Table CreateTable(Session session)
        {
            var table = NewTable();
            table.Info = this;
            table.Session = session;
            return table;
        }

        public sealed class Create<TTable, TRow, TRecord> : TableInfo
            where TTable : Table, new() where TRow : Row where TRecord : Record, new()
        {
            public Create(string name) : base(name) { }

            internal override Type RowType => typeof(TRow);
            internal override Record NewRecord() => new TRecord();
            internal override Table NewTable() => new TTable();
        }
    }

    public class KeyInfo
    {
        private readonly TableInfo table;
        private readonly Func<Table, Key> create;

        public KeyInfo(TableInfo table, Func<Table, Key> create)
        {
            this.table = table;
            this.create = create;
        }

        public string Name { get; set; }
        public string RelationTo { get; set; }
        public bool PrimaryKey { get; set; }
        public string[] KeyFields { get; set; }

        internal Key Create(Session session) => create(session.Tables[table]);
    }
}
