/*
 * Checks Host.Run against five Sobre rows in an in-memory SQLite database. Each filter, given
 * alone, narrows the lists of cursors 0 and 1 alike, cursor 2 counts what the filters leave, and
 * default filters keep company 1 from the given SobreId on.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;
namespace GeneXus.Programs {
   public class gx00w1Tests
   {
      private static SqliteConnection Open( )
      {
         SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
         connection.Open();
         SqliteCommand command = connection.CreateCommand();
         // The inserted columns are EmpresaId, SobreId, SobreFecha, SobreFechaHora,
         // SobreIdReceptor, SobreConsultaFechaHora, SobreConsultaRealizada and SobreEnviado, in
         // that order, as the expected row in the last test shows.
         command.CommandText = File.ReadAllText("Sobre.sql") + "INSERT INTO [Sobre] VALUES"
            + " (1, 1, '2026-01-01 00:00:00', '2026-01-01 08:00:00', 10, '2026-01-02 09:00:00', 1, 1),"
            + " (1, 2, '2026-02-01 00:00:00', '2026-02-01 08:00:00', 20, '2026-02-02 09:00:00', 0, 1),"
            + " (1, 3, '2026-03-01 00:00:00', '2026-03-01 08:00:00', 30, '2026-03-02 09:00:00', 1, 0),"
            + " (1, 4, '2026-04-01 00:00:00', '2026-04-01 08:00:00', 40, '2026-04-02 09:00:00', 0, 0),"
            + " (2, 1, '2026-05-01 00:00:00', '2026-05-01 08:00:00', 50, '2026-05-02 09:00:00', 1, 1);";
         command.ExecuteNonQuery();
         // The connection is returned open because an in-memory SQLite database lasts only as long
         // as its connection.
         return connection;
      }

      private static Object[] Filters( long sobreId ,
                                       DateTime fecha = default ,
                                       DateTime fechaHora = default ,
                                       long idReceptor = 0 ,
                                       short consultaRealizada = 0 )
      {
         // Company 1 is fixed, and a default DateTime equals DateTime.MinValue, the value Host
         // gives an empty date argument.
         return new Object[] {1L, sobreId, fecha, fechaHora, idReceptor, DateTime.MinValue, consultaRealizada};
      }

      [Fact]
      public void EachFilterNarrowsTheListOfBothCursors( )
      {
         using SqliteConnection connection = Open();
         foreach ( int cursor in new[] {0, 1} )
         {
            // Rows 3 and 4 are dated on or after 2026-03-01, and row 3, at midnight, is kept
            // although the filter's time is 15:00.
            Assert.Equal(new long[] {3, 4}, Host.Run(connection, cursor, Filters(1, fecha: new DateTime(2026, 3, 1, 15, 0, 0))).Select(r => (long)r[7]));
            Assert.Equal(new long[] {2, 3, 4}, Host.Run(connection, cursor, Filters(1, fechaHora: new DateTime(2026, 2, 1, 8, 0, 0))).Select(r => (long)r[7]));
            // The count test keeps rows 2 to 4 for IdReceptor 20, so this filter keeps values at
            // or above the one given; row 5 has 50 but belongs to company 2.
            Assert.Equal(new long[] {4}, Host.Run(connection, cursor, Filters(1, idReceptor: 40)).Select(r => (long)r[7]));
            // SobreId 2 leaves rows 2 to 4, and only row 3 has SobreConsultaRealizada 1.
            Assert.Equal(new long[] {3}, Host.Run(connection, cursor, Filters(2, consultaRealizada: 1)).Select(r => (long)r[7]));
         }
      }

      [Fact]
      public void CountsTheRowsTheFiltersLeave( )
      {
         using SqliteConnection connection = Open();
         Assert.Equal(3, Host.Run(connection, 2, Filters(1, idReceptor: 20)).Single()[0]);
      }

      [Fact]
      public void EmptyFiltersListEveryRowOfTheCompanyFromSobreId( )
      {
         using SqliteConnection connection = Open();
         var rows = Host.Run(connection, 0, Filters(2));
         Assert.Equal(new long[] {2, 3, 4}, rows.Select(r => (long)r[7]));
         Assert.Equal(new Object[] {1L, (short)1, (short)0, new DateTime(2026, 2, 2, 9, 0, 0), 20L, new DateTime(2026, 2, 1, 8, 0, 0), new DateTime(2026, 2, 1), 2L}, rows[0]);
      }

   }

}
