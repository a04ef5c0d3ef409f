// Stand-in for the phone's local database (LINQ to SQL over isolated storage): a DataContext keeps the
// rows of its [Table] entities in one file in the isolated-storage folder, the setting PHONE_ISOSTORE or
// else a folder in the user's data directory. Rows outlive the app, as on the phone.
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace System.Data.Linq.Mapping
{
    public enum AutoSync { Default, Always, Never, OnInsert, OnUpdate }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TableAttribute : Attribute { public string Name { get; set; } }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ColumnAttribute : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsDbGenerated { get; set; }
        public string DbType { get; set; }
        public bool CanBeNull { get; set; }
        public AutoSync AutoSync { get; set; }
    }
}

namespace System.Data.Linq
{
    public class DataContext : IDisposable
    {
        readonly string file;
        readonly List<ITable> tables = new List<ITable>();

        /// <summary>Takes "Data Source=isostore:/Name.sdf" and fills the derived class's Table&lt;T&gt;
        /// fields with their saved rows.</summary>
        public DataContext(string fileOrConnection)
        {
            string folder = Environment.GetEnvironmentVariable("PHONE_ISOSTORE")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "i68", "isostore");
            file = Path.Combine(folder, fileOrConnection.Substring(fileOrConnection.IndexOf("isostore:") + 9).TrimStart('/'));
            JsonObject saved = DatabaseExists() ? JsonNode.Parse(File.ReadAllText(file)).AsObject() : new JsonObject();
            foreach (FieldInfo f in GetType().GetFields().Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(Table<>)))
            {
                var table = (ITable)Activator.CreateInstance(f.FieldType, true);
                table.Load(saved);
                tables.Add(table);
                f.SetValue(this, table);
            }
        }

        public bool DatabaseExists() => File.Exists(file);

        public void CreateDatabase()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            SubmitChanges();
        }

        /// <summary>Gives inserted rows their generated keys and saves every row of every table.</summary>
        public void SubmitChanges()
        {
            // Every row of every table is written back on each call, changed or not; the real
            // DataContext sends only the inserts, updates and deletes it has tracked.
            var db = new JsonObject();
            foreach (ITable table in tables) table.Save(db);
            File.WriteAllText(file, db.ToJsonString());
        }

        /// <summary>
        /// Dispose does nothing here; the real DataContext releases its database connection.
        /// </summary>
        public void Dispose() { }
    }

    interface ITable
    {
        void Load(JsonObject db);
        void Save(JsonObject db);
    }

    public sealed class Table<TEntity> : ITable, IEnumerable<TEntity> where TEntity : class
    {
        static readonly string Name = typeof(TEntity).GetCustomAttribute<TableAttribute>()?.Name ?? typeof(TEntity).Name;
        /// <summary>
        /// Of the column settings, only IsDbGenerated is read here; IsPrimaryKey, DbType, CanBeNull
        /// and AutoSync have no effect, unlike the real mapping, which uses them for identity and
        /// schema.
        /// </summary>
        static readonly PropertyInfo Key = typeof(TEntity).GetProperties().FirstOrDefault(p => p.GetCustomAttribute<ColumnAttribute>()?.IsDbGenerated == true);
        readonly List<TEntity> rows = new List<TEntity>();
        readonly List<TEntity> inserts = new List<TEntity>();

        Table() { }

        public void InsertOnSubmit(TEntity entity) => inserts.Add(entity);

        void ITable.Load(JsonObject db)
        {
            if (db[Name] != null) rows.AddRange(db[Name].Deserialize<List<TEntity>>());
        }

        void ITable.Save(JsonObject db)
        {
            foreach (TEntity e in inserts)
            {
                Key?.SetValue(e, rows.Select(r => (int)Key.GetValue(r)).DefaultIfEmpty(0).Max() + 1);
                rows.Add(e);
            }
            inserts.Clear();
            db[Name] = JsonSerializer.SerializeToNode(rows);
        }

        public IEnumerator<TEntity> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
