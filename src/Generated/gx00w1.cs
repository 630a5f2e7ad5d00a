/*
 * Builds three dynamic SQL Server queries over the Sobre table for one EmpresaId, starting at a
 * given SobreId. Two of them return the same eight columns and the third counts the matching rows.
 * getDynamicStatement sends each cursor number to a conditional method, which appends an optional
 * >= filter for each non-empty value and returns the SQL text together with seven skip flags.
 * setParameters then binds only the values whose flag is 0, numbering them in the order their
 * placeholders appear. getResults copies each fetched row into caller-supplied one-element arrays,
 * and the cursor definitions are built once into a static array on the first getCursors call.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor numbers 0, 1 and 2 map to H002Z2, H002Z3 and H002Z4 in getDynamicStatement,
   /// getCursors, getResults and setParameters. Those four switches and the def array must stay in
   /// step when a cursor is added or reordered.
   /// </summary>
   public class gx00w1__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Returns a two-element array: [0] is the SQL text and [1] is a short[7] of skip flags, one
      /// per parameter in the order of prmH002Z2. Flags 0 and 1 stay 0 because the EmpresaId and
      /// SobreId conditions are always in the WHERE clause. Flags 2 to 6 become 1 when the matching
      /// filter value is empty, so that placeholder is left out of the SQL.
      /// </summary>
      protected Object[] conditional_H002Z2( IGxContext context ,
                                             DateTime AV7cSobreFecha ,
                                             DateTime AV8cSobreFechaHora ,
                                             long AV9cSobreIdReceptor ,
                                             DateTime AV10cSobreConsultaFechaHora ,
                                             short AV11cSobreConsultaRealizada ,
                                             DateTime A193SobreFecha ,
                                             DateTime A194SobreFechaHora ,
                                             long A197SobreIdReceptor ,
                                             DateTime A199SobreConsultaFechaHora ,
                                             short A200SobreConsultaRealizada ,
                                             long AV12pEmpresaId ,
                                             long AV6cSobreId ,
                                             long A1EmpresaId )
      {
         // Optional conditions collect here, and each one begins with " and ". That is valid only
         // because the fixed WHERE clause already comes before them.
         String sWhereString = "";
         String scmdbuf ;
         short[] GXv_int ;
         // Index i flags parameter i of the parameter list. A new short[] starts at all zeros,
         // which means bind.
         GXv_int = new short [7] ;
         Object[] GXv_Object ;
         GXv_Object = new Object [2] ;
         // WITH (NOLOCK) is a SQL Server table hint: the read takes no shared locks, so rows from
         // uncommitted transactions can appear.
         scmdbuf = "SELECT [EmpresaId], [SobreEnviado], [SobreConsultaRealizada], [SobreConsultaFechaHora], [SobreIdReceptor], [SobreFechaHora], [SobreFecha], [SobreId] FROM [Sobre] WITH (NOLOCK)";
         // The EmpresaId equality and the SobreId lower bound are always applied, so a SobreId of
         // 0 still adds [SobreId] >= 0.
         scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV12pEmpresaId and [SobreId] >= @AV6cSobreId)";
         // DateTime.MinValue means no date was given. In that case the condition is dropped and
         // flag 2 marks @AV7cSobreFecha as not bound.
         if ( ! (DateTime.MinValue==AV7cSobreFecha) )
         {
            sWhereString = sWhereString + " and ([SobreFecha] >= @AV7cSobreFecha)";
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV8cSobreFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreFechaHora] >= @AV8cSobreFechaHora)";
         }
         else
         {
            GXv_int[3] = 1;
         }
         // Zero is the empty value for the receptor id, so a filter of >= 0 cannot be requested.
         // Any nonzero value, negative included, adds the condition.
         if ( ! (0==AV9cSobreIdReceptor) )
         {
            sWhereString = sWhereString + " and ([SobreIdReceptor] >= @AV9cSobreIdReceptor)";
         }
         else
         {
            GXv_int[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV10cSobreConsultaFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaFechaHora] >= @AV10cSobreConsultaFechaHora)";
         }
         else
         {
            GXv_int[5] = 1;
         }
         // As with the receptor id, 0 turns this filter off. A negative short still adds the
         // condition.
         if ( ! (0==AV11cSobreConsultaRealizada) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaRealizada] >= @AV11cSobreConsultaRealizada)";
         }
         else
         {
            GXv_int[6] = 1;
         }
         // Appending after the fixed WHERE keeps the placeholders in the same order as the
         // parameter list, which positional binding in setParameters relies on.
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by EmpresaId then SobreId returns rows in ascending SobreId, starting from the
         // value in @AV6cSobreId.
         scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [SobreId]";
         GXv_Object[0] = scmdbuf;
         GXv_Object[1] = GXv_int;
         return GXv_Object ;
      }

      /// <summary>
      /// Builds the same SQL text and flags as conditional_H002Z2, for cursor 1. setParameters case
      /// 1 and getResults case 1 depend on this shape, so the filters and columns here must match
      /// them.
      /// </summary>
      protected Object[] conditional_H002Z3( IGxContext context ,
                                             DateTime AV7cSobreFecha ,
                                             DateTime AV8cSobreFechaHora ,
                                             long AV9cSobreIdReceptor ,
                                             DateTime AV10cSobreConsultaFechaHora ,
                                             short AV11cSobreConsultaRealizada ,
                                             DateTime A193SobreFecha ,
                                             DateTime A194SobreFechaHora ,
                                             long A197SobreIdReceptor ,
                                             DateTime A199SobreConsultaFechaHora ,
                                             short A200SobreConsultaRealizada ,
                                             long AV12pEmpresaId ,
                                             long AV6cSobreId ,
                                             long A1EmpresaId )
      {
         String sWhereString = "";
         String scmdbuf ;
         short[] GXv_int ;
         GXv_int = new short [7] ;
         Object[] GXv_Object ;
         GXv_Object = new Object [2] ;
         scmdbuf = "SELECT [EmpresaId], [SobreEnviado], [SobreConsultaRealizada], [SobreConsultaFechaHora], [SobreIdReceptor], [SobreFechaHora], [SobreFecha], [SobreId] FROM [Sobre] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV12pEmpresaId and [SobreId] >= @AV6cSobreId)";
         if ( ! (DateTime.MinValue==AV7cSobreFecha) )
         {
            sWhereString = sWhereString + " and ([SobreFecha] >= @AV7cSobreFecha)";
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV8cSobreFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreFechaHora] >= @AV8cSobreFechaHora)";
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( ! (0==AV9cSobreIdReceptor) )
         {
            sWhereString = sWhereString + " and ([SobreIdReceptor] >= @AV9cSobreIdReceptor)";
         }
         else
         {
            GXv_int[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV10cSobreConsultaFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaFechaHora] >= @AV10cSobreConsultaFechaHora)";
         }
         else
         {
            GXv_int[5] = 1;
         }
         if ( ! (0==AV11cSobreConsultaRealizada) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaRealizada] >= @AV11cSobreConsultaRealizada)";
         }
         else
         {
            GXv_int[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [SobreId]";
         GXv_Object[0] = scmdbuf;
         GXv_Object[1] = GXv_int;
         return GXv_Object ;
      }

      /// <summary>
      /// Counts the rows using the same WHERE clause and flag rules as the two row queries. No
      /// ORDER BY is added because the query returns a single value.
      /// </summary>
      protected Object[] conditional_H002Z4( IGxContext context ,
                                             DateTime AV7cSobreFecha ,
                                             DateTime AV8cSobreFechaHora ,
                                             long AV9cSobreIdReceptor ,
                                             DateTime AV10cSobreConsultaFechaHora ,
                                             short AV11cSobreConsultaRealizada ,
                                             DateTime A193SobreFecha ,
                                             DateTime A194SobreFechaHora ,
                                             long A197SobreIdReceptor ,
                                             DateTime A199SobreConsultaFechaHora ,
                                             short A200SobreConsultaRealizada ,
                                             long AV12pEmpresaId ,
                                             long AV6cSobreId ,
                                             long A1EmpresaId )
      {
         String sWhereString = "";
         String scmdbuf ;
         short[] GXv_int ;
         GXv_int = new short [7] ;
         Object[] GXv_Object ;
         GXv_Object = new Object [2] ;
         scmdbuf = "SELECT COUNT(*) FROM [Sobre] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV12pEmpresaId and [SobreId] >= @AV6cSobreId)";
         if ( ! (DateTime.MinValue==AV7cSobreFecha) )
         {
            sWhereString = sWhereString + " and ([SobreFecha] >= @AV7cSobreFecha)";
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! (DateTime.MinValue==AV8cSobreFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreFechaHora] >= @AV8cSobreFechaHora)";
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( ! (0==AV9cSobreIdReceptor) )
         {
            sWhereString = sWhereString + " and ([SobreIdReceptor] >= @AV9cSobreIdReceptor)";
         }
         else
         {
            GXv_int[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV10cSobreConsultaFechaHora) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaFechaHora] >= @AV10cSobreConsultaFechaHora)";
         }
         else
         {
            GXv_int[5] = 1;
         }
         if ( ! (0==AV11cSobreConsultaRealizada) )
         {
            sWhereString = sWhereString + " and ([SobreConsultaRealizada] >= @AV11cSobreConsultaRealizada)";
         }
         else
         {
            GXv_int[6] = 1;
         }
         // Only the filter text is appended here, so the flag array has the same seven positions
         // as in the row queries.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object[0] = scmdbuf;
         GXv_Object[1] = GXv_int;
         return GXv_Object ;
      }

      /// <summary>
      /// Dispatches on the cursor number. dynConstraints must hold 13 boxed values in the order and
      /// types cast here: five filter values, five Sobre column values, then the EmpresaId
      /// parameter, the start SobreId and A1EmpresaId. A value of the wrong type at any position
      /// makes its unboxing cast throw InvalidCastException.
      /// </summary>
      public override object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H002Z2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (long)dynConstraints[7] , (DateTime)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
               case 1 :
                     return conditional_H002Z3(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (long)dynConstraints[7] , (DateTime)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
               case 2 :
                     return conditional_H002Z4(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (long)dynConstraints[7] , (DateTime)dynConstraints[8] , (short)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (long)dynConstraints[12] );
         }
         // Cursor numbers other than 0 to 2 fall back to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, in def order, so cursor index i uses def[i].
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come first, because def is null until cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so it is filled on the first cursorDefinitions call and reused by every instance
    /// afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[ ] prmH002Z2;
          // The entries follow the order of the placeholders in the SQL and of the skip flags,
          // since setParameters binds by position. The three lists are identical because the three
          // queries share one WHERE clause.
          prmH002Z2 = new Object[] {
          new Object[] {"@AV12pEmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@AV6cSobreId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV7cSobreFecha",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV8cSobreFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV9cSobreIdReceptor",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV10cSobreConsultaFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV11cSobreConsultaRealizada",SqlDbType.SmallInt,2,0}
          };
          Object[ ] prmH002Z3;
          prmH002Z3 = new Object[] {
          new Object[] {"@AV12pEmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@AV6cSobreId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV7cSobreFecha",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV8cSobreFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV9cSobreIdReceptor",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV10cSobreConsultaFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV11cSobreConsultaRealizada",SqlDbType.SmallInt,2,0}
          };
          Object[ ] prmH002Z4;
          prmH002Z4 = new Object[] {
          new Object[] {"@AV12pEmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@AV6cSobreId",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV7cSobreFecha",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV8cSobreFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV9cSobreIdReceptor",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV10cSobreConsultaFechaHora",SqlDbType.DateTime,8,5} ,
          new Object[] {"@AV11cSobreConsultaRealizada",SqlDbType.SmallInt,2,0}
          };
          // Each definition carries the name scmdbuf rather than SQL text. The text these cursors
          // run is the string built by the matching conditional method through
          // getDynamicStatement.
          def = new CursorDef[] {
              new CursorDef("H002Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z2, 11, 0 ,false,false )
             ,new CursorDef("H002Z3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z3, 11, 0 ,false,false )
             ,new CursorDef("H002Z4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z4, 1, 0 ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf. Each entry of buf is a one-element array written at index
    /// 0, and buf[i] receives column i+1 of the SELECT.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns arrive in the order EmpresaId, SobreEnviado, SobreConsultaRealizada,
             // SobreConsultaFechaHora, SobreIdReceptor, SobreFechaHora, SobreFecha, SobreId.
             // SobreFecha is read with getGXDate and the two timestamp columns with getGXDateTime.
             // Reordering the SELECT columns requires the same change here.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                return;
             // Same layout as cursor 0, because H002Z3 selects the same columns.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                return;
             // The COUNT(*) result is the only column and is read as an int into buf[0].
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    /// <summary>
    /// Binds the values of whichever optional placeholders are in the SQL. parms[0] to parms[6] are
    /// skip flags in parameter-list order, and parms[7] to parms[13] are the matching values. A
    /// value is bound only when its flag is 0. Example: flags 0,0,0,1,0,1,1 bind parms[7],
    /// parms[8], parms[9] and parms[11] at positions 1 to 4, so the receptor id lands at 4, which
    /// is also its place among the placeholders in the SQL.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Counts the bound parameters. Each bound value takes position IfParmsCount after the
       // increment, so the first value is bound at 1.
       short IfParmsCount ;
       switch ( cursor )
       {
             case 0 :
                IfParmsCount = 0;
                // When flags 0 and 1 are 0, as the conditional methods leave them, EmpresaId and
                // SobreId are bound at positions 1 and 2.
                if ( (short)parms[0] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[7]);
                }
                if ( (short)parms[1] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[8]);
                }
                if ( (short)parms[2] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (DateTime)parms[9]);
                }
                if ( (short)parms[3] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   // The SobreFechaHora and SobreConsultaFechaHora values go through
                   // SetParameterDatetime, while SobreFecha at parms[9] uses plain SetParameter.
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[10]);
                }
                if ( (short)parms[4] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[11]);
                }
                if ( (short)parms[5] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[12]);
                }
                if ( (short)parms[6] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (short)parms[13]);
                }
                break;
             // Same binding as cursor 0, since H002Z3 has the same placeholders in the same order.
             case 1 :
                IfParmsCount = 0;
                if ( (short)parms[0] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[7]);
                }
                if ( (short)parms[1] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[8]);
                }
                if ( (short)parms[2] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (DateTime)parms[9]);
                }
                if ( (short)parms[3] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[10]);
                }
                if ( (short)parms[4] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[11]);
                }
                if ( (short)parms[5] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[12]);
                }
                if ( (short)parms[6] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (short)parms[13]);
                }
                break;
             // The count query has the same WHERE clause, so its values bind the same way and at
             // the same positions.
             case 2 :
                IfParmsCount = 0;
                if ( (short)parms[0] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[7]);
                }
                if ( (short)parms[1] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[8]);
                }
                if ( (short)parms[2] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (DateTime)parms[9]);
                }
                if ( (short)parms[3] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[10]);
                }
                if ( (short)parms[4] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (long)parms[11]);
                }
                if ( (short)parms[5] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameterDatetime(IfParmsCount, (DateTime)parms[12]);
                }
                if ( (short)parms[6] == 0 )
                {
                   IfParmsCount = (short)(IfParmsCount+1);
                   stmt.SetParameter(IfParmsCount, (short)parms[13]);
                }
                break;
       }
    }

 }

}
