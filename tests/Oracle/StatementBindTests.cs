/*
 * Binds values on a callable statement prepared over a connection from
 * ConnectionStateTests.Channel(), then runs executeQuery as far as it goes and inspects the
 * binders, bind indicators and bind bytes it filled. Call gives each statement a UTC default time
 * zone. Execute asserts the error that shows binding is done. The other tests cover names taken
 * from bind markers and the error codes for indexes, names, null types, missing values, batch
 * values and closed statements.
 */
using System;
using System.Collections.Generic;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The binds of the driver's statements: each kind of value goes into the bind buffers at execution through its
    /// binder, in the database's format with its type code; parameters are numbered from 1 or named by the SQL's
    /// :name markers; the rules (bad index 3, unknown name 68, unknown NULL type 4, missing value 41, bad batch 42,
    /// closed statement 9).
    /// </summary>
    public class StatementBindTests
    {
        internal static T4CCallableStatement Call(string sql)
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            T4CCallableStatement call = (T4CCallableStatement)connection.prepareCall(sql);
            // A fixed UTC default zone keeps the dates and timestamps bound without a calendar
            // independent of the machine's zone.
            call.defaultTimeZone = java.util.TimeZone.getTimeZone("UTC");
            return call;
        }

        // Runs the call as far as it goes: the binds are made, the execute call is missing (error 23).
        internal static void Execute(T4CCallableStatement call)
        {
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => call.executeQuery()).getErrorCode());
        }

        private static long Millis(int year, int month, int day, int hour, int minute, int second)
        {
            // Milliseconds since the Unix epoch for a UTC wall-clock time; for example
            // Millis(1970, 1, 1, 0, 0, 1) is 1000.
            return new DateTimeOffset(year, month, day, hour, minute, second, TimeSpan.Zero).ToUnixTimeMilliseconds();
        }

        [Fact]
        public void EachKindOfValueIsBoundInTheDatabasesFormatWithItsTypeCode()
        {
            java.sql.Timestamp timestamp = new java.sql.Timestamp(Millis(2024, 3, 5, 10, 15, 30));
            // The nanos replace the fraction, giving half a second past 10:15:30.
            timestamp.setNanos(500000000);
            var cases = new List<(Action<T4CCallableStatement> Set, int Type, string Hex)>
            {
                (c => c.setInt(1, 7), 2, "C108"),
                (c => c.setLong(1, -7), 2, "3E5E66"),
                (c => c.setBoolean(1, true), 2, "C102"),
                (c => c.setDouble(1, 0.5), 2, "C033"),
                (c => c.setObject(1, new java.math.BigDecimal("100")), 2, "C202"),
                (c => c.setString(1, "ab"), 1, "6162"),
                (c => c.setFixedCHAR(1, "ab"), 96, "6162"),
                (c => c.setBytes(1, new byte[] { 1, 2 }), 23, "0102"),
                (c => c.setBinaryDouble(1, 1.0), 101, "BFF0000000000000"),
                (c => c.setBinaryFloat(1, -1f), 100, "407FFFFF"),
                (c => c.setDate(1, new java.sql.Date(Millis(2024, 3, 5, 16, 45, 0))), 12, "787C0305010101"),
                // 23:30 UTC is already 6 March in Berlin: the calendar's zone decides the day.
                (c => c.setDate(1, new java.sql.Date(Millis(2024, 3, 5, 23, 30, 0)), java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("Europe/Berlin"))), 12, "787C0306010101"),
                (c => c.setTimestamp(1, timestamp), 180, "787C03050B101F1DCD6500"),
                (c => c.setINTERVALYM("p", new oracle.sql.INTERVALYM(new byte[] { 0x80, 0, 0, 2, 0x3F })), 182, "800000023F"),
                (c => c.setROWID("p", new oracle.sql.ROWID(new byte[] { 0x41, 0x42 })), 104, "4142"),
            };

            // Each case gets a fresh statement, so no bind from an earlier case is left in the
            // buffers.
            foreach ((Action<T4CCallableStatement> set, int type, string hex) in cases)
            {
                T4CCallableStatement call = Call("BEGIN P(:p); END;");
                set(call);
                Execute(call);

                // binders[0][0] is the first parameter's binder in the first row. A
                // bindIndicators[0] of 0 marks a non-null value, and bindIndicators[1] is the
                // length of the value's bytes at the start of bindBytes.
                Assert.Equal(type, call.binders[0][0].type);
                Assert.Equal(0, call.bindIndicators[0]);
                Assert.Equal(hex, Convert.ToHexString(call.bindBytes, 0, call.bindIndicators[1]));
            }
        }

        [Fact]
        public void NullBindsThroughTheNullBinderOrWithTheTypeCodeAndAnUnknownTypeRaises4()
        {
            T4CCallableStatement call = Call("BEGIN P(?, ?, ?, ?); END;");

            call.setNull(1, 91);
            call.setNull(2, 12);
            call.setString(3, null);
            call.setObject(4, null, -8);
            Execute(call);

            Assert.IsType<DateNullBinder>(call.binders[0][0]);
            Assert.Equal(1, call.binders[0][1].type);
            Assert.IsType<T4CRowidNullBinder>(call.binders[0][3]);
            // The indicators are read at 0, 2, 4 and 6, one pair per parameter, and -1 marks each
            // of the four values as null.
            Assert.Equal(new short[] { -1, -1, -1, -1 }, new[] { call.bindIndicators[0], call.bindIndicators[2], call.bindIndicators[4], call.bindIndicators[6] });
            Assert.Equal(4, Assert.Throws<java.sql.SQLException>(() => call.setNull(1, 1111)).getErrorCode());
        }

        [Fact]
        public void NamesAreTheSqlsBindMarkersOutsideLiteralsAndComments()
        {
            // A ? gives an unnamed position, and markers inside quotes or comments are skipped.
            // The name keeps its written case, and lookups ignore case and a leading colon, so "A"
            // finds :a and ":b" finds :B.
            T4CCallableStatement call = Call("BEGIN :a := F(?, ':x', \":y\", :B); /* :c */ END; -- :d");

            call.setInt("A", 1);
            call.setInt(":b", 3);

            // One entry per position, null for the ?, so :B is the third parameter and its binder
            // sits at index 2.
            Assert.Equal(new[] { "a", null, "B" }, call.parameterNames);
            Assert.NotNull(call.binders[0][0]);
            Assert.Null(call.binders[0][1]);
            Assert.NotNull(call.binders[0][2]);
            foreach (string name in new[] { "x", "y", "c", "d", null })
            {
                // A null name is refused with 68 as well.
                Assert.Equal(68, Assert.Throws<java.sql.SQLException>(() => call.setInt(name, 1)).getErrorCode());
            }
        }

        [Fact]
        public void ABadIndexRaises3AMissingValue41AndABadBatch42()
        {
            T4CCallableStatement call = Call("BEGIN P(?, ?); END;");

            call.setInt(2, 1);

            Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => call.setInt(0, 1)).getErrorCode());
            Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => call.setDate(-1, null)).getErrorCode());
            // Only parameter 2 has a value, so executing fails with 41 for parameter 1; the index
            // errors above come before any execute.
            Assert.Equal(41, Assert.ThrowsAny<java.sql.SQLException>(() => call.executeQuery()).getErrorCode());
            Assert.Equal(42, Assert.Throws<java.sql.SQLException>(() => call.setExecuteBatch(0)).getErrorCode());
        }

        [Fact]
        public void AClosedStatementRefusesBindsAndReadsWith9()
        {
            T4CCallableStatement call = Call("BEGIN :a := 1; END;");
            // The out parameter is registered before close, so getDate and wasNull below fail
            // because the statement is closed, not for lack of an out parameter.
            call.registerOutParameter(1, 91);

            call.close();

            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => call.setString(1, "x")).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => call.setInt("a", 1)).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => call.getDate(1)).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => call.wasNull()).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => call.closeOnCompletion()).getErrorCode());
        }
    }
}
