// Stand-in for the GeneXus .NET runtime: only the types and members that src/Generated/gx00w1.cs uses.
using System;
using GeneXus.Application;

namespace GeneXus.Application {
   public interface IGxContext
   {
   }

}

namespace GeneXus.Data {
   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKLOOPLOCK = 1
   }

}

namespace GeneXus.Utils {
}

namespace GeneXus.Data.NTier {
   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );

      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf );

      void setParameters( int cursor ,
                          IFieldSetter stmt ,
                          Object[] parms );

      Object[] getDynamicStatement( int cursor ,
                                    IGxContext context ,
                                    Object[] dynConstraints );

   }

   public abstract class DataStoreHelperBase
   {
      public virtual Object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
      {
         return null ;
      }

   }

   public interface ICursor
   {
      CursorDef Def { get; }
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def )
      {
         Def = def;
      }

      public CursorDef Def { get; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }

   }

   public class CursorDef
   {
      public CursorDef( String name ,
                        String statement ,
                        bool current ,
                        GxErrorMask errorMask ,
                        bool hold ,
                        IDataStoreHelper parent ,
                        Object[] parameters ,
                        int fetchSize ,
                        int cachingCategory ,
                        bool hasNested ,
                        bool isForFirst )
      {
         Name = name;
         Statement = statement;
         Parameters = parameters;
      }

      public String Name { get; }

      public String Statement { get; }

      public Object[] Parameters { get; }
   }

   public interface IFieldGetter
   {
      long getLong( int id );

      short getShort( int id );

      int getInt( int id );

      DateTime getGXDate( int id );

      DateTime getGXDateTime( int id );

   }

   public interface IFieldSetter
   {
      void SetParameter( int id ,
                         long value );

      void SetParameter( int id ,
                         short value );

      void SetParameter( int id ,
                         DateTime value );

      void SetParameterDatetime( int id ,
                                 DateTime value );

   }

}
