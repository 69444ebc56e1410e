// Stand-in for io.liteglue's SQLiteConnectionFactory (its native driver is built for phones).
package io.liteglue;

import java.sql.SQLException;

public interface SQLiteConnectionFactory {
    /** Opens the database file at path with SQLite's open flags. */
    SQLiteConnection newSQLiteConnection(String path, int flags) throws SQLException;
}
