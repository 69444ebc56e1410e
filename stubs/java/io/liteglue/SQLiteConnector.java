// Stand-in for io.liteglue's SQLiteConnector: the connection factory, here over Debian's
// sqlite-jdbc (org.sqlite) instead of the phone's native driver.
package io.liteglue;

import java.sql.Connection;
import java.sql.DriverManager;
import java.sql.PreparedStatement;
import java.sql.ResultSet;
import java.sql.SQLException;
import java.sql.Statement;
import java.util.Properties;

public class SQLiteConnector implements SQLiteConnectionFactory {
    // SQLite's type codes, as getColumnType reports them.
    static final int INTEGER = 1;
    static final int FLOAT = 2;
    static final int TEXT = 3;
    static final int BLOB = 4;
    static final int NULL = 5;

    /** flags are SQLite's open flags: 1 read-only, 2 read-write, 4 create. */
    @Override
    public SQLiteConnection newSQLiteConnection(String path, int flags) throws SQLException {
        Properties config = new Properties();
        config.setProperty("open_mode", String.valueOf(flags));
        return new JdbcConnection(DriverManager.getConnection("jdbc:sqlite:" + path, config));
    }

    private static final class JdbcConnection implements SQLiteConnection {
        private final Connection db;

        JdbcConnection(Connection db) {
            this.db = db;
        }

        private long query(String sql) throws SQLException {
            try (Statement s = db.createStatement(); ResultSet rs = s.executeQuery(sql)) {
                return rs.getLong(1);
            }
        }

        @Override
        public void dispose() throws SQLException { db.close(); }

        @Override
        public void keyNativeString(String key) throws SQLException {
            throw new SQLException("this SQLite build has no encryption");
        }

        @Override
        public SQLiteStatement prepareStatement(String sql) throws SQLException {
            return new JdbcStatement(db.prepareStatement(sql));
        }

        @Override
        public long getLastInsertRowid() throws SQLException { return query("SELECT last_insert_rowid()"); }

        @Override
        public int getTotalChanges() throws SQLException { return (int) query("SELECT total_changes()"); }
    }

    private static final class JdbcStatement implements SQLiteStatement {
        private final PreparedStatement statement;
        private ResultSet rows;
        private boolean done;

        JdbcStatement(PreparedStatement statement) {
            this.statement = statement;
        }

        @Override
        public void bindDouble(int index, double value) throws SQLException { statement.setDouble(index, value); }

        @Override
        public void bindInteger(int index, int value) throws SQLException { statement.setInt(index, value); }

        @Override
        public void bindLong(int index, long value) throws SQLException { statement.setLong(index, value); }

        @Override
        public void bindNull(int index) throws SQLException { statement.setNull(index, java.sql.Types.NULL); }

        @Override
        public void bindTextNativeString(int index, String value) throws SQLException { statement.setString(index, value); }

        @Override
        public boolean step() throws SQLException {
            if (done) return false;
            if (rows == null) {
                if (!statement.execute()) {
                    done = true;
                    return false;
                }
                rows = statement.getResultSet();
            }
            done = !rows.next();
            return !done;
        }

        private ResultSet row() throws SQLException {
            if (rows == null || done) throw new SQLException("no row: step() first");
            return rows;
        }

        @Override
        public int getColumnCount() throws SQLException {
            return rows != null ? rows.getMetaData().getColumnCount() : statement.getMetaData().getColumnCount();
        }

        @Override
        public String getColumnName(int column) throws SQLException {
            return (rows != null ? rows.getMetaData() : statement.getMetaData()).getColumnName(column + 1);
        }

        @Override
        public int getColumnType(int column) throws SQLException {
            Object value = row().getObject(column + 1);
            if (value == null) return NULL;
            if (value instanceof Integer || value instanceof Long) return INTEGER;
            if (value instanceof Number) return FLOAT;
            if (value instanceof byte[]) return BLOB;
            return TEXT;
        }

        @Override
        public double getColumnDouble(int column) throws SQLException { return row().getDouble(column + 1); }

        @Override
        public int getColumnInteger(int column) throws SQLException { return row().getInt(column + 1); }

        @Override
        public long getColumnLong(int column) throws SQLException { return row().getLong(column + 1); }

        @Override
        public String getColumnTextNativeString(int column) throws SQLException { return row().getString(column + 1); }

        @Override
        public void dispose() throws SQLException { statement.close(); }
    }
}
