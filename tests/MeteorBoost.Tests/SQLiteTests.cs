/*
 * Tests the native SQLite connector through its Java binding. Each instance gets its own temporary
 * directory, removed in Dispose, so every test opens a fresh test.db. Statements go through
 * prepare, bind, step and dispose, and Step returns false once no row remains. Open flags are bit
 * values combined with OR, and column types are compared against the integer codes declared here.
 */
using System;
using System.IO;
using Android.Runtime;
using IO.Liteglue;
using Xunit;

namespace MeteorBoost.Tests {

	public class SQLiteTests : IDisposable {

		/// <summary>
		/// ReadWrite | Create gives 6, which opens the file and creates it if absent. ReadOnly
		/// alone gives 1.
		/// </summary>
		const int ReadOnly = 1, ReadWrite = 2, Create = 4;
		const int Integer = 1, Float = 2, Text = 3, Null = 5;

		readonly string dir = Directory.CreateTempSubdirectory ().FullName;
		/// <summary>
		/// Built through JNI with the no-argument constructor, and the local reference is handed to
		/// the wrapper.
		/// </summary>
		readonly ISQLiteConnectionFactory connector = Java.Lang.Object.GetObject<ISQLiteConnectionFactory> (
			JNIEnv.CreateInstance ("io/liteglue/SQLiteConnector", "()V"), JniHandleOwnership.TransferLocalRef);

		string Db => Path.Combine (dir, "test.db");

		public void Dispose () => Directory.Delete (dir, true);

		/// <summary>
		/// For statements that return no rows, the first Step must already report false.
		/// </summary>
		static void Run (ISQLiteConnection db, string sql)
		{
			var st = db.PrepareStatement (sql);
			Assert.False (st.Step ());
			st.Dispose ();
		}

		[Fact]
		public void StoresAndReadsRowsWithBoundValues ()
		{
			var db = connector.NewSQLiteConnection (Db, ReadWrite | Create);
			Run (db, "CREATE TABLE t (id INTEGER PRIMARY KEY, n INTEGER, big INTEGER, x REAL, s TEXT)");
			var insert = db.PrepareStatement ("INSERT INTO t (n, big, x, s) VALUES (?, ?, ?, ?)");
			insert.BindInteger (1, 7);
			// 3000000000 exceeds the int range, so it needs BindLong, yet the column still reports
			// the Integer type.
			insert.BindLong (2, 3000000000L);
			insert.BindDouble (3, 2.5);
			insert.BindTextNativeString (4, "héllo");
			Assert.False (insert.Step ());
			insert.Dispose ();
			Assert.Equal (1L, db.LastInsertRowid);
			Assert.Equal (1, db.TotalChanges);

			var select = db.PrepareStatement ("SELECT n, big, x, s FROM t WHERE id = ?");
			// Parameters are numbered from 1 and columns from 0, so GetColumnName(1) is "big".
			select.BindInteger (1, 1);
			Assert.True (select.Step ());
			Assert.Equal (4, select.ColumnCount);
			Assert.Equal ("big", select.GetColumnName (1));
			Assert.Equal (7, select.GetColumnInteger (0));
			Assert.Equal (3000000000L, select.GetColumnLong (1));
			Assert.Equal (2.5, select.GetColumnDouble (2));
			Assert.Equal ("héllo", select.GetColumnTextNativeString (3));
			Assert.Equal (new [] { Integer, Integer, Float, Text }, new [] { select.GetColumnType (0), select.GetColumnType (1), select.GetColumnType (2), select.GetColumnType (3) });
			Assert.False (select.Step ());
			select.Dispose ();
			db.Dispose ();
		}

		[Fact]
		public void NullColumnReadsAsNull ()
		{
			var db = connector.NewSQLiteConnection (Db, ReadWrite | Create);
			Run (db, "CREATE TABLE t (s TEXT)");
			var insert = db.PrepareStatement ("INSERT INTO t VALUES (?)");
			insert.BindNull (1);
			insert.Step ();
			var select = db.PrepareStatement ("SELECT s FROM t");
			Assert.True (select.Step ());
			Assert.Equal (Null, select.GetColumnType (0));
			// A NULL text column reads back as null rather than an empty string.
			Assert.Null (select.GetColumnTextNativeString (0));
			db.Dispose ();
		}

		[Fact]
		public void ErrorsRaiseJavaExceptions ()
		{
			var db = connector.NewSQLiteConnection (Db, ReadWrite | Create);
			Run (db, "CREATE TABLE t (s TEXT)");
			// A syntax error throws at prepare time, not at Step.
			Assert.Throws<Java.Lang.Exception> (() => db.PrepareStatement ("SELEC nothing"));
			Assert.Throws<Java.Lang.Exception> (() => db.KeyNativeString ("secret"));
			db.Dispose ();

			var readOnly = connector.NewSQLiteConnection (Db, ReadOnly);
			// Preparing a write on a read-only connection succeeds, and the failure appears only
			// when it is stepped.
			var write = readOnly.PrepareStatement ("INSERT INTO t VALUES ('x')");
			Assert.Throws<Java.Lang.Exception> (() => write.Step ());
			readOnly.Dispose ();
			// Without Create, opening a file that does not exist throws.
			Assert.Throws<Java.Lang.Exception> (() => connector.NewSQLiteConnection (Path.Combine (dir, "missing.db"), ReadWrite));
		}
	}
}
