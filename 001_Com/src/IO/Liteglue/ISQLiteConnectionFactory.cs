using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']"
	[Register ("io/liteglue/SQLiteConnectionFactory", "", "IO.Liteglue.ISQLiteConnectionFactoryInvoker")]
	public interface ISQLiteConnectionFactory : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']/method[@name='newSQLiteConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;", "GetNewSQLiteConnection_Ljava_lang_String_IHandler:IO.Liteglue.ISQLiteConnectionFactoryInvoker, CalreDor")]
		IO.Liteglue.ISQLiteConnection NewSQLiteConnection (string p0, int p1);

	}
}
