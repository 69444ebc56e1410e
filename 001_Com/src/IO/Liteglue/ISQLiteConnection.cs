using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']"
	[Register ("io/liteglue/SQLiteConnection", "", "IO.Liteglue.ISQLiteConnectionInvoker")]
	public interface ISQLiteConnection : IJavaObject {
		
		/// <summary>
		/// Maps to a Java long ("J"), so the full 64-bit rowid survives the crossing; narrowing
		/// this to int would truncate values above 2147483647.
		/// </summary>
		long LastInsertRowid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getLastInsertRowid' and count(parameter)=0]"
			[Register ("getLastInsertRowid", "()J", "GetGetLastInsertRowidHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")] get;
		}

		/// <summary>
		/// Maps to a Java int ("I"), so the count is 32-bit on both sides; the getter takes no
		/// arguments and reads state held by the Java connection.
		/// </summary>
		int TotalChanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getTotalChanges' and count(parameter)=0]"
			[Register ("getTotalChanges", "()I", "GetGetTotalChangesHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='keyNativeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("keyNativeString", "(Ljava/lang/String;)V", "GetKeyNativeString_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		void KeyNativeString (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='prepareStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareStatement", "(Ljava/lang/String;)Lio/liteglue/SQLiteStatement;", "GetPrepareStatement_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, CalreDor")]
		IO.Liteglue.ISQLiteStatement PrepareStatement (string p0);

	}
}
