/*
 * Runs one query against a SQLite file, using filter values from the command line, and prints its
 * rows and then its row count. Run asks the helper for a statement and for flags marking which
 * parameters that statement keeps. It names those parameters from the cursor's definition and
 * binds them. It then reads each row through typed one-slot buffers that getResults fills.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Microsoft.Data.Sqlite;
namespace GeneXus.Programs {
   public static class Host
   {
      public static void Main( String[] args )
      {
         // args[0] is the database path. A missing or empty argument among args[1] to args[7]
         // leaves its filter at 0 or DateTime.MinValue.
         Object[] values = new Object[] {Long(args, 1), Long(args, 2), Date(args, 3), Date(args, 4), Long(args, 5), Date(args, 6), (short)Long(args, 7)};
         using SqliteConnection connection = new SqliteConnection("Data Source=" + args[0]);
         connection.Open();
         Console.WriteLine("EmpresaId | SobreEnviado | SobreConsultaRealizada | SobreConsultaFechaHora | SobreIdReceptor | SobreFechaHora | SobreFecha | SobreId");
         foreach ( Object[] row in Run(connection, 0, values) )
         {
            Console.WriteLine(String.Join(" | ", row.Select(v => v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : v.ToString())));
         }
         // The count is the first column of the first row that cursor 2 returns.
         Console.WriteLine("Count: " + Run(connection, 2, values)[0][0]);
      }

      public static List<Object[]> Run( SqliteConnection connection ,
                                        int cursor ,
                                        Object[] values )
      {
         IDataStoreHelper helper = new gx00w1__default();
         // The constraint array puts values[2] to values[6] first and values[0] and values[1] near
         // the end, with zeros and DateTime.MinValue in the other slots.
         Object[] statement = helper.getDynamicStatement(cursor, null, new Object[] {values[2], values[3], values[4], values[5], values[6], DateTime.MinValue, DateTime.MinValue, 0L, DateTime.MinValue, (short)0, values[0], values[1], 0L});
         short[] omitted = (short[])statement[1];
         Object[] parameters = helper.getCursors()[cursor].Def.Parameters;
         // Only positions whose flag is 0 get a name, taken from the first element of the matching
         // parameter definition, so names lines up with the kept parameters.
         String[] names = Enumerable.Range(0, omitted.Length).Where(i => omitted[i] == 0).Select(i => (String)((Object[])parameters[i])[0]).ToArray();
         using SqliteCommand command = connection.CreateCommand();
         // setParameters gets the flags followed by the seven values.
         helper.setParameters(cursor, new SqliteFieldSetter(command, (String)statement[0], names), omitted.Cast<Object>().Concat(values).ToArray());
         using SqliteDataReader reader = command.ExecuteReader();
         SqliteFieldGetter getter = new SqliteFieldGetter(reader);
         List<Object[]> rows = new List<Object[]>();
         while ( reader.Read() )
         {
            // Cursor 2 yields one int column, and the others yield eight slots typed to match the
            // header that Main prints.
            Object[] buf = (cursor == 2) ? new Object[] {new int[1]} : new Object[] {new long[1], new short[1], new short[1], new DateTime[1], new long[1], new DateTime[1], new DateTime[1], new long[1]};
            helper.getResults(cursor, getter, buf);
            rows.Add(buf.Select(b => ((Array)b).GetValue(0)).ToArray());
         }
         return rows;
      }

      private static long Long( String[] args ,
                                int i )
      {
         return (i < args.Length && args[i] != "") ? long.Parse(args[i], CultureInfo.InvariantCulture) : 0L;
      }

      private static DateTime Date( String[] args ,
                                    int i )
      {
         // A missing or empty argument gives DateTime.MinValue, and text that does not parse
         // throws FormatException.
         return (i < args.Length && args[i] != "") ? DateTime.Parse(args[i], CultureInfo.InvariantCulture) : DateTime.MinValue;
      }

   }

}
