// Stand-in for android.database.MatrixCursor of the Android host: a cursor over rows held in memory.
package android.database;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

public class MatrixCursor implements Cursor {
    private final String[] columns;
    private final List<Object[]> rows = new ArrayList<>();
    private int pos = -1;
    private boolean closed;

    public MatrixCursor(String[] columnNames, int initialCapacity) { this(columnNames); }

    public MatrixCursor(String[] columnNames) { columns = columnNames.clone(); }

    public void addRow(Object[] columnValues) {
        if (columnValues.length != columns.length)
            throw new IllegalArgumentException("columnNames.length = " + columns.length + ", columnValues.length = " + columnValues.length);
        rows.add(columnValues.clone());
    }

    public void addRow(Iterable<?> columnValues) {
        List<Object> list = new ArrayList<>();
        for (Object o : columnValues) list.add(o);
        addRow(list.toArray());
    }

    public RowBuilder newRow() {
        Object[] row = new Object[columns.length];
        rows.add(row);
        return new RowBuilder(row);
    }

    public class RowBuilder {
        private final Object[] row;
        private int index;

        RowBuilder(Object[] row) { this.row = row; }

        public RowBuilder add(Object columnValue) {
            if (index == row.length) throw new CursorIndexOutOfBoundsException(index, row.length);
            row[index++] = columnValue;
            return this;
        }

        public RowBuilder add(String columnName, Object value) {
            int i = getColumnIndex(columnName);
            if (i >= 0) row[i] = value;
            return this;
        }
    }

    private Object get(int column) {
        if (closed) throw new StaleDataException("Attempting to access a closed cursor");
        if (column < 0 || column >= columns.length) throw new CursorIndexOutOfBoundsException(column, columns.length);
        if (pos < 0 || pos >= rows.size()) throw new CursorIndexOutOfBoundsException(pos, rows.size());
        return rows.get(pos)[column];
    }

    @Override public int getCount() { return rows.size(); }

    @Override public int getPosition() { return pos; }

    @Override public boolean moveToPosition(int position) {
        int count = rows.size();
        if (position >= count) { pos = count; return false; }
        if (position < 0) { pos = -1; return false; }
        pos = position;
        return true;
    }

    @Override public boolean move(int offset) { return moveToPosition(pos + offset); }

    @Override public boolean moveToFirst() { return moveToPosition(0); }

    @Override public boolean moveToLast() { return moveToPosition(rows.size() - 1); }

    @Override public boolean moveToNext() { return moveToPosition(pos + 1); }

    @Override public boolean moveToPrevious() { return moveToPosition(pos - 1); }

    @Override public boolean isFirst() { return pos == 0 && !rows.isEmpty(); }

    @Override public boolean isLast() { return !rows.isEmpty() && pos == rows.size() - 1; }

    @Override public boolean isBeforeFirst() { return rows.isEmpty() || pos == -1; }

    @Override public boolean isAfterLast() { return rows.isEmpty() || pos == rows.size(); }

    @Override public int getColumnIndex(String columnName) { return Arrays.asList(columns).indexOf(columnName); }

    @Override public int getColumnIndexOrThrow(String columnName) {
        int i = getColumnIndex(columnName);
        if (i < 0) throw new IllegalArgumentException("column '" + columnName + "' does not exist");
        return i;
    }

    @Override public String getColumnName(int columnIndex) { return columns[columnIndex]; }

    @Override public String[] getColumnNames() { return columns.clone(); }

    @Override public int getColumnCount() { return columns.length; }

    @Override public byte[] getBlob(int column) { return (byte[]) get(column); }

    @Override public String getString(int column) { Object v = get(column); return v == null ? null : v.toString(); }

    private Number number(int column) {
        Object v = get(column);
        if (v == null) return 0;
        if (v instanceof Number) return (Number) v;
        if (v instanceof Boolean) return ((Boolean) v) ? 1 : 0;
        return Double.valueOf(v.toString());
    }

    @Override public short getShort(int column) { return number(column).shortValue(); }

    @Override public int getInt(int column) { return number(column).intValue(); }

    @Override public long getLong(int column) { return number(column).longValue(); }

    @Override public float getFloat(int column) { return number(column).floatValue(); }

    @Override public double getDouble(int column) { return number(column).doubleValue(); }

    @Override public int getType(int column) {
        Object v = get(column);
        if (v == null) return FIELD_TYPE_NULL;
        if (v instanceof byte[]) return FIELD_TYPE_BLOB;
        if (v instanceof Float || v instanceof Double) return FIELD_TYPE_FLOAT;
        if (v instanceof Number) return FIELD_TYPE_INTEGER;
        return FIELD_TYPE_STRING;
    }

    @Override public boolean isNull(int column) { return get(column) == null; }

    @Override public void close() { closed = true; }

    @Override public boolean isClosed() { return closed; }
}
