// Stand-in for io.liteglue's SQLiteConnection.
package io.liteglue;

import java.sql.SQLException;

public interface SQLiteConnection {
    void dispose() throws SQLException;

    void keyNativeString(String key) throws SQLException;

    SQLiteStatement prepareStatement(String sql) throws SQLException;

    long getLastInsertRowid() throws SQLException;

    int getTotalChanges() throws SQLException;
}
