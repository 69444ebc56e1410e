// Stand-in for io.liteglue's SQLiteStatement: binds by 1-based index, reads columns by 0-based
// index, column types as SQLite's type codes.
package io.liteglue;

import java.sql.SQLException;

public interface SQLiteStatement {
    void bindDouble(int index, double value) throws SQLException;

    void bindInteger(int index, int value) throws SQLException;

    void bindLong(int index, long value) throws SQLException;

    void bindNull(int index) throws SQLException;

    void bindTextNativeString(int index, String value) throws SQLException;

    /** Runs the statement, or moves to its next row; true when a row is there to read. */
    boolean step() throws SQLException;

    int getColumnCount() throws SQLException;

    String getColumnName(int column) throws SQLException;

    int getColumnType(int column) throws SQLException;

    double getColumnDouble(int column) throws SQLException;

    int getColumnInteger(int column) throws SQLException;

    long getColumnLong(int column) throws SQLException;

    String getColumnTextNativeString(int column) throws SQLException;

    void dispose() throws SQLException;
}
