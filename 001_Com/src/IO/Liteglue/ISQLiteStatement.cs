using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']"
	[Register ("io/liteglue/SQLiteStatement", "", "IO.Liteglue.ISQLiteStatementInvoker")]
	public interface ISQLiteStatement : IJavaObject {
		
		/// <summary>
		/// Every column accessor below takes a Java int index; this count gives how many columns
		/// exist, so valid indexes run from 0 to ColumnCount minus 1, for example 0, 1 and 2 when
		/// the count is 3. BindInteger passes a 32-bit int and BindLong a 64-bit long, so a value
		/// such as 3000000000 needs BindLong; likewise GetColumnInteger returns int while
		/// GetColumnLong returns long. Step returns a Java boolean ("Z"), and the column getters
		/// read the row it leaves current, so they are called after Step, not before.
		/// </summary>
		int ColumnCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnCount' and count(parameter)=0]"
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindDouble (int p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindInteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("bindInteger", "(II)V", "GetBindInteger_IIHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindInteger (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindLong (int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bindNull", "(I)V", "GetBindNull_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindNull (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindTextNativeString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("bindTextNativeString", "(ILjava/lang/String;)V", "GetBindTextNativeString_ILjava_lang_String_Handler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void BindTextNativeString (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnDouble' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnDouble", "(I)D", "GetGetColumnDouble_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		double GetColumnDouble (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnInteger", "(I)I", "GetGetColumnInteger_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		int GetColumnInteger (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnLong", "(I)J", "GetGetColumnLong_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		long GetColumnLong (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		string GetColumnName (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnTextNativeString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnTextNativeString", "(I)Ljava/lang/String;", "GetGetColumnTextNativeString_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		string GetColumnTextNativeString (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		int GetColumnType (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='step' and count(parameter)=0]"
		[Register ("step", "()Z", "GetStepHandler:IO.Liteglue.ISQLiteStatementInvoker, CalreDor")]
		bool Step ();

	}
}
