// Stand-in for SQL Server: SQLite through Microsoft.Data.Sqlite binds the parameters of a cursor's statement and reads its rows.
using System;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data.NTier.ADO {
   public class SqliteFieldSetter : IFieldSetter
   {
      private SqliteCommand command ;
      private String[] names ;

      public SqliteFieldSetter( SqliteCommand command ,
                                String statement ,
                                String[] names )
      {
         // SQL Server accepts the WITH (NOLOCK) table hint but SQLite has no such syntax, so the
         // hint is stripped before the statement runs here.
         command.CommandText = statement.Replace(" WITH (NOLOCK)", "");
         this.command = command;
         this.names = names;
      }

      public void SetParameter( int id ,
                                long value )
      {
         command.Parameters.AddWithValue(names[id-1], value);
      }

      public void SetParameter( int id ,
                                short value )
      {
         command.Parameters.AddWithValue(names[id-1], value);
      }

      public void SetParameter( int id ,
                                DateTime value )
      {
         command.Parameters.AddWithValue(names[id-1], value.Date);
      }

      public void SetParameterDatetime( int id ,
                                        DateTime value )
      {
         command.Parameters.AddWithValue(names[id-1], value);
      }

   }

   public class SqliteFieldGetter : IFieldGetter
   {
      private SqliteDataReader reader ;

      public SqliteFieldGetter( SqliteDataReader reader )
      {
         this.reader = reader;
      }

      public long getLong( int id )
      {
         return reader.GetInt64(id-1) ;
      }

      public short getShort( int id )
      {
         return reader.GetInt16(id-1) ;
      }

      public int getInt( int id )
      {
         return reader.GetInt32(id-1) ;
      }

      public DateTime getGXDate( int id )
      {
         return reader.GetDateTime(id-1).Date ;
      }

      public DateTime getGXDateTime( int id )
      {
         return reader.GetDateTime(id-1) ;
      }

   }

}
