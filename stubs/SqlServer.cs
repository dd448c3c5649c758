// Stand-in for SQL Server: its context connection opens the SQLite file pubs.db.
using System.Data;
using System.Data.SqlTypes;
using Mono.Data.Sqlite;

public class SqlConnection
{
  IDbConnection cn = new SqliteConnection ("Data Source=pubs.db");
  /// <summary>
  /// The connection string is ignored here, unlike SqlClient's SqlConnection, which connects with
  /// it.
  /// </summary>
  public SqlConnection (string connectionString) { }
  public void Open () => cn.Open ();
  public SqlCommand CreateCommand () => new SqlCommand { cmd = cn.CreateCommand () };
}

public class SqlCommand
{
  internal IDbCommand cmd;
  public string CommandText { set => cmd.CommandText = value; }
  public CommandType CommandType { set => cmd.CommandType = value; }
  public SqlDataReader ExecuteReader () => new SqlDataReader { rdr = cmd.ExecuteReader () };
}

public class SqlDataReader
{
  internal IDataReader rdr;
  public bool Read () => rdr.Read ();
  public object this [int i] => rdr[i];
  public object this [string name] => rdr[name];
  public object GetValue (int i) => rdr.GetValue (i);
  public string GetString (int i) => rdr.GetString (i);
  public SqlString GetSqlString (int i) => GetString (i);
}

public class SqlServer
{
  static void Main () => StoredProcedures.Accessors ();
}
