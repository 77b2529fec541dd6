// Build tool: makes the product database Data.sdf, an SQLite file, from the SQL script kept in
// BelveNix. BelveNix.csproj compiles it with mcs and runs it under Mono after each change of
// the script. Usage: MakeDatabase.exe <script.sql> <database file>
using System;
using System.IO;
using Mono.Data.Sqlite;

static class MakeDatabase
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: MakeDatabase.exe <script.sql> <database file>");
            return 2;
        }
        string script = File.ReadAllText(args[0]);
        string target = Path.GetFullPath(args[1]);
        string temporary = target + ".tmp";
        File.Delete(temporary);
        var builder = new SqliteConnectionStringBuilder();
        builder.DataSource = temporary;
        using (var connection = new SqliteConnection(builder.ConnectionString))
        {
            connection.Open();
            using (SqliteTransaction transaction = connection.BeginTransaction())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = script;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }
        File.Delete(target);
        File.Move(temporary, target);
        return 0;
    }
}
