/*
 * Runs inside SQL Server as a CLR procedure, querying authors over the caller's connection and
 * reading each row's first column in several ways.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

public class StoredProcedures
{
  [Microsoft.SqlServer.Server.SqlProcedure]
  public static void Accessors ()
  {
    // The context connection reuses the calling session instead of opening a new network
    // connection.
    SqlConnection cn = new SqlConnection ("context connection=true");
    cn.Open ();
    SqlCommand cmd = cn.CreateCommand();
    cmd.CommandText = "select * from authors";
    cmd.CommandType = CommandType.Text;

    SqlDataReader rdr = cmd.ExecuteReader ();
    while (rdr.Read ())
    {
      // weakly-typed
      string keyvalue;
      // These casts and GetString below throw on a NULL column, while GetSqlString below returns
      // SqlString.Null instead.
      keyvalue = (string) rdr[0];
      keyvalue = (string) rdr["au_id"];

      // Various approaches to strongly-typed values:
      // boxed .NET type
      keyvalue = (string) rdr.GetValue (0);
      // unboxed .NET type
      keyvalue = rdr.GetString (0);
      // SqlTypes type
      SqlString Newkeyvalue = rdr.GetSqlString (0);
    }
  }
}
